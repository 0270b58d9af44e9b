/*
 * Reads and writes one XML element with optional S and T attributes and up to two optional child
 * elements, converting between this object and XML text. ToXml and FromXml are the public entry
 * points: each runs LibraryGuard.Check and then hands off to WriteXml or Scan. Scan works directly
 * on the scanner's character buffer and moves its index s.i forward as it consumes text. It pushes
 * a tag name into s.Tags for each child it probes and pops it again, so s.Depth comes back to its
 * starting value. Children are written and read in the same fixed order: ECU_INSTANCE_REF first,
 * then VARIATION_POINT.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_INSTANCE_REF_CONDITIONAL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ECU_INSTANCE_REF_CONDITIONAL : ARObjectBase
{
protected ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF m_ECU_INSTANCE_REF;
protected VARIATION_POINT m_VARIATION_POINT;
public ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF ECU_INSTANCE_REF { get { return m_ECU_INSTANCE_REF; } set { m_ECU_INSTANCE_REF = value; } }
public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
/// <summary>
/// Adds a CRLF after the closing tag. WriteXml on its own stops at AppendEnd, which lets nested
/// callers choose their own line breaks.
/// </summary>
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
LibraryGuard.Check();
WriteXml(sbXml, sTag, sType);
sbXml.Append("\r\n");
}
internal unsafe void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType){
// The size estimate counts 8 characters for every character of S and T. For example, a 3-character
// tag, a null S and a 2-character T give 5+3+5+0+5+16+28+12 = 74. The result is passed to Reserve
// before anything is appended.
int nLen =5 + sTag.Length +5 + (m_S!=null?m_S.Length*8:0) +5 + (m_T!=null?m_T.Length*8:0) +28+12;
sbXml.Reserve((uint)nLen);
sbXml.Append("<");
sbXml.Append(sTag);
// xsi:type is written only when the caller's declared type differs from this element's own type
// name.
if(sType!="ECU-INSTANCE-REF-CONDITIONAL"){
sbXml.Append(" xsi:type=\"ECU-INSTANCE-REF-CONDITIONAL\"");
}
if(m_S != null){
sbXml.Append(" S=\"");
sbXml.AppendAttribute(m_S);
sbXml.Append("\"");
}
if(m_T != null){
sbXml.Append(" T=\"");
sbXml.AppendAttribute(m_T);
sbXml.Append("\"");
}
sbXml.Append(">\r\n");
// A null child is left out entirely rather than written as an empty element.
if(m_ECU_INSTANCE_REF!=null){m_ECU_INSTANCE_REF.ToXml(sbXml,"ECU-INSTANCE-REF","ECU-INSTANCE-REF-CONDITIONALECU-INSTANCE-REF");}
if(m_VARIATION_POINT!=null){m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");}
sbXml.AppendEnd(sTag);
}
public static ECU_INSTANCE_REF_CONDITIONAL FromXml(string sXml)
{
LibraryGuard.Check();
// The scanner is disposed when the using block ends. The out flag from Scan is discarded because a
// top-level caller has no enclosing end tag to check.
using (XmlScanner s=new XmlScanner(sXml, "ECU-INSTANCE-REF-CONDITIONAL", false)){ return Scan(s, out _); }
}
internal unsafe static ECU_INSTANCE_REF_CONDITIONAL Scan(XmlScanner s, out bool bScanEndTag)
	{
		ECU_INSTANCE_REF_CONDITIONAL tf = new ECU_INSTANCE_REF_CONDITIONAL();
		Boolean s_found = false;
		Boolean T_found = false;
		// Each pass compares the next characters against fixed values, first for S and then for T.
		// A second S or T throws AttributeAlreadyRead. On '>' or "/>" the loop stops; any other
		// attribute is skipped by SkipAttribute. ExpectedFault names the attribute currently being
		// tested.
		for(;;) {
			s.SkipWhitespace();
			s.MinChars(2);
			s.ExpectedFault = "S";
			if (*(UInt32*)(s.Chars + s.i) == 3997779) { s.i += 2; if ( s_found ) { throw new XmlScanException(Error.AttributeAlreadyRead,"S",s.Context); }tf.m_S = s.ReadAttributeValue(); s_found = true; }
			else { s.ExpectedFault = "T"; if (*(UInt32*)(s.Chars + s.i) == 3997780) { s.i += 2; if ( T_found ) { throw new XmlScanException(Error.AttributeAlreadyRead,"T",s.Context); }tf.m_T = s.ReadAttributeValue(); T_found = true; }
else { if (*(UInt16*)(s.Chars + s.i) == 62 || (*(UInt16*)(s.Chars + s.i) == '/' && *(UInt16*)(s.Chars + s.i + 1) == 62)) { break; } s.SkipAttribute();	} }
		}
		// bScanEndTag stays true after a plain '>'. Otherwise ScanStartTagEnd decides whether
		// child content and an end tag follow.
		s.ExpectedFault = null; bScanEndTag = true;
		if (*(UInt16*)(s.Chars + s.i) == '>') { s.i++; } else { bScanEndTag = s.ScanStartTagEnd(); }
		if (bScanEndTag)
	{
			s.SkipWhitespace();
			// The tag name is pushed before the probe. s.Depth is decremented again at the end of
			// this step whether or not the child was present.
			s.Depth++; s.Tags[s.Depth] = "ECU-INSTANCE-REF";
		s.MinChars(18);
		// The child counts as present only if all of the fixed-value comparisons match and
		// PushOfs(17) succeeds. Otherwise m_ECU_INSTANCE_REF stays null.
		if (*(UInt16*)(s.Chars + s.i) == '<' && *(UInt16*)(s.Chars + s.i + 1) == 'E'
		    && *(UInt64*)(s.Chars + s.i + 1) == 12666739028590661 && *(UInt64*)(s.Chars + s.i + 5) == 23644254531092553 
		    && *(UInt64*)(s.Chars + s.i + 9) == 19422061160955969 && *(UInt64*)(s.Chars + s.i + 13) == 19703544727863341 
		    && s.PushOfs(17))
	{s.i += 17;Boolean b_bScanEndTag;tf.m_ECU_INSTANCE_REF = ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF.Scan(s, out b_bScanEndTag);
						// The closing tag's 18 characters are compared with fixed values. A
						// mismatch goes to PopAndResetExpectedFaults, but the index still moves 18
						// characters. A '>' is consumed directly; anything else goes to
						// SkipUntilFoundChar.
						if (b_bScanEndTag)
					{s.MinChars(19); if (*(UInt32*)(s.Chars + s.i) != 3080252 || *(UInt64*)(s.Chars + s.i + 2) != 12666739028590661 || *(UInt64*)(s.Chars + s.i + 6) != 23644254531092553 || *(UInt64*)(s.Chars + s.i + 10) != 19422061160955969 || *(UInt64*)(s.Chars + s.i + 14) != 19703544727863341) { s.PopAndResetExpectedFaults("ECU-INSTANCE-REF"); }s.i += 18;if (*(UInt16*)(s.Chars + s.i) == '>') { s.i++; } else { s.SkipUntilFoundChar(); }
			}
	}
		s.Depth--;
			s.SkipWhitespace();
			s.Depth++; s.Tags[s.Depth] = "VARIATION-POINT";
		s.MinChars(17);
		// VARIATION-POINT is probed only after the ECU-INSTANCE-REF step. A VARIATION-POINT that
		// appears before ECU-INSTANCE-REF is still read here, but an ECU-INSTANCE-REF after it is
		// not.
		if (*(UInt16*)(s.Chars + s.i) == '<' && *(UInt16*)(s.Chars + s.i + 1) == 'V'
		    && *(UInt64*)(s.Chars + s.i + 1) == 20548025491456086 && *(UInt64*)(s.Chars + s.i + 5) == 22236836698259521 
		    && *(UInt64*)(s.Chars + s.i + 9) == 22236866760474702 && *(UInt32*)(s.Chars + s.i + 13) == 5111881 
		    && *(UInt16*)(s.Chars + s.i + 15) == 84 && s.PushOfs(16))
	{s.i += 16;Boolean b_bScanEndTag;tf.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out b_bScanEndTag);
						if (b_bScanEndTag)
					{s.MinChars(18); if (*(UInt32*)(s.Chars + s.i) != 3080252 || *(UInt64*)(s.Chars + s.i + 2) != 20548025491456086 || *(UInt64*)(s.Chars + s.i + 6) != 22236836698259521 || *(UInt64*)(s.Chars + s.i + 10) != 22236866760474702 || *(UInt32*)(s.Chars + s.i + 14) != 5111881 || *(UInt16*)(s.Chars + s.i + 16) != 84) { s.PopAndResetExpectedFaults("VARIATION-POINT"); }s.i += 17;if (*(UInt16*)(s.Chars + s.i) == '>') { s.i++; } else { s.SkipUntilFoundChar(); }
			}
	}
		s.Depth--;
		s.SkipWhitespace();
			}
		else
	{
	// Without element content, the returned object carries only the S and T values that were read.
	s.SkipWhitespace(); }
		return tf;
	}
}
}
