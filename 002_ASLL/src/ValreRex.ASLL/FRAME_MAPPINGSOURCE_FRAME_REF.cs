/*
 * Converts one reference element to and from XML text. The element carries a required DEST
 * attribute, the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and inner text held in
 * Value. ToXml wraps ToXmlInt and adds a line break after the element. FromXml opens a scanner
 * over a string and passes it to FromXmlInt. FromXmlInt fills a new object from the attributes and
 * inner text, and tells its caller whether a closing tag is still left to consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FRAME_MAPPINGSOURCE_FRAME_REF;
using System;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.Enumerators;

/// <summary>
/// ValreRex.ASLL
/// </summary>

namespace ValreRex.ASLL 
{
/// <summary>
/// FRAME-MAPPINGSOURCE-FRAME-REF
/// </summary>
public partial class FRAME_MAPPINGSOURCE_FRAME_REF : ARRefBase
{
	/// <summary>
	/// DEST
	/// </summary>
	protected FRAME_TRIGGERING__SUBTYPES_ENUM m_DEST;
	public FRAME_TRIGGERING__SUBTYPES_ENUM DEST
	{
		get { return m_DEST; }
		set { m_DEST = value; }
	}

	// Inner Text
	protected string m_Value;
	public string Value
	{
		get { return m_Value; }
		set { m_Value = value; }
	}

	public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlInt(sbXml,sTag,sType);
		sbXml.Append("\r\n");
	}

	internal void ToXmlInt(XmlStreamWriter sbXml,string sTag,string sType)
	{
		// Size estimate passed to StartElement: fixed overheads plus eight per character of each
		// attribute that is present; for example, a 16-character tag with no optional attributes
		// gives 54 + 46 + 41 = 141.
		int iTotal = (5 + sTag.Length + 8 + 25) + // <tag + xsi:type="..." + DEST="
		5 + (m_S != null ? (m_S.Length * 8) : 0) +
		5 + (m_T != null ? (m_T.Length * 8) : 0) +
		8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) +
		19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) +
		9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) +
		29 + 12; // Value + </ + tag + >
		sbXml.StartElement((uint)iTotal);
		// Open Tag
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is written only when the caller's expected type name differs from
		// this class's element type.
		if (sType != "FRAME-MAPPINGSOURCE-FRAME-REF")
		{
			sbXml.Append(" xsi:type=\"FRAME-MAPPINGSOURCE-FRAME-REF\"");
		}
		sbXml.Append(" DEST=\"");
		// Only enum values below 5 index the tag table; other values leave DEST as an empty quoted
		// string.
		if ((int)m_DEST < 5) sbXml.AppendRaw(FRAME_TRIGGERING__SUBTYPES_TAGS[(int)m_DEST]);
		sbXml.Append('"');
		// Each optional attribute is written only when its field is non-null, always in this fixed
		// order.
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendData(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendData(m_T);
			sbXml.Append('"');
		}
		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendData(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendData(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendData(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');
		// A null Value still writes a separate end tag rather than a self-closing element.
		if (m_Value != null)
		{
			sbXml.AppendData(m_Value);
		}
		// Close Tag
		sbXml.AppendEndTag(sTag);
	}

	public static FRAME_MAPPINGSOURCE_FRAME_REF FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The using block disposes the scanner once parsing returns; the end-tag flag is discarded
		// here.
		using (XmlScanner s = new XmlScanner(sXml,"SOURCE-FRAME-REF",false))
		{
			bool bScanEndTag;
			return FromXmlInt(s,out bScanEndTag);
		}
	}

	/// <summary>
	/// Parses attributes from the scanner's current position until '&gt;' or '/&gt;', then reads
	/// inner text when the element is not self-closing; bScanEndTag tells the caller whether it
	/// must still match a closing tag.
	/// </summary>
	internal unsafe static FRAME_MAPPINGSOURCE_FRAME_REF FromXmlInt(XmlScanner s,out bool bScanEndTag)
	{
		FRAME_MAPPINGSOURCE_FRAME_REF o = new FRAME_MAPPINGSOURCE_FRAME_REF();
		// One flag per attribute, so a second occurrence throws AttributeDupe instead of silently
		// overwriting the first value.
		bool bDEST=false;
		bool bS=false;
		bool bT=false;
		bool bBASE=false;
		bool bBLUEPRINT_VALUE=false;
		bool bINDEX=false;
		// Parse Attributes
		while (true)
		{
			s.SkipWhiteSpace();
			// The count equals the longest name-plus-equals compared below, BLUEPRINT-VALUE= at 16
			// characters.
			s.ScanWhiteSpace(16); // BLUEPRINT-VALUE=
			// Each test reads several characters at once as wider integers, subtracts constants
			// and ORs the differences, so the result is zero only when every chunk matches;
			// m_sLastScanAttr names the attribute being tried, and unrecognised attributes fall
			// through to SkipAttribute.
			s.m_sLastScanAttr = "DEST"; if (*(UInt16*)(s.m_pX + s.m_iScan + 1) == 'E' && ((*(Int64*)(s.m_pX + s.m_iScan) - 23644254530502724L) | (*(UInt16*)(s.m_pX + s.m_iScan + 4) - '=')) == 0) { s.m_iScan+=5; if (bDEST) throw new XmlScanException(Error.AttributeDupe,"DEST",s.m_pErrPos); o.m_DEST = (FRAME_TRIGGERING__SUBTYPES_ENUM)s.ScanIndex_v4(FRAME_TRIGGERING__SUBTYPES_TAGS); bDEST=true; }
			    else { s.m_sLastScanAttr = "S"; if (*(UInt32*)(s.m_pX + s.m_iScan) == ('S' + ('=' << 16))) { s.m_iScan+=2; if (bS) throw new XmlScanException(Error.AttributeDupe,"S",s.m_pErrPos); o.m_S=s.ScanString();bS=true; }
			    else { s.m_sLastScanAttr = "T"; if (*(UInt32*)(s.m_pX + s.m_iScan) == ('T' + ('=' << 16))) { s.m_iScan+=2; if (bT) throw new XmlScanException(Error.AttributeDupe,"T",s.m_pErrPos); o.m_T=s.ScanString();bT=true; }
			    else { s.m_sLastScanAttr = "BASE"; if (*(UInt16*)(s.m_pX + s.m_iScan + 1) == 'A' && ((*(Int64*)(s.m_pX + s.m_iScan) - 19422129879580738L) | (*(UInt16*)(s.m_pX + s.m_iScan + 4) - '=')) == 0) { s.m_iScan+=5; if (bBASE) throw new XmlScanException(Error.AttributeDupe,"BASE",s.m_pErrPos); o.m_BASE=s.ScanString();bBASE=true; }
			    else { s.m_sLastScanAttr = "BLUEPRINT-VALUE"; if (*(UInt16*)(s.m_pX + s.m_iScan + 1) == 'L' && ((*(Int64*)(s.m_pX + s.m_iScan) - 19422138470236226L) | (*(Int64*)(s.m_pX + s.m_iScan + 4) - 21955361721417808L) | (*(Int64*)(s.m_pX + s.m_iScan + 8) - 18296242856329300L) | (*(Int64*)(s.m_pX + s.m_iScan + 12) - 17170269937664076L)) == 0) { s.m_iScan+=16; if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeDupe,"BLUEPRINT-VALUE",s.m_pErrPos); o.m_BLUEPRINT_VALUE=s.ScanString();bBLUEPRINT_VALUE=true; }
			    else { s.m_sLastScanAttr = "INDEX"; if (*(UInt16*)(s.m_pX + s.m_iScan + 1) == 'N' && ((*(Int64*)(s.m_pX + s.m_iScan) - 19422065455923273L) | (*(UInt32*)(s.m_pX + s.m_iScan + 4) - 3997784u)) == 0) { s.m_iScan+=6; if (bINDEX) throw new XmlScanException(Error.AttributeDupe,"INDEX",s.m_pErrPos); o.m_INDEX=s.ScanString();bINDEX=true; }
			    else { if (*(UInt16*)(s.m_pX+s.m_iScan) == '>' ||
			             *(UInt16*)(s.m_pX+s.m_iScan) == '/' && *(UInt16*)(s.m_pX+s.m_iScan+1) == '>' ) break; s.SkipAttribute(); }
			}}}}}
		} // Attribute Parse Loop
		// DEST is the only required attribute; its absence throws AttributeMissing after all
		// attributes have been read.
		s.m_sLastScanAttr = null;
		if (!bDEST) throw new XmlScanException(Error.AttributeMissing,"FRAME-MAPPINGSOURCE-FRAME-REF",s.m_pErrPos);
		//! Handle Self Closing Tags
		bScanEndTag = true;
		// A plain '>' means content follows; otherwise ScanForwardToClose decides whether there is
		// content at all.
		if (*(UInt16*)(s.m_pX+s.m_iScan) == '>')
			s.m_iScan++;
		else
			bScanEndTag = s.ScanForwardToClose();
		if (bScanEndTag)
		{
			// Inner text and any CDATA that follows it are joined into Value; a self-closing
			// element leaves Value null.
			string v = s.ScanInnerText();
			o.m_Value = v + s.ScanCDATA();
			s.SkipWhiteSpace();
		}
		else
		{
			s.SkipWhiteSpace();
		}
		return o;
	}
};



} // namespace ValreRex.ASLL
