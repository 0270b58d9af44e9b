/*
 * Reads and writes a container element holding a list of EVENT-OBD-READINESS-GROUP children. fch
 * writes the start tag, each non-null list item through its own ToXml, and the end tag; a null
 * list gives an empty element. fci parses children one by one through
 * EVENT_OBD_READINESS_GROUP.glo and consumes each child's closing tag when glo reports one. It
 * raises and lowers the scanner depth around the child loop. The container's own closing tag is
 * left for the caller, as bScanEndTag signals.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS;
using ValreRex.Xml.Helper;
// using c = ValreRex.ASLL.Common;
// ReSharper disable RedundantCast
// ReSharper disable UseNullPropagation
// ReSharper disable RedundantToStringCall
// ReSharper disable MergeConditionalExpression

namespace ValreRex.ASLL
{
/// <summary>
/// List of event readiness groups
/// </summary>
public partial class DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS
{
	#region Fields
	/// <summary>
	/// List of event readiness groups
	/// </summary>
	protected System.Collections.Generic.List<EVENT_OBD_READINESS_GROUP> m_EVENT_OBD_READINESS_GROUP;
	#endregion
	#region Properties
	/// <summary>
	/// List of event readiness groups
	/// </summary>
	public System.Collections.Generic.List<EVENT_OBD_READINESS_GROUP> EVENT_OBD_READINESS_GROUP
	{
		get { return this.m_EVENT_OBD_READINESS_GROUP; }
		set { this.m_EVENT_OBD_READINESS_GROUP = value; }
	}
	#endregion
	#region Serialization
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		XmlIndent.Do();
		this.fch(sbXml, sTag);
		// Each element is followed by a CR LF pair.
		sbXml.Write((char)0x0d, (char)0x0a);
	}

	internal void fch(XmlStreamWriter sbXml, string sTag)
	{
		int gal = sTag.Length;
		int wc = 5 + gal;
		// The reserve covers only the start tag, its '>' and the CR LF; each child reserves its
		// own space.
		sbXml.Reserve((uint)wc);
		sbXml.Write('<');
		sbXml.Write(sTag);
		sbXml.Write('>', (char)0x0d, (char)0x0a);
		if (this.m_EVENT_OBD_READINESS_GROUP != null)
		{
			foreach (EVENT_OBD_READINESS_GROUP item in m_EVENT_OBD_READINESS_GROUP)
			{
				// Null entries are skipped, so they vanish on a round trip and the parsed list can
				// be shorter.
				if (item != null)
					item.ToXml(sbXml, "EVENT-OBD-READINESS-GROUP", "EVENT-OBD-READINESS-GROUP");
			}
		}
		sbXml.WriteEndTag(sTag);
	}

	#endregion

	#region Deserialization
	/// <summary>
	/// Converts this object's members serialized in XML format into a new <see cref="DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS"/> instance.
	/// </summary>
	/// <param name="sXml">The XML string</param>
	/// <returns>The new <see cref="DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS"/> instance.</returns>
	/// <exception cref="XmlScanException">Error during conversion</exception>
	public static DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS FromXml(string sXml)
	{
		XmlIndent.Do();
		using (XmlScanner s = new XmlScanner(sXml, "EVENT-READINESS-GROUPS", false))
		{
			bool bScanEndTag;
			return fci(s, out bScanEndTag);
		}
	}

	internal static unsafe DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS fci(XmlScanner s, out bool bScanEndTag)
	{
		DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS me = new DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS();
		bScanEndTag = true;
		if (s.pstr[s.ipstr] == '>')
		{
			s.ipstr++;
		}
		else
		{
			bScanEndTag = s.ScanGt();
		}
		if (bScanEndTag)
		{
			// The depth is pushed together with the expected child tag name so the scanner can
			// track nesting while children are parsed; it is popped after the loop.
			s.pDepth++;
			s.mpXmlTags[s.pDepth] = "EVENT-OBD-READINESS-GROUP";
			while (true)
			{
			s.ScanWhiteSpace();
			s.Reserve(27);
			// "<EVENT-OBD-READINESS-GROUP" is 26 characters, and the 27th reserved one is the
			// character that IsTagNameEnd checks. A longer name that starts with the same text
			// therefore ends the loop instead of matching.
			if (!IsText(s.pstr + s.ipstr, "<EVENT-OBD-READINESS-GROUP") || !s.IsTagNameEnd(26u))
			{
				break;
			}
			s.ipstr += 26;
			// The list is created only once a first child is found, so an element without children
			// leaves the property null.
			if (me.m_EVENT_OBD_READINESS_GROUP == null)
			{
				me.m_EVENT_OBD_READINESS_GROUP = new System.Collections.Generic.List<EVENT_OBD_READINESS_GROUP>();
			}
			me.m_EVENT_OBD_READINESS_GROUP.Add(ValreRex.ASLL.EVENT_OBD_READINESS_GROUP.glo(s, out bool _bScanEndTag));
			if (_bScanEndTag)
			{
				// The end tag "</EVENT-OBD-READINESS-GROUP" is 27 characters, and one more is
				// reserved for the '>' check after it.
				s.Reserve(28);
				if (!IsText(s.pstr + s.ipstr, "</EVENT-OBD-READINESS-GROUP"))
				{
					s.ThrowInvalidEndTag("EVENT-OBD-READINESS-GROUP");
				}
				s.ipstr += 27;
				if (s.pstr[s.ipstr] == '>')
				{
					s.ipstr++;
				}
				else
				{
					s.ScanVerBarGt();
				}
			}
			}
			// Trims the list's spare capacity once no more children will be added.
			if (me.m_EVENT_OBD_READINESS_GROUP != null)
				me.m_EVENT_OBD_READINESS_GROUP.TrimExcess();
			s.pDepth--;
			s.ScanWhiteSpace();
		}
		else
		{
			s.ScanWhiteSpace();

		}

		return me;
	}

	private static unsafe bool IsText(char* p, string sText)
	{
		for (int i = 0; i < sText.Length; i++)
		{
			if (p[i] != sText[i])
				return false;
		}
		return true;
	}
	#endregion

	#region Constructors
	public DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS()
	{
	}
	#endregion
}
}
