/*
 * Serialises an ACTIVATION-POINTS element to XML and parses it back, holding a list of
 * BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL children. The writer puts out the start tag, lets
 * each non-null child write its own markup, then closes the element. The reader advances a shared
 * scanner position and passes each matching child start tag to the child type's reader. When that
 * reader says an end tag follows, this code consumes the child's closing tag itself. Both public
 * entry points first call oop.m_CheckThread.
 */
using sXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYACTIVATION_POINTS;
using ValreRex.Xml.Helper;

using d.h;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
///<summary>
/// ACTIVATION-POINTS
/// 
/// uml: 1-*
/// </summary>
public partial class BSW_CALLED_ENTITYACTIVATION_POINTS
{
	/// <summary>
	/// Null means that no children were read or set, and both the writer and the reader handle that
	/// case as an empty list.
	/// </summary>
	protected List<BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL> m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL;
	///<summary>
	/// BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL
	/// </summary>
	public List<BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL> BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL { get => m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL; set => m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL = value; }

	/// <summary>
	/// Induviduelles Speichern des Root Elements
	/// </summary>
	/// <param name="sbXml">StringBuilder</param>
	/// <param name="sTag">XML Tag</param>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		oop.m_CheckThread();
		ToXmlImplementation(sbXml, sTag);
		// The line break after the closing tag is added only here, because ToXmlImplementation
		// does not write it.
		sbXml.m_charAppend('\r', '\n');
	}

	/// <summary>
	/// Speicher Implementation
	/// </summary>
	/// <param name="sbXml">StringBuilder</param>
	/// <param name="sTag">XML Tag</param>
	internal void ToXmlImplementation(XmlStreamWriter sbXml, string sTag)
	{
		// Example: the 17-character tag ACTIVATION-POINTS yields 22, which is handed to the writer
		// before appending begins.
		int fromTagLength = 5 + sTag.Length;
		sbXml.m_IncrementStringBuilderSizeForBigEnties((uint)fromTagLength);
		sbXml.m_charAppend('<');
		sbXml.m_charAppend(sTag); // TAG NAME
		sbXml.m_charAppend('>', '\r', '\n');
		// When the list is null, or an entry is null, nothing is written for it, so the element
		// can be emitted with only its start and end tags.
		if (m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL != null)
		{
			foreach (BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL elm in m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL)
			{
				if (elm != null)
				{
					elm.ToXml(sbXml, "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL", "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL");
				}
			}
		}
		sbXml.m_charStartEndTag(sTag);
	}

	/// <summary>
	/// Liest ein Root Element aus einem XML C# Klasse aus
	/// </summary>
	/// <param name="sXml">XML</param>
	/// <returns>Initialisierte ASLL Class</returns>
	public static BSW_CALLED_ENTITYACTIVATION_POINTS FromXml(string sXml)
	{
		oop.m_CheckThread();
		// Disposing the scanner at the end of the using block releases it after the read, and the
		// end-tag flag from the reader is not needed here.
		using (sXmlScanner s = new sXmlScanner(sXml, "ACTIVATION-POINTS", false))
		{
			return BSW_CALLED_ENTITYACTIVATION_POINTSFromXML(s, out _);
		}
	}

	/// <summary>
	/// Lese Implementation
	/// </summary>
	/// <param name="s">s</param>
	/// <param name="bScanEndTag">vom aufrufenden System nach dem lesen der sub elemente abstrahieren</param>
	/// <returns>Initialisierte ASLL Class</returns>
	internal static unsafe BSW_CALLED_ENTITYACTIVATION_POINTS BSW_CALLED_ENTITYACTIVATION_POINTSFromXML(sXmlScanner s, out bool bScanEndTag)
	{
		BSW_CALLED_ENTITYACTIVATION_POINTS obj = new BSW_CALLED_ENTITYACTIVATION_POINTS();
		bScanEndTag = true;
		// A '>' directly after the name means there are no attributes. Otherwise m_ParseAttributes
		// reads the attributes and returns whether a body and an end tag follow.
		if (s.m_pBuffer[s.m_nPos] == '>')
		{
			s.m_nPos++;
		}
		else
		{
			bScanEndTag = s.m_ParseAttributes();
		}
		if (bScanEndTag)
		{
			// The loop is left only through its break, which reaches the decrement below, so this
			// depth increment and the child tag stored at the new depth stay paired.
			s.m_nScopeDepth++;
			s.m_aScopeTags[s.m_nScopeDepth] = "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL";
			for (; ; )
			{
				s.m_SkipWhitespace();
				// m_IfOver is passed 47, which is one above the 46 positions skipped when the
				// start tag matches.
				s.m_IfOver(47u);
				// Fixed words are subtracted from the buffer contents, and the final position is
				// compared as a single character. All differences are OR-ed together, so any
				// mismatch or a name that does not end there stops the loop and leaves that
				// content to the caller.
				if (s.m_pBuffer[s.m_nPos] != '<' || s.m_pBuffer[s.m_nPos + 1] != 66 || ((*(long*)(s.m_pBuffer + s.m_nPos + 1) - 12666747619573826L) | (*(long*)(s.m_pBuffer + s.m_nPos + 5) - 19422134175400009L) | (*(long*)(s.m_pBuffer + s.m_nPos + 9) - 21392377407995986L) | (*(long*)(s.m_pBuffer + s.m_nPos + 13) - 20548025492701229L) | (*(long*)(s.m_pBuffer + s.m_nPos + 17) - 23081244447670343L) | (*(long*)(s.m_pBuffer + s.m_nPos + 21) - 12666678899769417L) | (*(long*)(s.m_pBuffer + s.m_nPos + 25) - 21955361721221200L) | (*(long*)(s.m_pBuffer + s.m_nPos + 29) - 19422125583302740L) | (*(long*)(s.m_pBuffer + s.m_nPos + 33) - 22236810925899846L) | (*(long*)(s.m_pBuffer + s.m_nPos + 37) - 23644211580764238L) | (*(long*)(s.m_pBuffer + s.m_nPos + 41) - 18296208498819145L) | (long)(uint)(s.m_pBuffer[s.m_nPos + 45] - 76)) != 0L || !s.m_IsNameEnd(46u))
				{
					break;
				}
				s.m_nPos += 46u;
				// Allocated only when the first child appears, so the list stays null when the
				// element has no children.
				if (obj.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL == null)
				{
					obj.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL = new List<BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL>();
				}
				obj.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL.Add(ValreRex.ASLL.BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL.BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONALFromXML(s, out bool bChildScanEndTag));
				// If the child reader reports that an end tag follows, the parent consumes it here
				// before it scans for the next sibling.
				if (bChildScanEndTag)
				{
					s.m_IfOver(48u);
					// This is the same subtract-and-OR comparison, applied to the child's end tag.
					// On a mismatch, m_IfMissingLogAndScanTagTo is called with the child tag name,
					// and the 47-position advance below happens either way.
					if (((long)(*(uint*)(s.m_pBuffer + s.m_nPos) - 3080252u) | *(long*)(s.m_pBuffer + s.m_nPos + 2) - 12666747619573826L | *(long*)(s.m_pBuffer + s.m_nPos + 6) - 19422134175400009L | *(long*)(s.m_pBuffer + s.m_nPos + 10) - 21392377407995986L | *(long*)(s.m_pBuffer + s.m_nPos + 14) - 20548025492701229L | *(long*)(s.m_pBuffer + s.m_nPos + 18) - 23081244447670343L | *(long*)(s.m_pBuffer + s.m_nPos + 22) - 12666678899769417L | *(long*)(s.m_pBuffer + s.m_nPos + 26) - 21955361721221200L | *(long*)(s.m_pBuffer + s.m_nPos + 30) - 19422125583302740L | *(long*)(s.m_pBuffer + s.m_nPos + 34) - 22236810925899846L | *(long*)(s.m_pBuffer + s.m_nPos + 38) - 23644211580764238L | *(long*)(s.m_pBuffer + s.m_nPos + 42) - 18296208498819145L | (long)(uint)(s.m_pBuffer[s.m_nPos + 46] - 76)) != 0L)
					{
						s.m_IfMissingLogAndScanTagTo("BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL");
					}
					s.m_nPos += 47u;
					// A '>' right after the name is skipped, and anything else is handled by
					// m_ParseStartTagEnd.
					if (s.m_pBuffer[s.m_nPos] == '>')
					{
						s.m_nPos++;
					}
					else
					{
						s.m_ParseStartTagEnd();
					}
				}
			}
			if (obj.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL != null)
			{
				// Releases the unused capacity from list growth once the number of children is
				// fixed.
				obj.m_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL.TrimExcess();
			}
			s.m_nScopeDepth--;
			s.m_SkipWhitespace();
		}
		else
		{
			// Without a body, only the whitespace after the start tag is skipped, and the returned
			// object has a null list.
			s.m_SkipWhitespace();
		}
		return obj;
	}
}
}
