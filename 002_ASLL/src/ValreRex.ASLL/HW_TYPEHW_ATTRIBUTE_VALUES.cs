/*
 * Holds a list of HW_ATTRIBUTE_VALUE children and converts it to and from XML. ToXml writes the
 * opening tag, then each non-null child as a HW-ATTRIBUTE-VALUE element, then the end tag and a
 * line break. The public FromXml opens a scanner on a string and passes it to the internal
 * FromXml, which reads child elements one after another until something else appears. Both public
 * entry points call VToolbox.INSTANCE.require() before any work. The list stays null when nothing
 * is assigned or read.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_TYPEHW_ATTRIBUTE_VALUES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class HW_TYPEHW_ATTRIBUTE_VALUES
  {

    protected List<HW_ATTRIBUTE_VALUE> m_HW_ATTRIBUTE_VALUE;
    public List<HW_ATTRIBUTE_VALUE> HW_ATTRIBUTE_VALUE
    {
    get { return m_HW_ATTRIBUTE_VALUE; }
    set { m_HW_ATTRIBUTE_VALUE = value; }
    }


    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    this.WriteXml(sbXml, sTag);
    sbXml.Append("\r\n");
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
    // Reserves room for the opening tag only: '<', the name, '>' and CRLF, plus one spare. For
    // example, a tag of "HW-ATTRIBUTE-VALUES" (19 characters) reserves 24.
    int nLen = 5 + sTag.Length;
     
    sbXml.Reserve((uint)nLen);
    sbXml.Append('<');
    sbXml.Append(sTag);
    sbXml.Append('>', '\r', '\n');
    if (null != m_HW_ATTRIBUTE_VALUE)
    {
    foreach (var o in m_HW_ATTRIBUTE_VALUE)
    {
    // Null entries are skipped without output, so the written element count can be lower than the
    // list's Count.
    if (null != o) o.ToXml(sbXml, "HW-ATTRIBUTE-VALUE", "HW-ATTRIBUTE-VALUE");
    }
    }
    sbXml.EndTag(sTag);
    }
    public static HW_TYPEHW_ATTRIBUTE_VALUES FromXml(string sXml)
    {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    using (XmlScan s = new XmlScan(sXml, "HW-ATTRIBUTE-VALUES", false))
    {
    bool bScanEndTag;
    return FromXml(s, out bScanEndTag);
    }
    }
    /// <summary>
    /// Expects the cursor just after the element name of the opening tag. bScanEndTag tells the
    /// caller whether content was scanned and a closing tag must follow. When
    /// SkipAttributesUntilTagEnd returns false, no children are read and an empty object is
    /// returned.
    /// </summary>
    internal static unsafe HW_TYPEHW_ATTRIBUTE_VALUES FromXml(XmlScan s, out bool bScanEndTag)
    {
    HW_TYPEHW_ATTRIBUTE_VALUES v = new HW_TYPEHW_ATTRIBUTE_VALUES();
    bScanEndTag = true;
    if(s.Buf[s.Pos] == '>')s.Pos++;
    else bScanEndTag = s.SkipAttributesUntilTagEnd();
    if (bScanEndTag)
    {
    // Pushes the expected child name onto the scanner's element stack for the duration of the
    // loop.
    s.ElementDepth++;
    s.ElementStack[s.ElementDepth] = "HW-ATTRIBUTE-VALUE";
    for(;;)
    {
    s.EatWhitespaceChars();
    s.Reserve(20);
    // Tests for the child start tag by comparing buffer characters against fixed constants, after
    // Reserve(20) has made them readable. CheckLen(19) confirms the match. Any other content ends
    // the loop.
    if((s.Buf[s.Pos+0] == '<' && s.Buf[s.Pos+1] == 'H' && (*(long*)(&s.Buf[s.Pos+1]) == 18296066765422664L) && (*(long*)(&s.Buf[s.Pos+5]) == 20548025492701268L) && (*(long*)(&s.Buf[s.Pos+9]) == 19422134175858754L) && (*(long*)(&s.Buf[s.Pos+13]) == 21392377408520237L) && (*(uint*)(&s.Buf[s.Pos+17]) == 4522069U)) && s.CheckLen(19))
    {
    s.Pos += 19;
    if (null == v.m_HW_ATTRIBUTE_VALUE) v.m_HW_ATTRIBUTE_VALUE = new List<HW_ATTRIBUTE_VALUE>();
    bool bScan;
    v.m_HW_ATTRIBUTE_VALUE.Add(global::ValreRex.ASLL.HW_ATTRIBUTE_VALUE.FromXml(s, out bScan));
    // When the child reported content, its closing tag must come next. A mismatch goes to
    // CheckEndTag; the cursor then skips 20 characters ('</' plus the name) and finishes at '>'.
    if(bScan)
    {
    s.Reserve(21);
    if((s.Buf[s.Pos+0] != '<' || s.Buf[s.Pos+1] != '/' || ((s.Buf[s.Pos+1] != '/' || s.Buf[s.Pos+2] != 'H' || s.Buf[s.Pos+3] != 'W') || s.Buf[s.Pos+4] != '-' || s.Buf[s.Pos+5] != 'A' || s.Buf[s.Pos+6] != 'T' || s.Buf[s.Pos+7] != 'T' || s.Buf[s.Pos+8] != 'R' || s.Buf[s.Pos+9] != 'I' || s.Buf[s.Pos+10] != 'B' || s.Buf[s.Pos+11] != 'U' || s.Buf[s.Pos+12] != 'T' || s.Buf[s.Pos+13] != 'E' || s.Buf[s.Pos+14] != '-' || s.Buf[s.Pos+15] != 'V' || s.Buf[s.Pos+16] != 'A' || s.Buf[s.Pos+17] != 'L' || s.Buf[s.Pos+18] != 'U' || s.Buf[s.Pos+19] != 'E')))s.CheckEndTag("HW-ATTRIBUTE-VALUE");
    s.Pos += 20;
    if(s.Buf[s.Pos] == '>') s.Pos++;
    else s.ScanCloseTagEnd();
    }
    continue;
    }
    break;
    }
    // Releases spare list capacity once reading is complete.
    if(null != v.m_HW_ATTRIBUTE_VALUE) v.m_HW_ATTRIBUTE_VALUE.TrimExcess();
    // Pops the entry pushed before the loop, keeping the stack depth balanced.
    s.ElementDepth--;
    s.EatWhitespaceChars();
    }
    else s.EatWhitespaceChars();
    return v;
    }

    }
}
