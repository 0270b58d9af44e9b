/*
 * Converts a reference element to an object and back. The element has a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. Writing
 * turns DEST into text by indexing EnumTexts.ATP_FEATURE__SUBTYPES_ENUM_text and escapes the text
 * content. Reading loops over the attributes, maps DEST back through that same table and then
 * collects the text. Because both directions use one table, an enum value and its text have to
 * stay at matching positions.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AnyInstanceRefcontextElementRef;
using System.Xml.Serialization;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ANY_INSTANCE_REFCONTEXT_ELEMENT_REF: ARRefBase
{
  /// <summary>
  /// Required: reading throws MissingAttribute when DEST is absent, and writing always emits it.
  /// </summary>
  protected ATP_FEATURE__SUBTYPES_ENUM m_DEST;
  public ATP_FEATURE__SUBTYPES_ENUM DEST
  {
	get { return m_DEST; }
	set { m_DEST = value; }
  }
  /// <summary>
  /// Text content of the element; null leaves the body between the tags empty.
  /// </summary>
  protected string m_Value;
  public string Value
  {
	get { return m_Value; }
	set { m_Value = value; }
  }

  public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
	Startup.Init();
	ToXmlEx(sbXml, sTag, sType);
	sbXml.Write((char)13, (char)10);
  }

  internal void ToXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
	// Start-tag size estimate: 8 per attribute character plus fixed markup amounts. For tag
	// "CONTEXT-ELEMENT-REF" with no string attributes set: 5+19+8+44+5+5+8+19+9+35+12 = 169.
	int xmlLength = 5+sTag.Length+8+44+
	5+((m_S!=null)?m_S.Length*8:0)+5+((m_T!=null)?m_T.Length*8:0)+8+((m_BASE!=null)?m_BASE.Length*8:0)+
	19+((m_BLUEPRINT_VALUE!=null)?m_BLUEPRINT_VALUE.Length*8:0)+9+((m_INDEX!=null)?m_INDEX.Length*8:0)+35+12;
	sbXml.ExpandBuffer((uint)(xmlLength));
	sbXml.Write('<');
	sbXml.Write(sTag);
	if (sType!="ANY-INSTANCE-REFCONTEXT-ELEMENT-REF")
	  sbXml.Write(" xsi:type=\"ANY-INSTANCE-REFCONTEXT-ELEMENT-REF\"");
	sbXml.Write(" DEST=\"");
	// Only values below 95 are looked up in the text table; a value of 95 or more writes DEST="".
	if ((int)m_DEST < 95)
	  sbXml.WriteStringWithoutCheck(EnumTexts.ATP_FEATURE__SUBTYPES_ENUM_text[(int)m_DEST]);
	sbXml.Write('"');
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
	if (m_BASE!=null)
	{
	  sbXml.Write(" BASE=\"");
	  sbXml.WriteXmlString(m_BASE);
	  sbXml.Write('"');
	}
	if (m_BLUEPRINT_VALUE!=null)
	{
	  sbXml.Write(" BLUEPRINT-VALUE=\"");
	  sbXml.WriteXmlString(m_BLUEPRINT_VALUE);
	  sbXml.Write('"');
	}
	if (m_INDEX!=null)
	{
	  sbXml.Write(" INDEX=\"");
	  sbXml.WriteXmlString(m_INDEX);
	  sbXml.Write('"');
	}
	// Unlike ANNOTATION, no CR LF follows '>', so the text starts directly after the tag.
	sbXml.Write('>');

	if (m_Value != null)
	  sbXml.WriteXmlString(m_Value);

	sbXml.WriteEndTag(sTag);
  }

  public static ANY_INSTANCE_REFCONTEXT_ELEMENT_REF FromXml(string sXml)
  {
	Startup.Init();
	// The scanner is told to expect the root tag CONTEXT-ELEMENT-REF, not the class's type name.
	using (XmlScanner s = new XmlScanner(sXml,"CONTEXT-ELEMENT-REF",false))
	{
	  bool bScanEndTag;
	  return FromXmlEx(s, out bScanEndTag);
	}
  }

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
  /// Same contract as ANNOTATION.FromXmlEx: the tag name is already consumed, and bScanEndTag tells
  /// the caller whether a closing tag remains.
  /// </summary>
  internal static ANY_INSTANCE_REFCONTEXT_ELEMENT_REF FromXmlEx(XmlScanner s, out bool bScanEndTag)
  {
	ANY_INSTANCE_REFCONTEXT_ELEMENT_REF tANY_INSTANCE_REFCONTEXT_ELEMENT_REF_obj = new ANY_INSTANCE_REFCONTEXT_ELEMENT_REF();

	bool bFound_DEST = false;
	bool bFound_S = false;
	bool bFound_T = false;
	bool bFound_BASE = false;
	bool bFound_BLUEPRINT_VALUE = false;
	bool bFound_INDEX = false;
	while(true)
	{
	  // ExpandBuffer(16) matches the longest candidate, "BLUEPRINT-VALUE=", so every IsAtBuffer
	  // test in this pass has enough characters.
	  s.SkipWhite(); s.ExpandBuffer(16); s.sTag = "DEST";
	  if (IsAtBuffer(s, "DEST="))
	  {
		s.bufPos += ((uint)5);

		if (bFound_DEST)
		  throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.sFileName);

		// The attribute text is matched against the same table ToXmlEx writes from, and the result
		// is cast to the enum.
		tANY_INSTANCE_REFCONTEXT_ELEMENT_REF_obj.m_DEST = (ATP_FEATURE__SUBTYPES_ENUM)s.GetEnumAttribute(EnumTexts.ATP_FEATURE__SUBTYPES_ENUM_text);
		bFound_DEST = true;
		continue;
	  }
	  s.sTag = "S";
	  if (IsAtBuffer(s, "S="))
	  {
		s.bufPos += ((uint)2);

		if (bFound_S)
		  throw new XmlScanException(Error.DuplicateAttribute, "S", s.sFileName);

		tANY_INSTANCE_REFCONTEXT_ELEMENT_REF_obj.m_S = s.GetAttributeValue();
		bFound_S = true;
		continue;
	  }
	  s.sTag = "T";
	  if (IsAtBuffer(s, "T="))
	  {
		s.bufPos += ((uint)2);

		if (bFound_T)
		  throw new XmlScanException(Error.DuplicateAttribute, "T", s.sFileName);

		tANY_INSTANCE_REFCONTEXT_ELEMENT_REF_obj.m_T = s.GetAttributeValue();
		bFound_T = true;
		continue;
	  }
	  s.sTag = "BASE";
	  if (IsAtBuffer(s, "BASE="))
	  {
		s.bufPos += ((uint)5);

		if (bFound_BASE)
		  throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.sFileName);

		tANY_INSTANCE_REFCONTEXT_ELEMENT_REF_obj.m_BASE = s.GetAttributeValue();
		bFound_BASE = true;
		continue;
	  }
	  s.sTag = "BLUEPRINT-VALUE";
	  if (IsAtBuffer(s, "BLUEPRINT-VALUE="))
	  {
		s.bufPos += ((uint)16);

		if (bFound_BLUEPRINT_VALUE)
		  throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sFileName);

		tANY_INSTANCE_REFCONTEXT_ELEMENT_REF_obj.m_BLUEPRINT_VALUE = s.GetAttributeValue();
		bFound_BLUEPRINT_VALUE = true;
		continue;
	  }
	  s.sTag = "INDEX";
	  if (IsAtBuffer(s, "INDEX="))
	  {
		s.bufPos += ((uint)6);

		if (bFound_INDEX)
		  throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.sFileName);

		tANY_INSTANCE_REFCONTEXT_ELEMENT_REF_obj.m_INDEX = s.GetAttributeValue();
		bFound_INDEX = true;
		continue;
	  }
	  // Check out complete tag
	  if (IsAtBuffer(s, ">") || IsAtBuffer(s, "/>"))
		break;
	  // Unknown attribute
	  s.ScanUnknownAttribute();
	}
	s.sTag = null;
	// Checked only after the loop, so DEST may appear anywhere among the attributes.
	if (!bFound_DEST)
	 throw new XmlScanException(Error.MissingAttribute, "ANY-INSTANCE-REFCONTEXT-ELEMENT-REF", s.sFileName);

	bScanEndTag = true;
	// Skip '>'
	if (IsAtBuffer(s, ">"))
	  s.bufPos++;
	else	// Tag might be closed
	  bScanEndTag = s.ScanEndTag();

	// A self-closed element leaves Value null.
	if (!bScanEndTag)
	{
	  s.SkipWhite();
	  return tANY_INSTANCE_REFCONTEXT_ELEMENT_REF_obj;
	}

	// Get content
	string sTemp = s.GetStringWithNoTag();
	// Value is the text up to the next tag joined with whatever ScanTag returns; bScanEndTag stays
	// true so the caller reads the closing tag.
	tANY_INSTANCE_REFCONTEXT_ELEMENT_REF_obj.m_Value = sTemp + s.ScanTag();

	s.SkipWhite();
	return tANY_INSTANCE_REFCONTEXT_ELEMENT_REF_obj;
  }
}
}
