/*
 * Reads and writes the string-query variant of the reference element, with the same attribute set
 * and logic as the non-string variant; only the type name, the scanner's element name and one size
 * constant differ. ToXml passes through a sizing step and then appends the tag, the attributes,
 * the optional text and the closing tag. FromXml wraps a scanner around the input and hands it to
 * a loop that fills fields by attribute name until the tag ends. After the loop, DEST must be
 * present before any content is taken.
 */
using ValreRex.Xml.Dialects.File_ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
#pragma warning disable 1591
#pragma warning disable 1998


namespace ValreRex.ASLL
{
public partial class ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF : ARRefBase
{
protected ECUC_QUERY__SUBTYPES_ENUM
m_DEST;
public ECUC_QUERY__SUBTYPES_ENUM DEST { get { return
m_DEST;} set { m_DEST = value;} }

/// <summary>
/// Stays null unless the parser reaches the content branch, and a null value makes ToXml emit
/// nothing between the tags.
/// </summary>
protected string
m_Value;
public string Value { get { return
m_Value;} set { m_Value = value;} }

/// <summary>
/// Appends a CR LF pair after the element, so each element written this way ends its own line.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string
sTag, string
sType)
{
	d.h.oop.__n27e57941036901c1dd22e0d4();
	__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
	sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
}

internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string
sTag, string
sType)
{
	// Same estimate as the non-string variant, but with 54, the length of this type's name in the
	// xsi:type text. For sTag "ECUC-QUERY-STRING-REF" (21 chars) with no optional fields set, it
	// is 5+21+8+10+5+5+8+19+9+54+12 = 156.
	int cch
		= 5 + sTag.Length + 8 + 10 + 5 + (m_S != null?m_S.Length * 8:0) + 5 + (m_T != null?m_T.Length * 8:0) + 8 + (m_BASE != null?m_BASE.Length * 8:0) + 19 + (m_BLUEPRINT_VALUE != null?m_BLUEPRINT_VALUE.Length * 8:0) + 9 + (m_INDEX != null?m_INDEX.Length * 8:0) + 54 + 12;
	sbXml.__n25847212264bcb4a2fbc2383((uint)cch);
	sbXml.__n34ba19e9bfdbd1b774bd8080(
		'<');
	sbXml.__n34ba19e9bfdbd1b774bd8080(
		sTag);
	// Passing exactly this type name as sType omits xsi:type, and any other name adds it.
	if(sType != "ECUC-PARAMETER-DERIVATION-FORMULAECUC-QUERY-STRING-REF")
		sbXml.__n34ba19e9bfdbd1b774bd8080(
			" xsi:type=\"ECUC-PARAMETER-DERIVATION-FORMULAECUC-QUERY-STRING-REF\"");
	sbXml.__n34ba19e9bfdbd1b774bd8080(
		" DEST=\"");
	// DEST text comes from c.e.df only for values under 1; other values leave the quoted value
	// empty.
	if((int) m_DEST < 1)
		sbXml.__nb34cdb7d35bdf9c33b336216(
			c.e.df[(int) m_DEST]);
	sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	if (m_S != null) { 
		sbXml.__n34ba19e9bfdbd1b774bd8080(
			" S=\"");
		sbXml.__n3a49d911419a67196df561c9(
			m_S);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	}
	if (m_T != null) { 
		sbXml.__n34ba19e9bfdbd1b774bd8080(
			" T=\"");
		sbXml.__n3a49d911419a67196df561c9(
			m_T);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	}
	if (m_BASE != null) { 
		sbXml.__n34ba19e9bfdbd1b774bd8080(
			" BASE=\"");
		sbXml.__n3a49d911419a67196df561c9(
			m_BASE);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	}
	if (m_BLUEPRINT_VALUE != null) { 
		sbXml.__n34ba19e9bfdbd1b774bd8080(
			" BLUEPRINT-VALUE=\"");
		sbXml.__n3a49d911419a67196df561c9(
			m_BLUEPRINT_VALUE);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	}
	if (m_INDEX != null) { 
		sbXml.__n34ba19e9bfdbd1b774bd8080(
			" INDEX=\"");
		sbXml.__n3a49d911419a67196df561c9(
			m_INDEX);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
	}
	sbXml.__n34ba19e9bfdbd1b774bd8080(
		'>');
	if (m_Value != null) { 
		sbXml.__n3a49d911419a67196df561c9(
			m_Value);
	}
	sbXml.__n6d83278b37037cb5896dce68(
		sTag);
}


/// <summary>
/// The scanner is created for the element name given here and disposed by the using, even when
/// parsing throws.
/// </summary>
public static ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF FromXml(string
sXml)
{
	d.h.oop.__n27e57941036901c1dd22e0d4();
	using (global::Native.XmlStreamScanner
		s = new global::Native.XmlStreamScanner(sXml, "ECUC-QUERY-STRING-REF", false))
	{
		bool bScanEndTag;return FromXml_ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF(s, out bScanEndTag);
	}
}

