/*
 * Reads and writes the ACTIVATION-POINTS... no, reads and writes an ACCESSED-MODE-GROUPS element
 * as a list of MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL children. Writing emits the start
 * tag, lets each non-null child write itself, then closes the tag. Reading moves a shared scanner
 * position forward and hands each child start tag it recognises to the child type's reader. When
 * that reader reports that an end tag follows, this code consumes the child's end tag itself. Both
 * public entry points call oop.m_CheckThread before doing any work.
 */
using sXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYACCESSED_MODE_GROUPS;
using ValreRex.Xml.Helper;

using d.h;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
///<summary>
/// ACCESSED-MODE-GROUPS
/// 
/// uml 1-*
/// </summary>
public partial class BSW_CALLED_ENTITYACCESSED_MODE_GROUPS
{
	/// <summary>
	/// Stays null until a child is read or the property is set, and both the writer and the reader
	/// treat null as having no children.
	/// </summary>
	protected List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL;
	///<summary>
	/// MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL
	/// </summary>
	public List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL { get => m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL; set => m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = value; }

	/// <summary>
	/// Induviduelles Speichern des Root Elements
	/// </summary>
	/// <param name="sbXml">StringBuilder</param>
	/// <param name="sTag">XML Tag</param>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		oop.m_CheckThread();
		ToXmlImplementation(sbXml, sTag);
		// ToXmlImplementation does not write the line break after the closing tag, so only this
		// public entry point adds it.
		sbXml.m_charAppend('\r', '\n');
	}

	/// <summary>
	/// Speicher Implementation
	/// </summary>
	/// <param name="sbXml">StringBuilder</param>
	/// <param name="sTag">XML Tag</param>
	internal void ToXmlImplementation(XmlStreamWriter sbXml, string sTag)
	{
		// Example: a 20-character tag such as ACCESSED-MODE-GROUPS gives 25, which is passed to
		// the writer before any characters are appended.
		int fromTagLength = 5 + sTag.Length;
		sbXml.m_IncrementStringBuilderSizeForBigEnties((uint)fromTagLength);
		sbXml.m_charAppend('<');
		sbXml.m_charAppend(sTag); // TAG NAME
		sbXml.m_charAppend('>', '\r', '\n');
		// A null list, or null entries within it, write nothing, so the element is then emitted
		// with only its start and end tags.
		if (m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
		{
			foreach (MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL elm in m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL)
			{
				if (elm != null)
				{
					elm.ToXml(sbXml, "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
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
	public static BSW_CALLED_ENTITYACCESSED_MODE_GROUPS FromXml(string sXml)
	{
		oop.m_CheckThread();
		// The scanner is disposed when the using block ends, and the flag that tells whether an
		// end tag follows is discarded.
		using (sXmlScanner s = new sXmlScanner(sXml, "ACCESSED-MODE-GROUPS", false))
		{
			return BSW_CALLED_ENTITYACCESSED_MODE_GROUPSFromXML(s, out _);
		}
	}

	/// <summary>
	/// Lese Implementation
	/// </summary>
	/// <param name="s">s</param>
	/// <param name="bScanEndTag">vom aufrufenden System nach dem lesen der sub elemente abstrahieren</param>
	/// <returns>Initialisierte ASLL Class</returns>
	internal static unsafe BSW_CALLED_ENTITYACCESSED_MODE_GROUPS BSW_CALLED_ENTITYACCESSED_MODE_GROUPSFromXML(sXmlScanner s, out bool bScanEndTag)
	{
		BSW_CALLED_ENTITYACCESSED_MODE_GROUPS obj = new BSW_CALLED_ENTITYACCESSED_MODE_GROUPS();
		bScanEndTag = true;
		// A '>' here means the start tag ends without attributes. Otherwise m_ParseAttributes
		// consumes the attributes and returns whether a body and an end tag follow.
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
			// The break is the loop's only exit and it leads to the decrement below, so this depth
			// increment and the tag recorded at the new depth are always undone.
			s.m_nScopeDepth++;
			s.m_aScopeTags[s.m_nScopeDepth] = "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL";
			for (; ; )
			{
				s.m_SkipWhitespace();
				// m_IfOver is given 50, which is one more than the 49 positions skipped when the
				// start tag matches.
				s.m_IfOver(50u);
				// Words at the current position are compared with fixed constants by subtraction,
				// and the differences are OR-ed together, so the result is zero only when every
				// word matches. Any other content ends the loop and is left for the caller to
				// handle.
				if (s.m_pBuffer[s.m_nPos] != '<' || s.m_pBuffer[s.m_nPos + 1] != 77 || ((*(long*)(s.m_pBuffer + s.m_nPos + 1) - 19422065455988813L) | (*(long*)(s.m_pBuffer + s.m_nPos + 5) - 18859119796813869L) | (*(long*)(s.m_pBuffer + s.m_nPos + 9) - 18296225677770828L) | (*(long*)(s.m_pBuffer + s.m_nPos + 13) - 21955387490631764L) | (*(long*)(s.m_pBuffer + s.m_nPos + 17) - 22236875352113197L) | (*(long*)(s.m_pBuffer + s.m_nPos + 21) - 22518191415623765L) | (*(long*)(s.m_pBuffer + s.m_nPos + 25) - 22236883942572114L) | (*(long*)(s.m_pBuffer + s.m_nPos + 29) - 19422116996251732L) | (*(long*)(s.m_pBuffer + s.m_nPos + 33) - 19703544727863341L) | (*(long*)(s.m_pBuffer + s.m_nPos + 37) - 21955387490238509L) | (*(long*)(s.m_pBuffer + s.m_nPos + 41) - 20548034081914948L) | (*(long*)(s.m_pBuffer + s.m_nPos + 45) - 21392377407995983L)) != 0L || !s.m_IsNameEnd(49u))
				{
					break;
				}
				s.m_nPos += 49u;
				// The list is created lazily, so an element that has no children keeps a null
				// list.
				if (obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL == null)
				{
					obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = new List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL>();
				}
				obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.Add(ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALFromXML(s, out bool bChildScanEndTag));
				// When the child reports that an end tag follows, the parent consumes that end tag
				// here before it looks for the next sibling.
				if (bChildScanEndTag)
				{
					s.m_IfOver(51u);
					// This is the same subtract-and-OR test, applied to the child's end tag. On a
					// mismatch, m_IfMissingLogAndScanTagTo is called with the child tag name, and
					// the 50-position advance below follows in either case.
					if (((long)(*(uint*)(s.m_pBuffer + s.m_nPos) - 3080252u) | *(long*)(s.m_pBuffer + s.m_nPos + 2) - 19422065455988813L | *(long*)(s.m_pBuffer + s.m_nPos + 6) - 18859119796813869L | *(long*)(s.m_pBuffer + s.m_nPos + 10) - 18296225677770828L | *(long*)(s.m_pBuffer + s.m_nPos + 14) - 21955387490631764L | *(long*)(s.m_pBuffer + s.m_nPos + 18) - 22236875352113197L | *(long*)(s.m_pBuffer + s.m_nPos + 22) - 22518191415623765L | *(long*)(s.m_pBuffer + s.m_nPos + 26) - 22236883942572114L | *(long*)(s.m_pBuffer + s.m_nPos + 30) - 19422116996251732L | *(long*)(s.m_pBuffer + s.m_nPos + 34) - 19703544727863341L | *(long*)(s.m_pBuffer + s.m_nPos + 38) - 21955387490238509L | *(long*)(s.m_pBuffer + s.m_nPos + 42) - 20548034081914948L | *(long*)(s.m_pBuffer + s.m_nPos + 46) - 21392377407995983L) != 0L)
					{
						s.m_IfMissingLogAndScanTagTo("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
					}
					s.m_nPos += 50u;
					// After the name, a '>' that comes directly is skipped, and anything else is
					// handed to m_ParseStartTagEnd.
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
			if (obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
			{
				// Drops the spare capacity left by list growth once the number of children is
				// final.
				obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.TrimExcess();
			}
			s.m_nScopeDepth--;
			s.m_SkipWhitespace();
		}
		else
		{
			// With no body to read, only the whitespace after the start tag is skipped, and the
			// list stays null.
			s.m_SkipWhitespace();
		}
		return obj;
	}
}
}
