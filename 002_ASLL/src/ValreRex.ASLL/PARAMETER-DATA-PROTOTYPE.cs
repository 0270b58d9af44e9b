/*
 * Reads and writes one PARAMETER-DATA-PROTOTYPE XML element. ToXml writes the start tag with its
 * S, T and UUID attributes, then each non-null child in a fixed order, and closes the tag; each
 * child writes itself through its own ToXml. FromXml wraps the input string in a scanner and
 * passes it to FromXmlInternal. FromXmlInternal reads the attributes in any order, then probes for
 * each child element in that same fixed order. It matches names by comparing characters read
 * through pointers at the scanner's offset, and each matched child is parsed by that child type's
 * FromXmlInternal. The scanner's offset and context stack are shared by all these nested calls, so
 * every step must leave the offset just past what it consumed.
 */
using StringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_DATA_PROTOTYPE;
using System;
using ValreRex.Xml.Helper;




using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
public partial class PARAMETER_DATA_PROTOTYPE : ARIdentifiable
{

/// <summary>
/// Each backing field stays null unless it is set or parsed. ToXmlInternal skips null fields, and
/// FromXmlInternal assigns only the children it finds in the input.
/// </summary>
protected PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

public PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
	get { return m_SHORT_NAME_FRAGMENTS; }
	set { m_SHORT_NAME_FRAGMENTS = value; }
}

protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;

public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS {
	get { return m_SW_DATA_DEF_PROPS; }
	set { m_SW_DATA_DEF_PROPS = value; }
}

protected PARAMETER_DATA_PROTOTYPETYPE_TREF m_TYPE_TREF;

public PARAMETER_DATA_PROTOTYPETYPE_TREF TYPE_TREF {
	get { return m_TYPE_TREF; }
	set { m_TYPE_TREF = value; }
}

protected PARAMETER_DATA_PROTOTYPEINIT_VALUE m_INIT_VALUE;

public PARAMETER_DATA_PROTOTYPEINIT_VALUE INIT_VALUE {
	get { return m_INIT_VALUE; }
	set { m_INIT_VALUE = value; }
}

protected VARIATION_POINT m_VARIATION_POINT;

public VARIATION_POINT VARIATION_POINT {
	get { return m_VARIATION_POINT; }
	set { m_VARIATION_POINT = value; }
}
/// <summary>
/// Public entry point. It calls LicenseGuard.Checker.Verify before writing anything, then appends a
/// CRLF after the closing tag. ToXmlInternal does not append that CRLF, so nested writers control
/// their own line endings.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){
	LicenseGuard.Checker.Verify();
	ToXmlInternal(sbXml, sTag, sType);
	sbXml.Append('\r','\n');
}

internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType){
	// Length estimate passed to SetNextAppendLen. Example: sTag of 24 characters, m_S and m_T
	// null, and a 36-character m_UUID give 5+24+5+0+5+0+8+288+24+12 = 371.
	int iLenAll = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) 
		+ 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) 
		+ 24 + 12
		;
	sbXml.SetNextAppendLen((uint)(iLenAll));
	sbXml.Append('<');
	sbXml.Append(sTag);
	// If the caller passes sType equal to PARAMETER-DATA-PROTOTYPE, no xsi:type is written. Any
	// other value, including null, makes the element state its type explicitly.
	if(sType != "PARAMETER-DATA-PROTOTYPE"){
		sbXml.Append(" xsi:type=\"PARAMETER-DATA-PROTOTYPE\"");
	}
	// Attributes are written only when non-null, in the order S, T, UUID. This method passes their
	// values to AppendWOEsc unchanged.
	if(m_S != null){
		sbXml.Append(" S=\"");
		sbXml.AppendWOEsc(m_S);
		sbXml.Append('"');
	}
	if(m_T != null){
		sbXml.Append(" T=\"");
		sbXml.AppendWOEsc(m_T);
		sbXml.Append('"');
	}
	if(m_UUID != null){
		sbXml.Append(" UUID=\"");
		sbXml.AppendWOEsc(m_UUID);
		sbXml.Append('"');
	}
	// The start tag is closed with '>' and a CRLF even when no child follows, so an object with no
	// children still produces a separate open tag and end tag.
	sbXml.Append('>', '\r', '\n');
	// Children are written in the order FromXmlInternal probes for them. That parser checks each
	// name once, at its position, so reordering these blocks would produce output it cannot read
	// back.
	if(m_SHORT_NAME != null){
		m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
	}
	// Some children take only a tag name and no type name argument.
	if(m_SHORT_NAME_FRAGMENTS != null){
		m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
	}
	if(m_LONG_NAME != null){
		m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
	}
	if(m_DESC != null){
		m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
	}
	if(m_CATEGORY != null){
		m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
	}
	if(m_ADMIN_DATA != null){
		m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
	}
	if(m_INTRODUCTION != null){
		m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
	}
	if(m_ANNOTATIONS != null){
		m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
	}
	if(m_SW_DATA_DEF_PROPS != null){
		m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
	}
	if(m_TYPE_TREF != null){
		m_TYPE_TREF.ToXml(sbXml, "TYPE-TREF", "PARAMETER-DATA-PROTOTYPETYPE-TREF");
	}
	if(m_INIT_VALUE != null){
		m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE");
	}
	if(m_VARIATION_POINT != null){
		m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
	}
	// The end tag uses the same sTag as the start tag, so a caller-chosen element name
	// round-trips.
	sbXml.AppendEndTag(sTag);
}

/// <summary>
/// Parses a whole string whose root element is PARAMETER-DATA-PROTOTYPE. The using block disposes
/// the scanner even when parsing throws. The end-tag flag is not needed at this level and is
/// discarded.
/// </summary>
public static PARAMETER_DATA_PROTOTYPE FromXml(string sXml){
	LicenseGuard.Checker.Verify();
	using(StringScanner xmlScanner = new StringScanner(sXml, "PARAMETER-DATA-PROTOTYPE", false)){
		bool bScanEndTag;
		return FromXmlInternal(xmlScanner, out bScanEndTag);
	}
}

