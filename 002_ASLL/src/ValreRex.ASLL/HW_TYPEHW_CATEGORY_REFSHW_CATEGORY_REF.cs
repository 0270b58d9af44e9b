/*
 * Represents one category reference: a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and the element's text in Value. WriteXml emits the
 * opening tag with the set attributes, the escaped text and the end tag. FromXml reads attributes
 * in any order, throws on a repeated attribute or a missing DEST, then collects the text. DEST
 * names come from the HW_CATEGORY__SUBTYPES_ENUM__e__ENUM.Names table in both directions.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF : ARRefBase
  {

    protected HW_CATEGORY__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public HW_CATEGORY__SUBTYPES_ENUM DEST
    {
    get { return m_DEST; }
    set { m_DEST = value; }
    }
    public string Value
    {
    get { return m_Value; }
    set { m_Value = value; }
    }


    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    this.WriteXml(sbXml, sTag, sType);
    sbXml.Append("\r\n");
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
    // Size estimate: fixed counts for the tag, brackets and each attribute's name and quotes, plus
    // eight per character of each present value. For example, a 15-character tag with S = "ab" and
    // nothing else gives 5+15+8+11+5+16+5+8+19+9+38+12 = 151.
    int nLen = 5 + sTag.Length + 8 + 11 + 5  + (m_S != null ? m_S.Length * 8 : 0) + 5  + (m_T != null ? m_T.Length * 8 : 0) + 8  + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19  + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9  + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 38 + 12; 
    sbXml.Reserve((uint)nLen);
    sbXml.Append('<');
    sbXml.Append(sTag);
    // xsi:type is written only when the caller's expected type name differs from this class's
    // name.
    if(sType != "HW-TYPEHW-CATEGORY-REFSHW-CATEGORY-REF")
    {
    sbXml.Append(" xsi:type=\"HW-TYPEHW-CATEGORY-REFSHW-CATEGORY-REF\"");
    }
    // DEST is always written as an attribute. The optional attributes that follow are written only
    // when non-null, and each value is escaped.
    sbXml.Append(" DEST=\"");
    if((int)m_DEST < 1)
    {
    sbXml.AppendRaw(HW_CATEGORY__SUBTYPES_ENUM__e__ENUM.Names[(int)m_DEST]);
    }
    sbXml.Append('"');
    if(null != m_S)
    {
    sbXml.Append(" S=\"");
    sbXml.AppendEscaped(m_S);
    sbXml.Append('"');
    }
    if(null != m_T)
    {
    sbXml.Append(" T=\"");
    sbXml.AppendEscaped(m_T);
    sbXml.Append('"');
    }
    if(null != m_BASE)
    {
    sbXml.Append(" BASE=\"");
    sbXml.AppendEscaped(m_BASE);
    sbXml.Append('"');
    }
    if(null != m_BLUEPRINT_VALUE)
    {
    sbXml.Append(" BLUEPRINT-VALUE=\"");
    sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
    sbXml.Append('"');
    }
    if(null != m_INDEX)
    {
    sbXml.Append(" INDEX=\"");
    sbXml.AppendEscaped(m_INDEX);
    sbXml.Append('"');
    }
    sbXml.Append('>');
    // A null Value produces an empty element body.
    if(null != m_Value)
    {
    sbXml.AppendEscaped(m_Value);
    }
    sbXml.EndTag(sTag);
    }
    public static HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF FromXml(string sXml)
    {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    using (XmlScan s = new XmlScan(sXml, "HW-CATEGORY-REF", false))
    {
    bool bScanEndTag;
    return FromXml(s, out bScanEndTag);
    }
    }
    /// <summary>
    /// Each loop pass sets GivenTag to the attribute being tested and compares the buffer against
    /// fixed constants for that name followed by '='. On a match it advances past the name, throws
    /// Duplicate if the attribute was seen already, and scans the value.
    /// </summary>
    internal static unsafe HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF FromXml(XmlScan s, out bool bScanEndTag)
    {
    HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF v = new HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF();
    bool bDEST = false;
    bool bS = false;
    bool bT = false;
    bool bBASE = false;
    bool bBLUEPRINT_VALUE = false;
    bool bINDEX = false;
    int c;
    for(;;)
    {
    s.EatWhitespaceChars();
    // Makes the longest comparison readable; the BLUEPRINT-VALUE test advances 16 characters.
    s.Reserve(16);
    s.GivenTag = "DEST";
    if((s.Buf[s.Pos+1] == 'E' && (*(long*)(&s.Buf[s.Pos+0]) == 23644254530502724L) && (s.Buf[s.Pos+4] == '=')))
    {
    s.Pos += 5;
    if(bDEST) { throw new XmlScanException(Error.Duplicate, "DEST", s.Line); }
    // The integer from GetEnum is cast straight to the enum, and WriteXml indexes Names by the
    // same integer, so table order and enum values must agree.
    c = s.GetEnum(HW_CATEGORY__SUBTYPES_ENUM__e__ENUM.Names);
    v.m_DEST = (HW_CATEGORY__SUBTYPES_ENUM)c;
    bDEST = true;
    continue;
    }
    s.GivenTag = "S";
    if((*(uint*)(&s.Buf[s.Pos+0]) == 0x3D0053U))
    {
    s.Pos += 2;
    if(bS) { throw new XmlScanException(Error.Duplicate, "S", s.Line); }
    v.m_S = s.ScanString();
    bS = true;
    continue;
    }
    s.GivenTag = "T";
    if((*(uint*)(&s.Buf[s.Pos+0]) == 0x3D0054U))
    {
    s.Pos += 2;
    if(bT) { throw new XmlScanException(Error.Duplicate, "T", s.Line); }
    v.m_T = s.ScanString();
    bT = true;
    continue;
    }
    s.GivenTag = "BASE";
    if((s.Buf[s.Pos+1] == 'A' && (*(long*)(&s.Buf[s.Pos+0]) == 19422129879580738L) && (s.Buf[s.Pos+4] == '=')))
    {
    s.Pos += 5;
    if(bBASE) { throw new XmlScanException(Error.Duplicate, "BASE", s.Line); }
    v.m_BASE = s.ScanString();
    bBASE = true;
    continue;
    }
    s.GivenTag = "BLUEPRINT-VALUE";
    if((s.Buf[s.Pos+1] == 'L' && (*(long*)(&s.Buf[s.Pos+0]) == 19422138470236226L) && (*(long*)(&s.Buf[s.Pos+4]) == 21955361721417808L) && (*(long*)(&s.Buf[s.Pos+8]) == 18296242856329300L) && (*(long*)(&s.Buf[s.Pos+12]) == 17170269937664076L)))
    {
    s.Pos += 16;
    if(bBLUEPRINT_VALUE) { throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.Line); }
    v.m_BLUEPRINT_VALUE = s.ScanString();
    bBLUEPRINT_VALUE = true;
    continue;
    }
    s.GivenTag = "INDEX";
    if((s.Buf[s.Pos+1] == 'N' && (*(long*)(&s.Buf[s.Pos+0]) == 19422065455923273L) && (*(uint*)(&s.Buf[s.Pos+4]) == 0x3D0058U)))
    {
    s.Pos += 6;
    if(bINDEX) { throw new XmlScanException(Error.Duplicate, "INDEX", s.Line); }
    v.m_INDEX = s.ScanString();
    bINDEX = true;
    continue;
    }
    // Attribute parsing stops at '>' or '/>'. Any other text goes to ScanOther before the next
    // pass.
    if(s.Buf[s.Pos] == '>' || (s.Buf[s.Pos] == '/' && s.Buf[s.Pos+1] == '>'))
    {
    break;
    }
    s.ScanOther();
    }
    s.GivenTag = null;
    // DEST is mandatory; the error reports the element type name, not the attribute name.
    if(!bDEST) { throw new XmlScanException(Error.Missing, "HW-TYPEHW-CATEGORY-REFSHW-CATEGORY-REF", s.Line); }
    bScanEndTag = true;
    if(s.Buf[s.Pos] == '>')
    {
    s.Pos += 1;
    }
    else
    {
    bScanEndTag = s.ScanEndTag();
    }
    // When bScanEndTag is true, Value is the text up to the next markup plus any CDATA section.
    // Otherwise Value stays null. The caller uses the returned flag to decide whether to read a
    // closing tag.
    if(bScanEndTag)
    {
    string sBetweenChildren = s.ScanTextToString();
    v.Value = sBetweenChildren + s.ScanCData();
    s.EatWhitespaceChars();
    }
    else
    {
    s.EatWhitespaceChars();
    }
    return v;
    }

    }
}
