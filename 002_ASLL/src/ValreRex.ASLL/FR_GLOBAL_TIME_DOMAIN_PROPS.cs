/*
 * Converts one element with optional S and T attributes and up to three optional child elements to
 * and from XML text. ToXmlInt writes the opening tag, then asks each present child to write
 * itself, and then writes the end tag. FromXmlInt reads the attributes and then looks for each
 * child once, in a fixed order: VARIATION-POINT, OFS-DATA-ID-LISTS, then SYNC-DATA-ID-LISTS. For
 * each child it moves the scanner past the start-tag name and hands parsing to that child's
 * FromXmlInt. Afterwards it checks the child's closing tag itself, using the nesting level and tag
 * stack kept on the scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FR_GLOBAL_TIME_DOMAIN_PROPS;
using System;
using ValreRex.Xml.Helper;

/// <summary>
/// ValreRex.ASLL
/// </summary>

namespace ValreRex.ASLL 
{
/// <summary>
/// FR-GLOBAL-TIME-DOMAIN-PROPS
/// </summary>
public partial class FR_GLOBAL_TIME_DOMAIN_PROPS : ARObjectBase
{
	/// <summary>
	/// VARIATION-POINT
	/// </summary>
	protected VARIATION_POINT m_VARIATION_POINT;
	public VARIATION_POINT VARIATION_POINT
	{
		get { return m_VARIATION_POINT; }
		set { m_VARIATION_POINT = value; }
	}

	/// <summary>
	/// OFS-DATA-ID-LISTS
	/// </summary>
	protected FR_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS m_OFS_DATA_ID_LISTS;
	public FR_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS OFS_DATA_ID_LISTS
	{
		get { return m_OFS_DATA_ID_LISTS; }
		set { m_OFS_DATA_ID_LISTS = value; }
	}

	/// <summary>
	/// SYNC-DATA-ID-LISTS
	/// </summary>
	protected FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS m_SYNC_DATA_ID_LISTS;
	public FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS SYNC_DATA_ID_LISTS
	{
		get { return m_SYNC_DATA_ID_LISTS; }
		set { m_SYNC_DATA_ID_LISTS = value; }
	}

	public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		ToXmlInt(sbXml,sTag,sType);
		sbXml.Append("\r\n");
	}

	internal void ToXmlInt(XmlStreamWriter sbXml,string sTag,string sType)
	{
		// Estimate covers only this element's own tag and attributes; for example, the
		// 27-character default tag with no S or T gives 32 + 5 + 5 + 39 = 81.
		int iTotal = (5 + sTag.Length); // < + tag + >
		iTotal += 5 + (m_S != null ? (m_S.Length * 8) : 0);
		iTotal += 5 + (m_T != null ? (m_T.Length * 8) : 0);
		iTotal += 27 + 12; // </ + tag + >
		sbXml.StartElement((uint)iTotal);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is added only when the expected type passed in differs from this element's own
		// type name.
		if (sType != "FR-GLOBAL-TIME-DOMAIN-PROPS")
		{
			sbXml.Append(" xsi:type=\"FR-GLOBAL-TIME-DOMAIN-PROPS\"");
		}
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
		// The opening tag ends with a line break so that child elements start on their own lines.
		sbXml.Append(">\r\n");
		// Children are written in the same order FromXmlInt expects to read them, and null
		// children are omitted.
		if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT"); }
		if (m_OFS_DATA_ID_LISTS != null) { m_OFS_DATA_ID_LISTS.ToXml(sbXml,"OFS-DATA-ID-LISTS"); }
		if (m_SYNC_DATA_ID_LISTS != null) { m_SYNC_DATA_ID_LISTS.ToXml(sbXml,"SYNC-DATA-ID-LISTS"); }
		sbXml.AppendEndTag(sTag);
	}

	public static FR_GLOBAL_TIME_DOMAIN_PROPS FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The scanner is disposed when parsing returns, and the end-tag flag is dropped because no
		// parent needs it.
		using (XmlScanner s = new XmlScanner(sXml,"FR-GLOBAL-TIME-DOMAIN-PROPS",false))
		{
			bool bScanEndTag;
			return FromXmlInt(s,out bScanEndTag);
		}
	}

	/// <summary>
	/// Reads S and T from the start tag, then, unless the element is self-closing, scans the
	/// optional children in fixed order; bScanEndTag tells the caller whether its closing tag
	/// remains.
	/// </summary>
	internal unsafe static FR_GLOBAL_TIME_DOMAIN_PROPS FromXmlInt(XmlScanner s,out bool bScanEndTag)
	{
		FR_GLOBAL_TIME_DOMAIN_PROPS o = new FR_GLOBAL_TIME_DOMAIN_PROPS();
		bool bS=false;
		bool bT=false;
		// Parse Attributes
		while (true)
		{
			s.SkipWhiteSpace();
			// The count matches the longer name compared below, S= or T=, both two characters.
			s.ScanWhiteSpace(2); // S=
			// Duplicate S or T throws AttributeDupe; any other attribute is skipped until '>' or
			// '/>' ends the loop.
			s.m_sLastScanAttr = "S"; if (*(UInt32*)(s.m_pX + s.m_iScan) == ('S' + ('=' << 16))) { s.m_iScan+=2; if (bS) throw new XmlScanException(Error.AttributeDupe,"S",s.m_pErrPos); o.m_S=s.ScanString();bS=true; }
			    else { s.m_sLastScanAttr = "T"; if (*(UInt32*)(s.m_pX + s.m_iScan) == ('T' + ('=' << 16))) { s.m_iScan+=2; if (bT) throw new XmlScanException(Error.AttributeDupe,"T",s.m_pErrPos); o.m_T=s.ScanString();bT=true; }
			    else { if (*(UInt16*)(s.m_pX+s.m_iScan) == '>' ||
			             *(UInt16*)(s.m_pX+s.m_iScan) == '/' && *(UInt16*)(s.m_pX+s.m_iScan+1) == '>' ) break; s.SkipAttribute(); }
}
		} // Attribute Parse Loop
		s.m_sLastScanAttr = null;
		//! Handle Self Closing Tags
		bScanEndTag = true;
		// '>' leads to child parsing; otherwise ScanForwardToClose's result decides whether any
		// content follows.
		if (*(UInt16*)(s.m_pX+s.m_iScan) == '>')
			s.m_iScan++;
		else
			bScanEndTag = s.ScanForwardToClose();
		if (bScanEndTag)
		{
			s.SkipWhiteSpace();
			// Scan Child Elements
			s.m_iLevel++;
			// The expected tag name is recorded at the next nesting level before the match is
			// attempted, and the level is restored after the child is handled.
			s.m_sTags[s.m_iLevel] = "VARIATION-POINT";
			s.ScanWhiteSpace(17);
			// Matches '<' plus the child name by comparing wide integer chunks; IsTagNameEnd(16)
			// rejects a longer name that merely starts with the same characters.
			if (*(UInt16*)(s.m_pX + s.m_iScan) == '<' && *(UInt16*)(s.m_pX + s.m_iScan + 1) == 'V' &&
				((*(Int64*)(s.m_pX + s.m_iScan + 1) - 20548025491456086L) |  // VARI
				 (*(Int64*)(s.m_pX + s.m_iScan + 5) - 22236836698259521L) |  // ATIO
				 (*(Int64*)(s.m_pX + s.m_iScan + 9) - 22236866760474702L) |  // N-PO
				 (*(UInt32*)(s.m_pX + s.m_iScan + 13) - 5111881u) |          // IN
				 (*(UInt16*)(s.m_pX + s.m_iScan + 15) - 'T')) == 0 &&
				s.IsTagNameEnd(16))
			{
				// Advances past '<' and the 15-character name, so the child parser starts at its
				// attributes.
				s.m_iScan+=16;
				// The child reports whether it has content; only then is a matching closing tag
				// expected here.
				bool bEndTag; o.m_VARIATION_POINT = VARIATION_POINT.FromXmlInt(s,out bEndTag); if (bEndTag)
				{
					s.ScanWhiteSpace(18); // </ + VARIATION-POINT + >
					// A closing tag that is not exactly '</VARIATION-POINT' is reported through
					// LongNameError.
					if (((*(UInt32*)(s.m_pX + s.m_iScan) - 3080252u) |                   // </
						(*(Int64*)(s.m_pX + s.m_iScan + 2) - 20548025491456086L) |   // VARI
						(*(Int64*)(s.m_pX + s.m_iScan + 6) - 22236836698259521L) |   // ATIO
						(*(Int64*)(s.m_pX + s.m_iScan + 10) - 22236866760474702L) |  // N-PO
						(*(UInt32*)(s.m_pX + s.m_iScan + 14) - 5111881u) |           // IN
						(*(UInt16*)(s.m_pX + s.m_iScan + 16) - 'T')) != 0)
							s.LongNameError("VARIATION-POINT");
					// Skips the 17 characters of '</' and the name; anything other than '>' next
					// is handled by ErrorScanToClose.
					s.m_iScan+=17;
					if (*(UInt16*)(s.m_pX+s.m_iScan) == '>')
						s.m_iScan++;
					else
						s.ErrorScanToClose();
				}
			}
			// The level drops whether or not the child was present, so the next child reuses the
			// same slot.
			s.m_iLevel--;
			s.SkipWhiteSpace();
			// Scan Child Elements
			s.m_iLevel++;
			// Because each child is looked for only once, a child that appears out of this order
			// is not read by the checks above it.
			s.m_sTags[s.m_iLevel] = "OFS-DATA-ID-LISTS";
			s.ScanWhiteSpace(19);
			// Same chunked comparison as above; IsTagNameEnd(18) checks the character after '<'
			// and the 17-character name.
			if (*(UInt16*)(s.m_pX + s.m_iScan) == '<' && *(UInt16*)(s.m_pX + s.m_iScan + 1) == 'O' &&
				((*(Int64*)(s.m_pX + s.m_iScan + 1) - 12666730438852687L) |  // OFS-
				 (*(Int64*)(s.m_pX + s.m_iScan + 5) - 18296234267705412L) |  // DATA
				 (*(Int64*)(s.m_pX + s.m_iScan + 9) - 12666666014539821L) |  // -ID-
				 (*(Int64*)(s.m_pX + s.m_iScan + 13) - 23644254530764876L) | // LIST
				 (*(UInt16*)(s.m_pX + s.m_iScan + 17) - 'S')) == 0 &&
				s.IsTagNameEnd(18))
			{
				s.m_iScan+=18;
				// The closing tag is checked only when the child's parser reports content.
				bool bEndTag; o.m_OFS_DATA_ID_LISTS = FR_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS.FromXmlInt(s,out bEndTag); if (bEndTag)
				{
					s.ScanWhiteSpace(20); // </ + OFS-DATA-ID-LISTS + >
					if (((*(UInt32*)(s.m_pX + s.m_iScan) - 3080252u) |                   // </
						(*(Int64*)(s.m_pX + s.m_iScan + 2) - 12666730438852687L) |   // OFS-
						(*(Int64*)(s.m_pX + s.m_iScan + 6) - 18296234267705412L) |   // DATA
						(*(Int64*)(s.m_pX + s.m_iScan + 10) - 12666666014539821L) |  // -ID-
						(*(Int64*)(s.m_pX + s.m_iScan + 14) - 23644254530764876L) |  // LIST
						(*(UInt16*)(s.m_pX + s.m_iScan + 18) - 'S')) != 0) s.LongNameError("OFS-DATA-ID-LISTS");
					// Moves past '</' and the 17-character name to where '>' must follow.
					s.m_iScan+=19;
					if (*(UInt16*)(s.m_pX+s.m_iScan) == '>')
						s.m_iScan++;
					else
						s.ErrorScanToClose();
				}
			}
			s.m_iLevel--;
			s.SkipWhiteSpace();
			// Scan Child Elements
			s.m_iLevel++;
			// SYNC-DATA-ID-LISTS is the last child tried; anything after it is left for the
			// caller.
			s.m_sTags[s.m_iLevel] = "SYNC-DATA-ID-LISTS";
			s.ScanWhiteSpace(20);
			// Compares '<' plus the 18-character name, and IsTagNameEnd(19) requires the name to
			// end right there.
			if (*(UInt16*)(s.m_pX + s.m_iScan) == '<' && *(UInt16*)(s.m_pX + s.m_iScan + 1) == 'S' &&
				((*(Int64*)(s.m_pX + s.m_iScan + 1) - 18859158452895827L) |  // SYNC
				 (*(Int64*)(s.m_pX + s.m_iScan + 5) - 23644177221025837L) |  // -DAT
				 (*(Int64*)(s.m_pX + s.m_iScan + 9) - 19140611951886401L) |  // A-ID
				 (*(Int64*)(s.m_pX + s.m_iScan + 13) - 23362736604577837L) | // -LIS
				 (*(UInt32*)(s.m_pX + s.m_iScan + 17) - 5439572u)) == 0 &&   // TS
				s.IsTagNameEnd(19))
			{
				s.m_iScan+=19;
				// The result is stored even when no closing tag is expected for a self-closing
				// child.
				bool bEndTag; o.m_SYNC_DATA_ID_LISTS = FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS.FromXmlInt(s,out bEndTag); if (bEndTag)
				{
					s.ScanWhiteSpace(21); // </ + SYNC-DATA-ID-LISTS + >
					if (((*(UInt32*)(s.m_pX + s.m_iScan) - 3080252u) |                   // </
						(*(Int64*)(s.m_pX + s.m_iScan + 2) - 18859158452895827L) |   // SYNC
						(*(Int64*)(s.m_pX + s.m_iScan + 6) - 23644177221025837L) |   // -DAT
						(*(Int64*)(s.m_pX + s.m_iScan + 10) - 19140611951886401L) |  // A-ID
						(*(Int64*)(s.m_pX + s.m_iScan + 14) - 23362736604577837L) |  // -LIS
						(*(UInt32*)(s.m_pX + s.m_iScan + 18) - 5439572u)) != 0) s.LongNameError("SYNC-DATA-ID-LISTS");
					// Skips '</' and the 18-character name before checking for '>'.
					s.m_iScan+=20;
					if (*(UInt16*)(s.m_pX+s.m_iScan) == '>')
						s.m_iScan++;
					else
						s.ErrorScanToClose();
				}
			}
			// After the last child, the level is back where it was on entry, so the caller can
			// match this element's own closing tag.
			s.m_iLevel--;
			s.SkipWhiteSpace();
		}
		else
		{
			s.SkipWhiteSpace();
		}
		// Children that were not found stay null, so ToXmlInt omits them when the object is
		// written again.
		return o;
	}
};



} // namespace ValreRex.ASLL
