/*
 * Converts an ANNOTATION XML element to an object and back. Writing emits the start tag with
 * optional S and T attributes, then the LABEL, ANNOTATION-ORIGIN and ANNOTATION-TEXT children in
 * that fixed order, and each child writes itself. Reading first runs an attribute loop, then tries
 * each child in the same order, passing the shared scanner to the child's FromXmlEx. The scanner's
 * position, buffer and tag stack are shared state that every step advances, so the read order has
 * to match the write order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ANNOTATION;
using System.Xml.Serialization;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ANNOTATION : ARObjectBase
{
  protected MULTILANGUAGE_LONG_NAME m_LABEL;
  public MULTILANGUAGE_LONG_NAME LABEL
  {
	get { return m_LABEL; }
	set { m_LABEL = value; }
  }

  protected STRING m_ANNOTATION_ORIGIN;
  public STRING ANNOTATION_ORIGIN
  {
	get { return m_ANNOTATION_ORIGIN; }
	set { m_ANNOTATION_ORIGIN = value; }
  }

  protected DOCUMENTATION_BLOCK m_ANNOTATION_TEXT;
  public DOCUMENTATION_BLOCK ANNOTATION_TEXT
  {
	get { return m_ANNOTATION_TEXT; }
	set { m_ANNOTATION_TEXT = value; }
  }

  /// <summary>
  /// Public entry point: runs Startup.Init first, then appends CR LF after the end tag so
  /// successive top-level elements land on separate lines.
  /// </summary>
  public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
	Startup.Init();
	ToXmlEx(sbXml, sTag, sType);
	sbXml.Write((char)13, (char)10);
  }

  internal void ToXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
	// Reserves buffer room for the start tag: 8 per attribute character plus fixed markup amounts.
	// For sTag "ANNOTATION", S = "ab" and no T: 5+10+5+16+5+0+10+12 = 63.
	int xmlLength = 5+sTag.Length+5+((m_S!=null)?m_S.Length*8:0)+5+((m_T!=null)?m_T.Length*8:0)+10+12;
	sbXml.ExpandBuffer((uint)(xmlLength));
	sbXml.Write('<');
	sbXml.Write(sTag);
	if (sType!="ANNOTATION")
	  sbXml.Write(" xsi:type=\"ANNOTATION\"");
	if (m_S!=null)
	{
	  sbXml.Write(" S=\"");
	  sbXml.WriteXmlString(m_S);
	  sbXml.Write('"');
	}
	if (m_T!=null)
	{
	  sbXml.Write(" T=\"");
	  sbXml.WriteXmlString(m_T);
	  sbXml.Write('"');
	}
	sbXml.Write('>', (char)13, (char)10);

	// Null children are skipped, so an object without children writes only the start tag, CR LF
	// and the end tag.
	if (m_LABEL != null)
	{ m_LABEL.ToXml(sbXml,"LABEL","MULTILANGUAGE-LONG-NAME"); }
	if (m_ANNOTATION_ORIGIN != null)
	{ m_ANNOTATION_ORIGIN.ToXml(sbXml,"ANNOTATION-ORIGIN","STRING"); }
	if (m_ANNOTATION_TEXT != null)
	{ m_ANNOTATION_TEXT.ToXml(sbXml,"ANNOTATION-TEXT","DOCUMENTATION-BLOCK"); }

	sbXml.WriteEndTag(sTag);
  }

  public static ANNOTATION FromXml(string sXml)
  {
	Startup.Init();
	using (XmlScanner s = new XmlScanner(sXml,"ANNOTATION",false))
	{
	  bool bScanEndTag;
	  return FromXmlEx(s, out bScanEndTag);
	}
  }

  /// <summary>
  /// Compares sText with the characters at the current position without moving it or checking
  /// length, so callers call ExpandBuffer with at least sText.Length beforehand.
  /// </summary>
  private static unsafe bool IsAtBuffer(XmlScanner s, string sText)
  {
	char* pCur = (char*)(void*)s.pBuf + s.bufPos;
	for (int i = 0; i < sText.Length; i++)
	{
	  if (pCur[i] != sText[i])
		return false;
	}
	return true;
  }

  /// <summary>
  /// Reads one element whose tag name the caller has already consumed. bScanEndTag comes back true
  /// when the start tag ended with '&gt;', meaning the caller must still read the closing tag.
  /// </summary>
  internal static ANNOTATION FromXmlEx(XmlScanner s, out bool bScanEndTag)
  {
	ANNOTATION tANNOTATION_obj = new ANNOTATION();

	bool bFound_S = false;
	bool bFound_T = false;
	while(true)
	{
	  // Each pass either matches a known attribute or hands an unknown one to
	  // ScanUnknownAttribute; the loop stops at '>' or '/>' without consuming it.
	  s.SkipWhite();
	  s.ExpandBuffer(2); s.sTag = "S";
	  if (IsAtBuffer(s, "S="))
	  {
		s.bufPos += ((uint)2);

		// A repeated attribute aborts the read instead of keeping the last value.
		if (bFound_S)
		  throw new XmlScanException(Error.DuplicateAttribute, "S", s.sFileName);

		tANNOTATION_obj.m_S = s.GetAttributeValue();
		bFound_S = true;
		continue;
	  }
	  s.sTag = "T";
	  if (IsAtBuffer(s, "T="))
	  {
		s.bufPos += ((uint)2);

		if (bFound_T)
		  throw new XmlScanException(Error.DuplicateAttribute, "T", s.sFileName);

		tANNOTATION_obj.m_T = s.GetAttributeValue();
		bFound_T = true;
		continue;
	  }
	  // Check out complete tag
	  if (IsAtBuffer(s, ">") || IsAtBuffer(s, "/>"))
		break;
	  // Unknown attribute
	  s.ScanUnknownAttribute();
	}
	s.sTag = null;

	// If no '>' follows, ScanEndTag decides whether the element is already closed.
	bScanEndTag = true;
	// Skip '>'
	if (IsAtBuffer(s, ">"))
	  s.bufPos++;
	else	// Tag might be closed
	  bScanEndTag = s.ScanEndTag();

	// A closed element has no children, so only the attributes are set.
	if (!bScanEndTag)
	{
	  s.SkipWhite();
	  return tANNOTATION_obj;
	}

	s.SkipWhite();
	// Each child pushes its name one level deeper on aTagStack and pops it afterwards whether
	// found or not. ExpandBuffer(7) covers "<LABEL" plus one more character. Each child may be
	// absent.
	s.nTagLevel++; s.aTagStack[s.nTagLevel] = "LABEL"; s.ExpandBuffer(7);
	if (IsAtBuffer(s, "<LABEL") && s.IsEnough(((uint)6)) )
	{
	  s.bufPos += ((uint)6);
	  bool bScanEndTag_LABEL_Dummy;

	  tANNOTATION_obj.m_LABEL = MULTILANGUAGE_LONG_NAME.FromXmlEx(s, out bScanEndTag_LABEL_Dummy);

	  // If the child reports that its closing tag remains, "</LABEL" and '>' must follow,
	  // otherwise the scanner raises an error.
	  if (bScanEndTag_LABEL_Dummy)
	  {
		s.ExpandBuffer(8);
		if (!IsAtBuffer(s, "</LABEL"))
		  s.UnexpEndTagError("LABEL");

		s.bufPos += ((uint)7);
		// Skip '>'
		if (IsAtBuffer(s, ">"))
		  s.bufPos++;
		else
		  s.ScanExpectedError();
	  }
	}

	s.nTagLevel--;
	s.SkipWhite();
	s.nTagLevel++; s.aTagStack[s.nTagLevel] = "ANNOTATION-ORIGIN"; s.ExpandBuffer(19);
	if (IsAtBuffer(s, "<ANNOTATION-ORIGIN") && s.IsEnough(((uint)18)) )
	{
	  s.bufPos += ((uint)18);
	  bool bScanEndTag_ANNOTATION_ORIGIN_Dummy;

	  tANNOTATION_obj.m_ANNOTATION_ORIGIN = STRING.FromXmlEx(s, out bScanEndTag_ANNOTATION_ORIGIN_Dummy);

	  if (bScanEndTag_ANNOTATION_ORIGIN_Dummy)
	  {
		s.ExpandBuffer(20);
		if (!IsAtBuffer(s, "</ANNOTATION-ORIGIN"))
		  s.UnexpEndTagError("ANNOTATION-ORIGIN");

		s.bufPos += ((uint)19);
		// Skip '>'
		if (IsAtBuffer(s, ">"))
		  s.bufPos++;
		else
		  s.ScanExpectedError();
	  }
	}

	s.nTagLevel--;
	s.SkipWhite();
	s.nTagLevel++; s.aTagStack[s.nTagLevel] = "ANNOTATION-TEXT"; s.ExpandBuffer(17);
	if (IsAtBuffer(s, "<ANNOTATION-TEXT") && s.IsEnough(((uint)16)) )
	{
	  s.bufPos += ((uint)16);
	  bool bScanEndTag_ANNOTATION_TEXT_Dummy;

	  tANNOTATION_obj.m_ANNOTATION_TEXT = DOCUMENTATION_BLOCK.FromXmlEx(s, out bScanEndTag_ANNOTATION_TEXT_Dummy);

	  if (bScanEndTag_ANNOTATION_TEXT_Dummy)
	  {
		s.ExpandBuffer(18);
		if (!IsAtBuffer(s, "</ANNOTATION-TEXT"))
		  s.UnexpEndTagError("ANNOTATION-TEXT");

		s.bufPos += ((uint)17);
		// Skip '>'
		if (IsAtBuffer(s, ">"))
		  s.bufPos++;
		else
		  s.ScanExpectedError();
	  }
	}

	s.nTagLevel--;
	s.SkipWhite();

	// bScanEndTag is still true, so the caller reads the closing ANNOTATION tag.
	return tANNOTATION_obj;
  }
}
}
