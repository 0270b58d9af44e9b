/*
 * Parses one USE-INSTEAD-REF element. FromXml opens a scanner over a string, while the parent list
 * parser calls FromXml_IMPL directly with the scanner just past the tag name. FromXml_IMPL loops
 * over the attributes, storing DEST as an enum and S, T, BASE, BLUEPRINT-VALUE and INDEX as
 * strings, then reads the element text into Value. It sets bScanEndTag, which the caller uses to
 * decide whether to check a closing tag.
 */
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF_Read;
using System.Xml.Serialization;
using XmlScanner = global::Native.XmlStreamScanner;
using XmlScanException = ValreRex.Xml.Helper.XmlScanException;
using Error = ValreRex.Xml.Helper.Error;

namespace ValreRex.ASLL {
public partial class LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF
{
//------------------------------------------------------------------
public static LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF FromXml(string sXml)
{
	global::ValreRex.ASLL.VToolbox.INSTANCE.require();
	LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF o;
	using (XmlScanner  s = new XmlScanner (sXml, @"USE-INSTEAD-REF", false))
	{ //--- EntryPoint:
		bool bScanEndTag; o = FromXml_IMPL(s, out bScanEndTag);  
	}
return o; }
//------------------------------------------------------------------
private static unsafe bool IsAt(XmlScanner s, string sText)
{
	char* p = (char*)(void*)s.pBuffer + s.iPos;
	for (int j = 0; j < sText.Length; j++)
		if (p[j] != sText[j]) return false;
	return true;
}
//------------------------------------------------------------------
internal static LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF FromXml_IMPL(XmlScanner s, out bool bScanEndTag)
{
	LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF o = new LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF();
	//--------------------------------------------
	bool bgDEST_isScanned = false;
	bool bgS_isScanned = false;
	bool bgT_isScanned = false;
	bool bgBASE_isScanned = false;
	bool bgBLUEPRINT_VALUE_isScanned = false;
	bool bgINDEX_isScanned = false;
	//--------------------------------------------
	do
	{
		s.SkipWhitespace();
		// 16 is the length of the longest attribute prefix tested, 'BLUEPRINT-VALUE='.
		s.EnsureChars(16);
		s.cTag = "DEST"; 
		if (IsAt(s, "DEST=")) // DEST=
		{
			s.iPos += 5;
			// A repeated attribute, such as DEST given twice, throws MULTIPLE_DEFINITION with the
			// current line; iPos has already moved past the name when this happens.
			if (bgDEST_isScanned) { throw new XmlScanException(Error.MULTIPLE_DEFINITION, "DEST", s.iCurLine); }
			// The scanned text is looked up in EnumNames.REFERRABLE__SUBTYPES_ENUM and the result
			// is cast to the enum.
			o.m_DEST = (REFERRABLE__SUBTYPES_ENUM)s.ScanStringToEnum(EnumNames.REFERRABLE__SUBTYPES_ENUM);
			bgDEST_isScanned = true;
		}
		else
		{
		s.cTag = "S"; 
		if (IsAt(s, "S=")) // S=
		{
			s.iPos += 2;
			if (bgS_isScanned) { throw new XmlScanException(Error.MULTIPLE_DEFINITION, "S", s.iCurLine); }
			o.m_S = s.ScanQuotedString();
			bgS_isScanned = true;
		}
		else
		{
		s.cTag = "T"; 
		if (IsAt(s, "T=")) // T=
		{
			s.iPos += 2;
			if (bgT_isScanned) { throw new XmlScanException(Error.MULTIPLE_DEFINITION, "T", s.iCurLine); }
			o.m_T = s.ScanQuotedString();
			bgT_isScanned = true;
		}
		else
		{
		s.cTag = "BASE"; 
		if (IsAt(s, "BASE=")) // BASE=
		{
			s.iPos += 5;
			if (bgBASE_isScanned) { throw new XmlScanException(Error.MULTIPLE_DEFINITION, "BASE", s.iCurLine); }
			o.m_BASE = s.ScanQuotedString();
			bgBASE_isScanned = true;
		}
		else
		{
		s.cTag = "BLUEPRINT-VALUE"; 
		if (IsAt(s, "BLUEPRINT-VALUE=")) // BLUEPRINT-VALUE=
		{
			s.iPos += 16;
			if (bgBLUEPRINT_VALUE_isScanned) { throw new XmlScanException(Error.MULTIPLE_DEFINITION, "BLUEPRINT-VALUE", s.iCurLine); }
			o.m_BLUEPRINT_VALUE = s.ScanQuotedString();
			bgBLUEPRINT_VALUE_isScanned = true;
		}
		else
		{
		s.cTag = "INDEX"; 
		if (IsAt(s, "INDEX=")) // INDEX=
		{
			s.iPos += 6;
			if (bgINDEX_isScanned) { throw new XmlScanException(Error.MULTIPLE_DEFINITION, "INDEX", s.iCurLine); }
			o.m_INDEX = s.ScanQuotedString();
			bgINDEX_isScanned = true;
		}
		else
		{
		// Only '>' or '/>' leaves the loop; any other text goes to ScanEndTagOrSkipUnknown and
		// scanning repeats.
		if (IsAt(s, ">") || IsAt(s, "/>")) break;
		else s.ScanEndTagOrSkipUnknown();
		}
		}
		}
		}
		}
		}
	}
	while (true);
	s.cTag = null;
	// DEST is mandatory: if the loop ended without it, parsing fails with
	// MANDATORY_ATTRIBUTE_NOT_SCANNED naming the element type, while the other attributes may be
	// absent and are left unset.
	if (!bgDEST_isScanned) { throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_NOT_SCANNED, "LIFE-CYCLE-INFOUSE-INSTEAD-REFSUSE-INSTEAD-REF", s.iCurLine); }

	bScanEndTag = true;

	// On '>' content follows; otherwise ScanEndtag sets bScanEndTag, and when it is false Value is
	// never assigned.
	if (IsAt(s, ">")) s.iPos++;
	else bScanEndTag = s.ScanEndtag();
	if (bScanEndTag) // Allow value tag and attribute
	{
		//--------------------------------------------
		
	var tag_Value = s.ScanFullString();
	// Value is the scanned text joined with whatever ScanEndTagAndSkipIfNotUnknown returns.
	o.m_Value = tag_Value + s.ScanEndTagAndSkipIfNotUnknown();
	//--------------------------------------------
		s.SkipWhitespace();
	}
	else s.SkipWhitespace();
	return o;
}
}
}
