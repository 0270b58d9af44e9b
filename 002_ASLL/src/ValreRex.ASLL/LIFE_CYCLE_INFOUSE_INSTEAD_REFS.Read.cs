/*
 * Parses a USE-INSTEAD-REFS element from XML text into an object holding its USE-INSTEAD-REF
 * children. FromXml opens a scanner on the string and hands it to FromXml_IMPL, which gets past
 * the element's start tag and then loops, reading each child through the child type's FromXml_IMPL
 * and checking the child's closing tag. The scanner's position iPos and its nesting stack
 * aNestTags carry state between the parent and child parsers.
 */
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFOUSE_INSTEAD_REFS_Read;
using System.Collections.Generic;
using System.Xml.Serialization;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL {
public partial class LIFE_CYCLE_INFOUSE_INSTEAD_REFS
{
//------------------------------------------------------------------
public static LIFE_CYCLE_INFOUSE_INSTEAD_REFS FromXml(string sXml)
{
	global::ValreRex.ASLL.VToolbox.INSTANCE.require();
	LIFE_CYCLE_INFOUSE_INSTEAD_REFS o;
	using (XmlScanner  s = new XmlScanner (sXml, @"USE-INSTEAD-REFS", false))
	{ //--- EntryPoint:
		bool bScanEndTag; o = FromXml_IMPL(s, out bScanEndTag);  
	}
return o; }
//------------------------------------------------------------------
private static unsafe bool IsAt(XmlScanner s, string sText)
{
	// Compares sText char by char with the scanner buffer at iPos without moving iPos; any
	// mismatch returns false.
	char* p = (char*)(void*)s.pBuffer + s.iPos;
	for (int j = 0; j < sText.Length; j++)
		if (p[j] != sText[j]) return false;
	return true;
}
//------------------------------------------------------------------
internal static LIFE_CYCLE_INFOUSE_INSTEAD_REFS FromXml_IMPL(XmlScanner s, out bool bScanEndTag)
{
	LIFE_CYCLE_INFOUSE_INSTEAD_REFS o = new LIFE_CYCLE_INFOUSE_INSTEAD_REFS();
	//--------------------------------------------
	
	bScanEndTag = true;

	// A bare '>' ends the start tag at once; otherwise the attributes are scanned, and if
	// ScanAttributesToEndtag returns false no children are read.
	if (IsAt(s, ">")) s.iPos++;
	else bScanEndTag = s.ScanAttributesToEndtag();
	if (bScanEndTag) // Allow value tag and attribute
	{
		//--------------------------------------------
		s.iNestLevel++;
		s.aNestTags[s.iNestLevel] = "USE-INSTEAD-REF";
		do
		{
			s.SkipWhitespace();
			// 17 is the length of '<USE-INSTEAD-REF' (16 chars) plus one, so IsNameEnd(16) can
			// look at the char after the name.
			s.EnsureChars(17);
			if (IsAt(s, "<USE-INSTEAD-REF") && s.IsNameEnd(16)) 
			{
				s.iPos += 16;
				if (o.m_USE_INSTEAD_REF == null) o.m_USE_INSTEAD_REF = new List<LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF>();
				bool bScanEndTagOfChild;
				o.m_USE_INSTEAD_REF.Add(ValreRex.ASLL.LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF.FromXml_IMPL(s, out bScanEndTagOfChild));
				if (bScanEndTagOfChild)
				{
					// 18 covers '</USE-INSTEAD-REF' (17 chars) plus the following char that is
					// tested for '>'.
					s.EnsureChars(18);
					// Check end tag for validation.
					if (!IsAt(s, "</USE-INSTEAD-REF")) s.ScanEndtagNotCurrentlyInNest("USE-INSTEAD-REF");
					s.iPos += 17;
					if (IsAt(s, ">")) s.iPos++;
					else s.ScanEndtagClose();
				}
			}
			else break;
		}
		while (true);
		// The loop has ended at the first content that is not a USE-INSTEAD-REF start tag.
		if (o.m_USE_INSTEAD_REF != null) o.m_USE_INSTEAD_REF.TrimExcess();
		s.iNestLevel--;
		//--------------------------------------------
		s.SkipWhitespace();
	}
	else s.SkipWhitespace();
	return o;
}
}
}