/// <summary>
/// Expects the scanner positioned inside the start tag, just after the element name. It does not
/// consume the element's own closing tag. Instead, bScanEndTag tells the caller whether a body was
/// opened and a closing tag must be matched, the same way this method handles its children below.
/// </summary>
internal static unsafe PARAMETER_DATA_PROTOTYPE FromXmlInternal(StringScanner xmlScanner, out bool bScanEndTag){
	PARAMETER_DATA_PROTOTYPE xmlObject = new PARAMETER_DATA_PROTOTYPE();
	bool bRead_S = false;
	bool bRead_T = false;
	bool bRead_UUID = false;
	// The attribute loop runs until the start tag ends. Every iteration tests S, then T, then
	// UUID, so the attributes may appear in any order.
	for(;;){
		xmlScanner.SkipWhiteSpace();
		xmlScanner.SetNextScanLen(5);
		xmlScanner.pszNextScan = "S";
		// Each probe reads a fixed-width block at the offset and compares it with a constant. On a
		// match the offset advances 2 characters for S and T, or 5 for UUID, before the value is
		// read.
		if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) == 0x003D0053U){
			xmlScanner.m_offset += 2;
			// The bRead flags record which attributes were already seen. A second occurrence of
			// the same attribute throws Duplicated instead of overwriting the first value.
			if(bRead_S) throw new XmlScanException(Error.Duplicated, "S", xmlScanner.pszLast);
			xmlObject.m_S = xmlScanner.ScanAttributeValue();
			bRead_S = true;
		}
		else{ 
		xmlScanner.pszNextScan = "T";
		if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) == 0x003D0054U){
			xmlScanner.m_offset += 2;
			if(bRead_T) throw new XmlScanException(Error.Duplicated, "T", xmlScanner.pszLast);
			xmlObject.m_T = xmlScanner.ScanAttributeValue();
			bRead_T = true;
		}
		else{ 
		xmlScanner.pszNextScan = "UUID";
		// The single-character test runs first. Because && short-circuits, the wider read and the
		// check at offset 4 happen only when that first character matches.
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'U' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset) == 0x0044004900550055UL 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 4) == (UInt16)'='){
			xmlScanner.m_offset += 5;
			if(bRead_UUID) throw new XmlScanException(Error.Duplicated, "UUID", xmlScanner.pszLast);
			xmlObject.m_UUID = xmlScanner.ScanAttributeValue();
			bRead_UUID = true;
		}
		else{
			// The loop exits on '>' or on '/' followed by '>'. && binds tighter than ||, so the
			// read at offset+1 happens only after a '/'.
			if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>' 
				|| *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'/' 
					&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == (UInt16)'>'){
				break;
			}
			// Any other attribute goes to ScanUndefinedAttribute. The loop relies on that call
			// advancing the offset or throwing; otherwise the same tests would repeat on the same
			// position.
			xmlScanner.ScanUndefinedAttribute();
		}
	  }
	  }
	}
	// pszNextScan is cleared once the attributes are done, so later errors are not tied to an
	// attribute name.
	xmlScanner.pszNextScan = null;
	bScanEndTag = true;
	// A plain '>' means a body follows, so bScanEndTag stays true. Otherwise ScanStartTagClose
	// returns the flag, and a false result skips all child probing below.
	if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
		++xmlScanner.m_offset;
	}
	else{
		bScanEndTag = xmlScanner.ScanStartTagClose(); 
	}
	if(bScanEndTag){
		xmlScanner.SkipWhiteSpace();
		// m_iContextInfo is raised before each child probe and lowered after it. pszInTagLast
		// records the expected child name at that depth, and the stack returns to its entry depth
		// after every child.
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "SHORT-NAME"; 
		xmlScanner.SetNextScanLen(12);
		// A match needs the first character, the spot-check at offset 3, the wide compares and
		// ScanEqualW(11) all to pass. On a match the offset moves 11 characters and the child
		// parser continues inside the child's start tag.
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'O' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x0052004F00480053UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x0041004E002D0054UL 
			&& *(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset + 9) == 0x0045004DU
			&& xmlScanner.ScanEqualW(11)){
			xmlScanner.m_offset += 11;
			bool bScanEndTag_SHORT_NAME;
			xmlObject.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(xmlScanner, out bScanEndTag_SHORT_NAME);
			// When the child reports a body, its closing tag is checked here against fixed
			// constants. A mismatch calls ThrowEqual with the expected name. SetNextScanLen is
			// given one more than the later advance (13 versus 12), as with every probe.
			if(bScanEndTag_SHORT_NAME){
				xmlScanner.SetNextScanLen(13);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x0052004F00480053UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x0041004E002D0054UL 
					|| *(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset + 10) != 0x0045004DU)
				{
					xmlScanner.ThrowEqual("SHORT-NAME");
				}
				// After the name, a '>' is stepped over directly. Anything else is left to
				// ScanEndTag.
				xmlScanner.m_offset += 12;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		else{
			// SHORT-NAME is the only required child: if it is absent, Missing is thrown. Every
			// later child is optional and is left null when its probe fails.
			throw new XmlScanException(Error.Missing, "SHORT-NAME", xmlScanner.pszLast);
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "SHORT-NAME-FRAGMENTS"; 
		xmlScanner.SetNextScanLen(22);
		// This probe shares its first wide compares with the SHORT-NAME probe. The extra compares
		// and ScanEqualW(21) require the longer name.
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'O' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x0052004F00480053UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x0041004E002D0054UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 9) == 0x0046002D0045004DUL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 13) == 0x004D004700410052UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 17) == 0x00530054004E0045UL
			&& xmlScanner.ScanEqualW(21))
		{
			xmlScanner.m_offset += 21;
			bool bScanEndTag_SHORT_NAME_FRAGMENTS;
			// Parsed by its own type, whose out flag decides whether the 23-length closing-tag
			// check below runs.
			xmlObject.m_SHORT_NAME_FRAGMENTS = PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS.FromXmlInternal(xmlScanner, out bScanEndTag_SHORT_NAME_FRAGMENTS);
			if(bScanEndTag_SHORT_NAME_FRAGMENTS){
				xmlScanner.SetNextScanLen(23);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x0052004F00480053UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x0041004E002D0054UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 10) != 0x0046002D0045004DUL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 14) != 0x004D004700410052UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 18) != 0x00530054004E0045UL)
				{
					xmlScanner.ThrowEqual("SHORT-NAME-FRAGMENTS");
				}
				xmlScanner.m_offset += 22;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "LONG-NAME"; 
		xmlScanner.SetNextScanLen(11);
		// Optional child. If it is absent, m_LONG_NAME stays null and scanning falls through to
		// the next probe, with only whitespace consumed.
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'N' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x0047004E004F004CUL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x004D0041004E002DUL 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 9) == (UInt16)'E'
			&& xmlScanner.ScanEqualW(10))
		{
			xmlScanner.m_offset += 10;
			bool bScanEndTag_LONG_NAME;
			xmlObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(xmlScanner, out bScanEndTag_LONG_NAME);
			if(bScanEndTag_LONG_NAME){
				xmlScanner.SetNextScanLen(12);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x0047004E004F004CUL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x004D0041004E002DUL 
					|| *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 10) != (UInt16)'E')
				{
					xmlScanner.ThrowEqual("LONG-NAME");
				}
				xmlScanner.m_offset += 11;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "DESC"; 
		xmlScanner.SetNextScanLen(6);
		// The shortest probe: the first character, one spot-check and a single 8-byte compare,
		// with ScanEqualW(5) confirming the name.
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'S' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x0043005300450044UL
			&& xmlScanner.ScanEqualW(5))
		{
			xmlScanner.m_offset += 5;
			bool bScanEndTag_DESC;
			xmlObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(xmlScanner, out bScanEndTag_DESC);
			if(bScanEndTag_DESC){
				xmlScanner.SetNextScanLen(7);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x0043005300450044UL)
				{
					xmlScanner.ThrowEqual("DESC");
				}
				// Advances past the closing tag's markup and the name, 6 characters in all, then
				// handles the final '>'.
				xmlScanner.m_offset += 6;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "CATEGORY"; 
		xmlScanner.SetNextScanLen(10);
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'T' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x0045005400410043UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x00590052004F0047UL 
			&& xmlScanner.ScanEqualW(9))
		{
			xmlScanner.m_offset += 9;
			bool bScanEndTag_CATEGORY;
			// The child parser for CATEGORY gets the scanner positioned just past the name inside
			// its start tag, like every other child.
			xmlObject.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(xmlScanner, out bScanEndTag_CATEGORY);
			if(bScanEndTag_CATEGORY){
				xmlScanner.SetNextScanLen(11);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x0045005400410043UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x00590052004F0047UL)
				{
					xmlScanner.ThrowEqual("CATEGORY");
				}
				xmlScanner.m_offset += 10;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "ADMIN-DATA"; 
		xmlScanner.SetNextScanLen(12);
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'M' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x0049004D00440041UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x00410044002D004EUL 
			&& *(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset + 9) == 0x00410054U 
			&& xmlScanner.ScanEqualW(11))
		{
			xmlScanner.m_offset += 11;
			bool bScanEndTag_ADMIN_DATA;
			// If the ADMIN-DATA probe fails, m_ADMIN_DATA keeps its default and parsing continues
			// with the INTRODUCTION probe.
			xmlObject.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(xmlScanner, out bScanEndTag_ADMIN_DATA);
			if(bScanEndTag_ADMIN_DATA){
				xmlScanner.SetNextScanLen(13);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x0049004D00440041UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x00410044002D004EUL 
					|| *(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset + 10) != 0x00410054U)
				{
					xmlScanner.ThrowEqual("ADMIN-DATA");
				}
				xmlScanner.m_offset += 12;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "INTRODUCTION"; 
		xmlScanner.SetNextScanLen(14);
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'T' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x00520054004E0049UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x004300550044004FUL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 9) == 0x004E004F00490054UL
			&& xmlScanner.ScanEqualW(13))
		{
			xmlScanner.m_offset += 13;
			bool bScanEndTag_INTRODUCTION;
			// The INTRODUCTION content is read by DOCUMENTATION_BLOCK, which reports through its
			// out flag whether a closing tag follows.
			xmlObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(xmlScanner, out bScanEndTag_INTRODUCTION);
			if(bScanEndTag_INTRODUCTION){
				xmlScanner.SetNextScanLen(15);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x00520054004E0049UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x004300550044004FUL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 10) != 0x004E004F00490054UL)
				{
					xmlScanner.ThrowEqual("INTRODUCTION");
				}
				xmlScanner.m_offset += 14;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "ANNOTATIONS"; 
		xmlScanner.SetNextScanLen(13);
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'N' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x004F004E004E0041UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x0049005400410054UL 
			&& *(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset + 9) == 0x004E004FU 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 11) == (UInt16)'S'
			&& xmlScanner.ScanEqualW(12))
		{
			xmlScanner.m_offset += 12;
			bool bScanEndTag_ANNOTATIONS;
			// ANNOTATIONS mirrors the other optional children: probe with ScanEqualW(12), advance
			// 12, parse, then verify the closing tag and advance 13.
			xmlObject.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(xmlScanner, out bScanEndTag_ANNOTATIONS);
			if(bScanEndTag_ANNOTATIONS){
				xmlScanner.SetNextScanLen(14);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x004F004E004E0041UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x0049005400410054UL 
					|| *(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset + 10) != 0x004E004FU 
					|| *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 12) != (UInt16)'S')
				{
					xmlScanner.ThrowEqual("ANNOTATIONS");
				}
				xmlScanner.m_offset += 13;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "SW-DATA-DEF-PROPS"; 
		xmlScanner.SetNextScanLen(19);
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'-' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x0044002D00570053UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x002D004100540041UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 9) == 0x002D004600450044UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 13) == 0x0050004F00520050UL
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 17) == (UInt16)'S'
			&& xmlScanner.ScanEqualW(18))
		{
			xmlScanner.m_offset += 18;
			bool bScanEndTag_SW_DATA_DEF_PROPS;
			// SW-DATA-DEF-PROPS is the longest probe here. It combines four 8-byte compares, one
			// spot-check, a final character and ScanEqualW(18) before the 18-character advance.
			xmlObject.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.FromXmlInternal(xmlScanner, out bScanEndTag_SW_DATA_DEF_PROPS);
			if(bScanEndTag_SW_DATA_DEF_PROPS){
				xmlScanner.SetNextScanLen(20);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x0044002D00570053UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x002D004100540041UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 10) != 0x002D004600450044UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 14) != 0x0050004F00520050UL 
					|| *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 18) != (UInt16)'S')
				{
					xmlScanner.ThrowEqual("SW-DATA-DEF-PROPS");
				}
				xmlScanner.m_offset += 19;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "TYPE-TREF"; 
		xmlScanner.SetNextScanLen(11);
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'P' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x0045005000590054UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x004500520054002DUL 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 9) == (UInt16)'F'
			&& xmlScanner.ScanEqualW(10))
		{
			xmlScanner.m_offset += 10;
			bool bScanEndTag_TYPE_TREF;
			// The TYPE-TREF body is parsed by the nested reference type, which leaves its closing
			// tag for the check below.
			xmlObject.m_TYPE_TREF = PARAMETER_DATA_PROTOTYPETYPE_TREF.FromXmlInternal(xmlScanner, out bScanEndTag_TYPE_TREF);
			if(bScanEndTag_TYPE_TREF){
				xmlScanner.SetNextScanLen(12);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x0045005000590054UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x004500520054002DUL 
					|| *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 10) != (UInt16)'F')
				{
					xmlScanner.ThrowEqual("TYPE-TREF");
				}
				xmlScanner.m_offset += 11;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "INIT-VALUE"; 
		xmlScanner.SetNextScanLen(12);
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'I' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x00540049004E0049UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x004C00410056002DUL 
			&& *(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset + 9) == 0x00450055U
			&& xmlScanner.ScanEqualW(11))
		{
			xmlScanner.m_offset += 11;
			bool bScanEndTag_INIT_VALUE;
			// Parsed by the nested initial-value type. As with every child, a false out flag means
			// no closing tag is expected, so the checks below are skipped.
			xmlObject.m_INIT_VALUE = PARAMETER_DATA_PROTOTYPEINIT_VALUE.FromXmlInternal(xmlScanner, out bScanEndTag_INIT_VALUE);
			if(bScanEndTag_INIT_VALUE){
				xmlScanner.SetNextScanLen(13);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x00540049004E0049UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x004C00410056002DUL 
					|| *(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset + 10) != 0x00450055U)
				{
					xmlScanner.ThrowEqual("INIT-VALUE");
				}
				xmlScanner.m_offset += 12;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
		++xmlScanner.m_iContextInfo;
		xmlScanner.pszInTagLast[xmlScanner.m_iContextInfo] = "VARIATION-POINT"; 
		xmlScanner.SetNextScanLen(17);
		// This is the last child probe. Whatever follows it at this point is not matched here and
		// is left for the caller.
		if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'<' 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 3) == (UInt16)'R' 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 1) == 0x0049005200410056UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 5) == 0x004F004900540041UL 
			&& *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 9) == 0x004F0050002D004EUL 
			&& *(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset + 13) == 0x004E0049U 
			&& *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 15) == (UInt16)'T'
			&& xmlScanner.ScanEqualW(16))
		{
			xmlScanner.m_offset += 16;
			bool bScanEndTag_VARIATION_POINT;
			xmlObject.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(xmlScanner, out bScanEndTag_VARIATION_POINT);
			if(bScanEndTag_VARIATION_POINT){
				xmlScanner.SetNextScanLen(18);
				if(*(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset) != 0x002F003CU 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 2) != 0x0049005200410056UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 6) != 0x004F004900540041UL 
					|| *(UInt64*)(xmlScanner.pszStart + xmlScanner.m_offset + 10) != 0x004F0050002D004EUL 
					|| *(UInt32*)(xmlScanner.pszStart + xmlScanner.m_offset + 14) != 0x004E0049U 
					|| *(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset + 16) != (UInt16)'T')
				{
					xmlScanner.ThrowEqual("VARIATION-POINT");
				}
				xmlScanner.m_offset += 17;
				if(*(UInt16*)(xmlScanner.pszStart + xmlScanner.m_offset) == (UInt16)'>'){
					++xmlScanner.m_offset;
				}
				else{
					xmlScanner.ScanEndTag();
				}
			}
		}
		// Restores the entry depth and skips trailing whitespace, leaving the offset where the
		// caller expects this element's closing tag.
		--xmlScanner.m_iContextInfo;
		xmlScanner.SkipWhiteSpace();
	}
	else{
		// Without a body, only whitespace after the start tag is skipped, and every child field
		// stays null.
		xmlScanner.SkipWhiteSpace();
	}
	// Content that matches no probe at its turn is left unconsumed, so the caller sees it at the
	// offset.
	return xmlObject;
}
}
}
