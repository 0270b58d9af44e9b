/*
 * Converts two XML element types to and from text: a request configuration with optional S and T
 * attributes and three optional children, and a wrapper holding a list of name fragments. Writing
 * starts at ToXml, which calls an internal writer that emits the start tag, any set attributes,
 * each non-null child through the child's own ToXml, and then the closing tag. Parsing starts at a
 * string FromXml, which opens a scanner and hands it to an unsafe FromXml that reads UTF-16
 * characters straight from the scanner's buffer at s.nIndex and advances the index as tags match.
 * Each child parse reports through bScanEndTag whether the parent must still consume that child's
 * closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_REQUEST_CONFIGURATION;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class DO_IP_REQUEST_CONFIGURATION : ARObjectBase
{
  /// <summary>
  /// The three child fields stay null until set or parsed; ToXml skips a null child, and FromXml
  /// leaves a child null when its element is absent.
  /// </summary>
  protected POSITIVE_INTEGER m_END_ADDRESS;
  public POSITIVE_INTEGER END_ADDRESS { get => m_END_ADDRESS; set => m_END_ADDRESS = value; }
  protected REQUEST_TYPE_ENUM m_REQUEST_TYPE;
  public REQUEST_TYPE_ENUM REQUEST_TYPE { get => m_REQUEST_TYPE; set => m_REQUEST_TYPE = value; }
  protected POSITIVE_INTEGER m_START_ADDRESS;
  public POSITIVE_INTEGER START_ADDRESS { get => m_START_ADDRESS; set => m_START_ADDRESS = value; }
  public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    XmlRuntime.StartToXml();
    ToXml_AR(sbXml, sTag, sType);
    // Only this public entry appends the CRLF after the element; nested writers call ToXml_AR
    // directly.
    sbXml.Write('\r', '\n');
  }
  internal void ToXml_AR(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Length estimate passed to PreInsert before writing, with 8 per attribute character; for
    // example a tag of 27 characters with no S or T gives 5+27+5+5+27+12 = 81, and a 4-character S
    // adds 32.
    int nLength = 5 + sTag.Length + 5 + (m_S != null?m_S.Length * 8:0) + 5 + (m_T != null?m_T.Length * 8:0) + 27 + 12;
    sbXml.PreInsert((uint) nLength);
    sbXml.Write('<');
    sbXml.Write(sTag);
    // The xsi:type attribute is written only when the caller's expected type name differs from
    // this element's own type.
    if (sType != "DO-IP-REQUEST-CONFIGURATION")
    {
      sbXml.Write(" xsi:type=\"DO-IP-REQUEST-CONFIGURATION\"");
    }
    if (m_S != null)
    {
      sbXml.Write(" S=\"");
      sbXml.WriteEscaped(m_S);
      sbXml.Write('"');
    }
    if (m_T != null)
    {
      sbXml.Write(" T=\"");
      sbXml.WriteEscaped(m_T);
      sbXml.Write('"');
    }
    sbXml.Write('>', '\r', '\n');
    // Children are written in this order, which is also the only order FromXml recognizes them in.
    if (m_END_ADDRESS != null)
    {
      m_END_ADDRESS.ToXml(sbXml, "END-ADDRESS", "POSITIVE-INTEGER");
    }
    if (m_REQUEST_TYPE != null)
    {
      m_REQUEST_TYPE.ToXml(sbXml, "REQUEST-TYPE", "REQUEST-TYPE-ENUM");
    }
    if (m_START_ADDRESS != null)
    {
      m_START_ADDRESS.ToXml(sbXml, "START-ADDRESS", "POSITIVE-INTEGER");
    }
    sbXml.WriteClosingTag(sTag);
  }
  public static DO_IP_REQUEST_CONFIGURATION FromXml(string sXml)
  {
    XmlRuntime.StartToXml();
    // The scanner is disposed on return; the end-tag flag from the inner parse is discarded here.
    using(XmlScanner s = new XmlScanner(sXml, "DO-IP-REQUEST-CONFIGURATION", false))
    {
      bool bScanEndTag;
      return FromXml(s, out bScanEndTag);
    }
  }
  /// <summary>
  /// The buffer is addressed in bytes, so character index n sits at byte offset n*2.
  /// </summary>
  internal static unsafe DO_IP_REQUEST_CONFIGURATION FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
  {
    DO_IP_REQUEST_CONFIGURATION objARObject = new DO_IP_REQUEST_CONFIGURATION();
    bool bScan_S = false;
    bool bScan_T = false;
    // Attribute loop: each pass tests the next two characters for S= or T=, stops at the end of
    // the start tag, and otherwise skips one attribute.
    while (true)
    {
      s.ScanSegment();
      s.PreScan(2);
      // The uint read covers two UTF-16 characters at once, so it matches 'S' immediately followed
      // by '='.
      s.sNameOrTag = "S"; if (*(uint*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == (uint) ('S' | '=' << 16))
      {
        s.nIndex += 2; if (bScan_S)
        {
          // A second S attribute in the same start tag throws instead of overwriting the first
          // value.
          throw new XmlScanException(Error.e0029__Duplicate_occurrence_of_, "S", s.oContext);
        }
        objARObject.m_S = s.ScanAttributeValue();
        bScan_S = true;
      }
      else
      {
        s.sNameOrTag = "T"; if (*(uint*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == (uint) ('T' | '=' << 16))
        {
          s.nIndex += 2; if (bScan_T)
          {
            throw new XmlScanException(Error.e0029__Duplicate_occurrence_of_, "T", s.oContext);
          }
          objARObject.m_T = s.ScanAttributeValue();
          bScan_T = true;
        }
        else if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == '>' || (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == '/' && *(ushort*) (s.pXmlDataOrPdu + ((s.nIndex + 1u) * 2)) == '>'))
        {
          // The index is left on '>' or '/' so the code after the loop can tell content from an
          // empty element.
          break;
        }
        else
        {
          // Unrecognized attributes are skipped, not rejected.
          s.SkipAttribute();
        }
      }
    }
    s.sNameOrTag = null;
    bScanEndTag = true;
    // A '>' means content follows; otherwise ScanEndOfEmptyElementTag handles the self-closing
    // form and its result becomes the flag returned to the caller.
    if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == '>')
    {
      ++s.nIndex;
    }
    else
    {
      bScanEndTag = s.ScanEndOfEmptyElementTag();
    }
    if (bScanEndTag)
    {
      s.ScanSegment();
      ++s.nLevel;
      // The nLevel depth and its aTag entry are set before the check. PreScan gets one more than
      // the 12 characters compared. The chunked subtract-and-OR is zero only if every chunk equals
      // its constant, and MatchTag(12) must also succeed. On no match the child stays null and
      // parsing moves on.
      s.aTag[s.nLevel] = "END-ADDRESS"; s.PreScan(13); if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == (ushort) '<' && ((*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 1u) * 2))) - 12666666014867525L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 5u) * 2))) - 23081240152506433L | (*(uint*) (s.pXmlDataOrPdu + ((s.nIndex + 9u) * 2))) - 5439557u | ((ushort) (*(ushort*) (s.pXmlDataOrPdu + ((s.nIndex + 11u) * 2))) - 83)) == 0 && s.MatchTag(12))
      {
        s.nIndex += 12;
        bool bScanEndTag_END_ADDRESS;
        objARObject.m_END_ADDRESS = POSITIVE_INTEGER.FromXml(s, out bScanEndTag_END_ADDRESS);
        // When the child had content, its closing tag is checked: the same leading constant used
        // in every closing-tag check, then the opening-tag constants shifted by one character. Any
        // mismatch throws.
        if (bScanEndTag_END_ADDRESS)
        {
          s.PreScan((uint) (14));
          if (((*(uint*) (s.pXmlDataOrPdu + (s.nIndex * 2))) - 3080252u | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 2u) * 2))) - 12666666014867525L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 6u) * 2))) - 23081240152506433L | (*(uint*) (s.pXmlDataOrPdu + ((s.nIndex + 10u) * 2))) - 5439557u | ((ushort) (*(ushort*) (s.pXmlDataOrPdu + ((s.nIndex + 12u) * 2))) - 83)) != 0)
          {
            s.ThrowTagError("END-ADDRESS");
          }
          // Advance past the 13 compared characters, then consume '>' or scan to the end of the
          // tag.
          s.nIndex += 13;
          if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == '>')
          {
            ++s.nIndex;
          }
          else
          {
            s.ScanToAfterEndOfEmptyElementTagScanning();
          }
        }
      }
      // Depth is restored after each child whether or not it matched.
      --s.nLevel;
      s.ScanSegment();
      ++s.nLevel;
      // Same pattern as END-ADDRESS with 13 compared characters; here the first chunk is tested by
      // plain equality before the OR of the rest.
      s.aTag[s.nLevel] = "REQUEST-TYPE"; s.PreScan((uint) (14)); if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == (ushort) '<' && (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 1u) * 2))) == 23925720917278802L && ((*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 5u) * 2))) - 12666734734671941L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 9u) * 2))) - 19422116996251732L) == 0 && s.MatchTag(13))
      {
        s.nIndex += 13;
        bool bScanEndTag_REQUEST_TYPE;
        objARObject.m_REQUEST_TYPE = REQUEST_TYPE_ENUM.FromXml(s, out bScanEndTag_REQUEST_TYPE);
        if (bScanEndTag_REQUEST_TYPE)
        {
          s.PreScan((uint) (15));
          if (((*(uint*) (s.pXmlDataOrPdu + (s.nIndex * 2))) - 3080252u | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 2u) * 2))) - 23925720917278802L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 6u) * 2))) - 12666734734671941L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 10u) * 2))) - 19422116996251732L) != 0)
          {
            s.ThrowTagError("REQUEST-TYPE");
          }
          s.nIndex += 14;
          if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == '>')
          {
            ++s.nIndex;
          }
          else
          {
            s.ScanToAfterEndOfEmptyElementTagScanning();
          }
        }
      }
      --s.nLevel;
      s.ScanSegment();
      ++s.nLevel;
      // Same pattern with 14 compared characters; its closing-tag check compares 15 characters.
      s.aTag[s.nLevel] = "START-ADDRESS"; s.PreScan((uint) (15)); if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == (ushort) '<' && (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 1u) * 2))) == 23081227268653139L && ((*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 5u) * 2))) - 19140577592148052L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 9u) * 2))) - 23362719425101892L | ((ushort) (*(ushort*) (s.pXmlDataOrPdu + ((s.nIndex + 13u) * 2))) - 83)) == 0 && s.MatchTag(14))
      {
        s.nIndex += 14;
        bool bScanEndTag_START_ADDRESS;
        objARObject.m_START_ADDRESS = POSITIVE_INTEGER.FromXml(s, out bScanEndTag_START_ADDRESS);
        if (bScanEndTag_START_ADDRESS)
        {
          s.PreScan((uint) (16));
          if (((*(uint*) (s.pXmlDataOrPdu + (s.nIndex * 2))) - 3080252u | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 2u) * 2))) - 23081227268653139L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 6u) * 2))) - 19140577592148052L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 10u) * 2))) - 23362719425101892L | ((ushort) (*(ushort*) (s.pXmlDataOrPdu + ((s.nIndex + 14u) * 2))) - 83)) != 0)
          {
            s.ThrowTagError("START-ADDRESS");
          }
          s.nIndex += 15;
          if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == '>')
          {
            ++s.nIndex;
          }
          else
          {
            s.ScanToAfterEndOfEmptyElementTagScanning();
          }
        }
      }
      --s.nLevel;
      s.ScanSegment();
    }
    else
    {
      // A self-closing element has no children, so all three stay null.
      s.ScanSegment();
    }
    return objARObject;
  }
}
public partial class DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS
{
  protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
  public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
  public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    XmlRuntime.StartToXml();
    ToXml_DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS(sbXml, sTag);
    sbXml.Write('\r', '\n');
  }
  internal void ToXml_DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    // The wrapper has no attributes, so the estimate is just the tag; for example a 20-character
    // tag gives 25.
    int nLength = 5 + sTag.Length;
    sbXml.PreInsert((uint) nLength);
    sbXml.Write('<');
    sbXml.Write(sTag);
    sbXml.Write('>', '\r', '\n');
    // A null list writes an empty element, and null entries in the list are skipped.
    if (m_SHORT_NAME_FRAGMENT != null) { foreach (SHORT_NAME_FRAGMENT objSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) { if (objSHORT_NAME_FRAGMENT != null) {
          objSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        } } }
    sbXml.WriteClosingTag(sTag);
  }
  public static DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
  {
    XmlRuntime.StartToXml();
    using(XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
    {
      bool bScanEndTag;
      return FromXml(s, out bScanEndTag);
    }
  }
  /// <summary>
  /// Unlike the configuration parser, this one reads no attributes and starts directly at the end
  /// of the start tag.
  /// </summary>
  internal static unsafe DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
  {
    DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS objARObject = new DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS();
    bScanEndTag = true;
    // A '>' means content follows; otherwise ScanContentOfFullElementTag decides the flag.
    if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == '>')
    {
      ++s.nIndex;
    }
    else
    {
      bScanEndTag = s.ScanContentOfFullElementTag();
    }
    if (bScanEndTag)
    {
      // One depth level and tag name serve every fragment in the loop.
      ++s.nLevel;
      s.aTag[s.nLevel] = "SHORT-NAME-FRAGMENT";
      while (true)
      {
        s.ScanSegment();
        s.PreScan((uint) (21));
        // Checking for '<' and 'S' first rejects most non-fragments early; the full check covers
        // 20 characters plus MatchTag(20). The first element that fails ends the list.
        if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) != '<' || *(ushort*) (s.pXmlDataOrPdu + ((s.nIndex + 1u) * 2)) != 'S' || ((*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 1u) * 2))) - 23081287397408851L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 5u) * 2))) - 18296208496590932L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 9u) * 2))) - 19703441647796301L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 13u) * 2))) - 21673878153658450L | (*(uint*) (s.pXmlDataOrPdu + ((s.nIndex + 17u) * 2))) - 5111877u | ((ushort) (*(ushort*) (s.pXmlDataOrPdu + ((s.nIndex + 19u) * 2))) - 84)) != 0 || !s.MatchTag(20))
        {
          break;
        }
        s.nIndex += 20;
        // The list is created on the first fragment, so content with no fragments leaves the field
        // null, not empty.
        if (objARObject.m_SHORT_NAME_FRAGMENT == null)
        {
          objARObject.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
        }
        bool bScanEndTag_SHORT_NAME_FRAGMENT;
        objARObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag_SHORT_NAME_FRAGMENT));
        if (bScanEndTag_SHORT_NAME_FRAGMENT)
        {
          s.PreScan((uint) (22));
          // The closing-tag check compares 21 characters, and PreScan(22) asks for one more.
          if (((*(uint*) (s.pXmlDataOrPdu + (s.nIndex * 2))) - 3080252u | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 2u) * 2))) - 23081287397408851L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 6u) * 2))) - 18296208496590932L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 10u) * 2))) - 19703441647796301L | (*(long*) (s.pXmlDataOrPdu + ((s.nIndex + 14u) * 2))) - 21673878153658450L | (*(uint*) (s.pXmlDataOrPdu + ((s.nIndex + 18u) * 2))) - 5111877u | ((ushort) (*(ushort*) (s.pXmlDataOrPdu + ((s.nIndex + 20u) * 2))) - 84)) != 0)
          {
            s.ThrowTagError("SHORT-NAME-FRAGMENT");
          }
          s.nIndex += 21;
          if (*(ushort*) (s.pXmlDataOrPdu + (s.nIndex * 2)) == '>')
          {
            ++s.nIndex;
          }
          else
          {
            s.ScanToAfterEndOfEmptyElementTagScanning();
          }
        }
      }
      // TrimExcess shrinks the list's capacity to the number of fragments read.
      if (objARObject.m_SHORT_NAME_FRAGMENT != null)
      {
        objARObject.m_SHORT_NAME_FRAGMENT.TrimExcess();
      }
      --s.nLevel;
      s.ScanSegment();
    }
    else
    {
      // An empty wrapper element leaves the fragment list null.
      s.ScanSegment();
    }
    return objARObject;
  }
}
}