/// <summary>
/// Reads attributes from the scanner's current position and sets bScanEndTag to show whether the
/// content branch ran.
/// </summary>
internal static unsafe ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF FromXml_ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF
	(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
	ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF e = new ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF
		();
	// A flag that is already set when its attribute appears again causes a DuplicateAttribute
	// exception naming that attribute.
	bool
		bme_DEST = false;
	bool
		bm_S = false;
	bool
		bm_T = false;
	bool
		bm_BASE = false;
	bool
		bm_BLUEPRINT_VALUE = false;
	bool
		bm_INDEX = false;

	while (true)
	{
		// read/skip ws
		s.__n5e747b5623309ecb8547ce49();
		s.__n25847212264bcb4a2fbc2383(16);
		char* p = (char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
		s.__n24ab43d3dfc57203cd8291af = "DEST";
		// The OR of the differences is zero only if every compared part matches; p[1] is checked
		// first so most mismatches skip the wide reads.
		if(p[1] == 'E' && (*(long*)p - 23644254530502724L | (long)(uint)(p[4] - '=')) == 0){ s.__nfbf985a0b409cfd823ca7453 += 5;
			if (bme_DEST)
				throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
			e.m_DEST = (ECUC_QUERY__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.df);bme_DEST = true;continue;}
		s.__n24ab43d3dfc57203cd8291af = "S";
		if(*(uint*)p == 3997779u){ s.__nfbf985a0b409cfd823ca7453 += 2;
			if (bm_S)
				throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
			e.m_S = s.__n895a7a184db74916e849a5ff();bm_S = true;continue;}
		s.__n24ab43d3dfc57203cd8291af = "T";
		if(*(uint*)p == 3997780u){ s.__nfbf985a0b409cfd823ca7453 += 2;
			if (bm_T)
				throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
			e.m_T = s.__n895a7a184db74916e849a5ff();bm_T = true;continue;}
		s.__n24ab43d3dfc57203cd8291af = "BASE";
		// Same pattern as DEST: an 8-byte read plus one char, then a 5-char advance on a match.
		if(p[1] == 'A' && (*(long*)p - 19422129879580738L | (long)(uint)(p[4] - '=')) == 0){ s.__nfbf985a0b409cfd823ca7453 += 5;
			if (bm_BASE)
				throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
			e.m_BASE = s.__n895a7a184db74916e849a5ff();bm_BASE = true;continue;}
		s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
		if(p[1] == 'L' && (*(long*)p - 19422138470236226L | *(long*)(p + 4) - 21955361721417808L | *(long*)(p + 8) - 18296242856329300L | *(long*)(p + 12) - 17170269937664076L) == 0){ s.__nfbf985a0b409cfd823ca7453 += 16;
			if (bm_BLUEPRINT_VALUE)
				throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
			e.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();bm_BLUEPRINT_VALUE = true;continue;}
		s.__n24ab43d3dfc57203cd8291af = "INDEX";
		// An 8-byte read plus a 4-byte read cover 6 chars, so a match advances the position by 6.
		if(p[1] == 'N' && (*(long*)p - 19422065455923273L | (long)(*(uint*)(p + 4) - 3997784u)) == 0){ s.__nfbf985a0b409cfd823ca7453 += 6;
			if (bm_INDEX)
				throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
			e.m_INDEX = s.__n895a7a184db74916e849a5ff();bm_INDEX = true;continue;}
		// Leaves the position on '>' or on the '/' of '/>' for the code after the loop.
		if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
			break;
		// Input that matches no listed attribute and does not end the tag goes to this call before
		// the loop retries.
		s.__n81a45d805e05f83160c284ff();
	}

	s.__n24ab43d3dfc57203cd8291af = null;
	if(!bme_DEST)
		throw new XmlScanException(Error.MissingAttribute, "ECUC-PARAMETER-DERIVATION-FORMULAECUC-QUERY-STRING-REF", s.__nc56c8504fd170a4b9af90909);
	bScanEndTag = true;
	// '>' is skipped here and content is read. For '/>' the content branch runs only if this call
	// returns true.
	if(*((char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
		s.__nfbf985a0b409cfd823ca7453++;
	else
		bScanEndTag = s.__nfe493f531edc16447b242354();
	// Value is the first read's result followed by the second's, and whitespace is skipped in
	// either branch.
	if(bScanEndTag)
	{
		string
			sValue = s.__n07a82d4871b7af9b64a27f37();
		e.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
		s.__n5e747b5623309ecb8547ce49();
	}
	else
		s.__n5e747b5623309ecb8547ce49();
	return e;

}
}
}
