/*
 * Holds a list of HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF items and serialises them as repeated
 * HW-CATEGORY-REF elements inside one wrapper element. Writing emits the wrapper's opening tag,
 * each non-null item, and the end tag. Reading parses the wrapper tag, then repeatedly parses
 * child elements and checks the closing tag of each until another construct appears.
 * VToolbox.INSTANCE.require() runs first on both public paths. With no children, the list remains
 * null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_TYPEHW_CATEGORY_REFS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class HW_TYPEHW_CATEGORY_REFS
  {

    protected List<HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF> m_HW_CATEGORY_REF;
    public List<HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF> HW_CATEGORY_REF
    {
    get { return m_HW_CATEGORY_REF; }
    set { m_HW_CATEGORY_REF = value; }
    }


    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    this.WriteXml(sbXml, sTag);
    sbXml.Append("\r\n");
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
    // Covers '<', the name, '>' and CRLF plus one spare. For example, "HW-CATEGORY-REFS" (16
    // characters) gives 21.
    int nLen = 5 + sTag.Length;
     
    sbXml.Reserve((uint)nLen);
    sbXml.Append('<');
    sbXml.Append(sTag);
    sbXml.Append('>', '\r', '\n');
    if (null != m_HW_CATEGORY_REF)
    {
    foreach (var o in m_HW_CATEGORY_REF)
    {
    // The type passed equals the child's own type name, so the child's WriteXml adds no xsi:type
    // attribute.
    if (null != o) o.ToXml(sbXml, "HW-CATEGORY-REF", "HW-TYPEHW-CATEGORY-REFSHW-CATEGORY-REF");
    }
    }
    sbXml.EndTag(sTag);
    }
    public static HW_TYPEHW_CATEGORY_REFS FromXml(string sXml)
    {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    using (XmlScan s = new XmlScan(sXml, "HW-CATEGORY-REFS", false))
    {
    bool bScanEndTag;
    return FromXml(s, out bScanEndTag);
    }
    }
    /// <summary>
    /// Called with the cursor after the wrapper's name. If SkipAttributesUntilTagEnd returns false,
    /// no children are parsed and an empty object is returned.
    /// </summary>
    internal static unsafe HW_TYPEHW_CATEGORY_REFS FromXml(XmlScan s, out bool bScanEndTag)
    {
    HW_TYPEHW_CATEGORY_REFS v = new HW_TYPEHW_CATEGORY_REFS();
    bScanEndTag = true;
    if(s.Buf[s.Pos] == '>')s.Pos++;
    else bScanEndTag = s.SkipAttributesUntilTagEnd();
    if (bScanEndTag)
    {
    s.ElementDepth++;
    s.ElementStack[s.ElementDepth] = "HW-CATEGORY-REF";
    for(;;)
    {
    s.EatWhitespaceChars();
    s.Reserve(17);
    // Recognises the child start tag by comparing against packed constants over the 17 reserved
    // characters. CheckLen(16) then confirms the match before the cursor moves past it.
    if((s.Buf[s.Pos+0] == '<' && s.Buf[s.Pos+1] == 'H' && (*(long*)(&s.Buf[s.Pos+1]) == 18859016718843976L) && (*(long*)(&s.Buf[s.Pos+5]) == 19985019704705089L) && (*(long*)(&s.Buf[s.Pos+9]) == 12666756209442895L) && (*(uint*)(&s.Buf[s.Pos+13]) == 4522066U) && (s.Buf[s.Pos+15] == 'F')) && s.CheckLen(16))
    {
    s.Pos += 16;
    if (null == v.m_HW_CATEGORY_REF) v.m_HW_CATEGORY_REF = new List<HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF>();
    bool bScan;
    v.m_HW_CATEGORY_REF.Add(HW_TYPEHW_CATEGORY_REFSHW_CATEGORY_REF.FromXml(s, out bScan));
    // bScan comes from the child's FromXml and is true only when it scanned content. In that case
    // '</' and the 15-character name (17 in total) are expected next; otherwise CheckEndTag
    // handles the mismatch.
    if(bScan)
    {
    s.Reserve(18);
    if((s.Buf[s.Pos+0] != '<' || s.Buf[s.Pos+1] != '/' || ((s.Buf[s.Pos+1] != '/' || s.Buf[s.Pos+2] != 'H' || s.Buf[s.Pos+3] != 'W') || s.Buf[s.Pos+4] != '-' || s.Buf[s.Pos+5] != 'C' || s.Buf[s.Pos+6] != 'A' || s.Buf[s.Pos+7] != 'T' || s.Buf[s.Pos+8] != 'E' || s.Buf[s.Pos+9] != 'G' || s.Buf[s.Pos+10] != 'O' || s.Buf[s.Pos+11] != 'R' || s.Buf[s.Pos+12] != 'Y' || s.Buf[s.Pos+13] != '-' || s.Buf[s.Pos+14] != 'R' || s.Buf[s.Pos+15] != 'E' || s.Buf[s.Pos+16] != 'F')))s.CheckEndTag("HW-CATEGORY-REF");
    s.Pos += 17;
    if(s.Buf[s.Pos] == '>') s.Pos++;
    else s.ScanCloseTagEnd();
    }
    continue;
    }
    break;
    }
    // Shrinks list capacity to its count and pops the element-stack entry pushed before the loop.
    if(null != v.m_HW_CATEGORY_REF) v.m_HW_CATEGORY_REF.TrimExcess();
    s.ElementDepth--;
    s.EatWhitespaceChars();
    }
    else s.EatWhitespaceChars();
    return v;
    }

    }
}
