/*
 * Writes a REST-ENDPOINT-GET element as XML text and reads one back. ToXml and ToXmlBody emit up
 * to three attributes and then each non-null child element in a fixed order. FromXml wraps a
 * string in a scanner and hands it to FromXmlScan. FromXmlScan reads the attributes, then looks
 * for each child element in that same order. It compares raw 16-bit units of the scanner's buffer
 * against packed constants through small unsafe readers. The scanner's read index, XPath stack and
 * nesting depth are shared state that this class and the child parsers it calls advance in turn.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_GET;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class REST_ENDPOINT_GET : ARATPBluePrint
  {
    /// <summary>
    /// Child collections owned by this element. Each is written and read only when non-null or
    /// present, with no default instance created.
    /// </summary>
    protected REST_ENDPOINT_GETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    protected REST_ENDPOINT_GETBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

    protected REST_ENDPOINT_GETARGUMENTS m_ARGUMENTS;

    public REST_ENDPOINT_GETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      [DebuggerNonUserCode]
      get
      {
        return m_SHORT_NAME_FRAGMENTS;
      }
      [DebuggerNonUserCode]
      set
      {
        m_SHORT_NAME_FRAGMENTS = value;
      }
    }

    public REST_ENDPOINT_GETBLUEPRINT_POLICYS BLUEPRINT_POLICYS
    {
      [DebuggerNonUserCode]
      get
      {
        return m_BLUEPRINT_POLICYS;
      }
      [DebuggerNonUserCode]
      set
      {
        m_BLUEPRINT_POLICYS = value;
      }
    }

    public REST_ENDPOINT_GETARGUMENTS ARGUMENTS
    {
      [DebuggerNonUserCode]
      get
      {
        return m_ARGUMENTS;
      }
      [DebuggerNonUserCode]
      set
      {
        m_ARGUMENTS = value;
      }
    }

    /// <summary>
    /// Appends CR LF after the body so consecutive elements land on separate lines; embedding
    /// callers use ToXmlBody directly to avoid that.
    /// </summary>
    [DebuggerNonUserCode]
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      DebugSupport.setUserCodeDebugging();
      ToXmlBody(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    [DebuggerNonUserCode]
    internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate for the writer, built from the tag and attribute lengths. For example, tag
      // length 17, null S and T, and a 36-character UUID give 5+17+5+0+5+0+8+288+17+12 = 357.
      int nCapacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 17 + 12;
      sbXml.SetLength((uint)nCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs, so a
      // reader can still identify this element when it sits in a slot typed for something else.
      if (sType != "REST-ENDPOINT-GET")
      {
        sbXml.Append(" xsi:type=\"REST-ENDPOINT-GET\"");
      }
      // Attributes are emitted only when set, so a null value round-trips as an absent attribute
      // rather than an empty one.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXmlAttribValue(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXmlAttribValue(m_T);
        sbXml.Append('"');
      }
      if (m_UUID != null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendXmlAttribValue(m_UUID);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      // Children are written in the same sequence FromXmlScan expects them; reordering these
      // blocks would produce XML this class cannot read back.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC != null)
      {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY != null)
      {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION != null)
      {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS != null)
      {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if (m_BLUEPRINT_POLICYS != null)
      {
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      }
      if (m_SHORT_NAME_PATTERN != null)
      {
        m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      }
      if (m_ARGUMENTS != null)
      {
        m_ARGUMENTS.ToXml(sbXml, "ARGUMENTS");
      }
      sbXml.AppendXmlEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete document whose root is REST-ENDPOINT-GET. The end-tag flag is not needed
    /// at top level and is discarded. The scanner is disposed when parsing returns or throws.
    /// </summary>
    [DebuggerNonUserCode]
    public static REST_ENDPOINT_GET FromXml(string sXml)
    {
      DebugSupport.setUserCodeDebugging();
      using (XmlScanner s = new XmlScanner(sXml, "REST-ENDPOINT-GET", false))
      {
        bool bScanEndTag;
        return FromXmlScan(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// The buffer is indexed in 16-bit units, so the byte address is (m_uiMsgBodyIdx + uiOffset) *
    /// 2. CharAt reads one unit, UIntAt two units, and LongAt four units starting at that position.
    /// </summary>
    private static unsafe ushort CharAt(XmlScanner s, uint uiOffset)
    {
      return *(ushort*)((byte*)(void*)s.m_pMsgBodyPtr + (s.m_uiMsgBodyIdx + uiOffset) * 2ul);
    }

    private static unsafe uint UIntAt(XmlScanner s, uint uiOffset)
    {
      return *(uint*)((byte*)(void*)s.m_pMsgBodyPtr + (s.m_uiMsgBodyIdx + uiOffset) * 2ul);
    }

    private static unsafe long LongAt(XmlScanner s, uint uiOffset)
    {
      return *(long*)((byte*)(void*)s.m_pMsgBodyPtr + (s.m_uiMsgBodyIdx + uiOffset) * 2ul);
    }

    /// <summary>
    /// Expects the scanner positioned just after the element name inside the start tag. It reports
    /// through bScanEndTag whether the element has content and a separate closing tag that the
    /// caller must consume.
    /// </summary>
    [DebuggerNonUserCode]
    internal static REST_ENDPOINT_GET FromXmlScan(XmlScanner s, out bool bScanEndTag)
    {
      REST_ENDPOINT_GET result = new REST_ENDPOINT_GET();
      bool bSFound = false;
      bool bTFound = false;
      bool bUuidFound = false;
      while (true)
      {
        // Each pass tries the three known attributes in turn. A match consumes the attribute and
        // restarts the loop, so attributes may appear in any order.
        s.XmlSkipWhitespace();
        s.XmlReserve(5);
        // The current XPath is set before each test so that a duplicate-attribute exception names
        // the attribute being checked.
        s.m_sCurrentXPath = "S";

        if (UIntAt(s, 0) == 3997779u)
        {
          // The two units just compared are consumed before the value is read. For UUID, one unit
          // plus four units overlapping from offset 0 plus offset 4 cover five units, hence the
          // advance by 5.
          s.m_uiMsgBodyIdx += 2;
          // A repeated attribute throws ElementAlreadyFound instead of silently overwriting the
          // earlier value.
          if (bSFound)
          {
            throw new XmlScanException(Error.ElementAlreadyFound, s.m_sCurrentXPath, s.m_sMsgBody);
          }
          result.m_S = s.XmlReadAttributeValue();
          bSFound = true;
          continue;
        }

        s.m_sCurrentXPath = "T";

        if (UIntAt(s, 0) == 3997780u)
        {
          s.m_uiMsgBodyIdx += 2;
          if (bTFound)
          {
            throw new XmlScanException(Error.ElementAlreadyFound, s.m_sCurrentXPath, s.m_sMsgBody);
          }
          result.m_T = s.XmlReadAttributeValue();
          bTFound = true;
          continue;
        }
        s.m_sCurrentXPath = "UUID";
        if (CharAt(s, 0) == 85 && LongAt(s, 0) == 19140611954507861L && CharAt(s, 4) == 61)
        {
          s.m_uiMsgBodyIdx += 5u;
          if (bUuidFound)
          {
            throw new XmlScanException(Error.ElementAlreadyFound, s.m_sCurrentXPath, s.m_sMsgBody);
          }
          result.m_UUID = s.XmlReadAttributeValue();
          bUuidFound = true;
          continue;
        }
        // Either of two terminator patterns ends the attribute list: a single unit, or a two-unit
        // sequence. The position is left on the terminator for the checks below.
        if (CharAt(s, 0) == 62)
        {
          break;
        }
        if (CharAt(s, 0) == 47 && CharAt(s, 1) == 62)
        {
          break;
        }
        // Any attribute not recognised above is skipped. The loop therefore only stops at a
        // terminator or on an exception from the scanner.
        s.XmlSkipOneAttribute();
      }
      s.m_sCurrentXPath = null;
      bScanEndTag = true;

      // The single-unit terminator means content follows, so it is consumed and the end-tag flag
      // stays true. Otherwise the empty-element close decides the flag.
      if (CharAt(s, 0) == 62)
      {
        s.m_uiMsgBodyIdx++;
      }
      else
      {
        bScanEndTag = s.XmlSkipEmptyElementClose();
      }
      // When the element has no content, every child stays null and only trailing whitespace is
      // skipped.
      if (bScanEndTag)
      {
        s.XmlSkipWhitespace();
        // Each child block pushes its name onto the XPath stack and pops it afterwards. Push and
        // pop must stay paired, or later error paths and nesting depth are wrong.
        s.m_pXPath[++s.m_nNest] = "SHORT-NAME";
        s.XmlReserve(12);

        // The start-tag match checks packed units and then calls XmlConfirm with the name length.
        // The scanner index is advanced past the name only after the whole test passes.
        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 72 && LongAt(s, 1) == 23081287397408851L && LongAt(s, 5) == 18296208496590932L && UIntAt(s, 9) == 4522061u && s.XmlConfirm(11u))
        {
          s.m_uiMsgBodyIdx += 11;
          // The child parser continues from the same scanner. Its own end-tag flag decides whether
          // a closing tag must be verified here.
          result.m_SHORT_NAME = IDENTIFIER.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(13);

            // The closing tag is compared unit by unit against the same name constants. Any
            // mismatch throws rather than accepting a differently named end tag.
            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 23081287397408851L || LongAt(s, 6) != 18296208496590932L || UIntAt(s, 10) != 4522061u)
            {
              s.XmlThrowUnexpectedEndOfScanException("SHORT-NAME");
            }
            s.m_uiMsgBodyIdx += 12;
            // After the closing name, a bare terminator is consumed directly. Anything else, such
            // as whitespace before it, is handed to XmlScanEndTag.
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child that is required. Each later child is optional and is
          // simply left null when its start tag is not found at the current position.
          throw new XmlScanException(Error.ElementNotFound, "SHORT-NAME", s.m_sMsgBody);
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
        s.m_pXPath[++s.m_nNest] = "SHORT-NAME-FRAGMENTS";
        s.XmlReserve(22);

        // Children are tried once each in a fixed sequence with no loop. A child that appears out
        // of order is not consumed by this method and stays at the scanner position for the
        // caller.
        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 72 && LongAt(s, 1) == 23081287397408851L && LongAt(s, 5) == 18296208496590932L && LongAt(s, 9) == 19703441647796301L && LongAt(s, 13) == 21673878153658450L && LongAt(s, 17) == 23362783849349189L && s.XmlConfirm(21u))
        {
          s.m_uiMsgBodyIdx += 21;
          result.m_SHORT_NAME_FRAGMENTS = REST_ENDPOINT_GETSHORT_NAME_FRAGMENTS.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(23);

            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 23081287397408851L || LongAt(s, 6) != 18296208496590932L || LongAt(s, 10) != 19703441647796301L || LongAt(s, 14) != 21673878153658450L || LongAt(s, 18) != 23362783849349189L)
            {
              s.XmlThrowUnexpectedEndOfScanException("SHORT-NAME-FRAGMENTS");
            }
            s.m_uiMsgBodyIdx += 22;
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
        s.m_pXPath[++s.m_nNest] = "LONG-NAME";
        s.XmlReserve(11);

        // Same pattern as above: match the start tag, parse the child, then verify and consume its
        // closing tag when the child reports content.
        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 79 && LongAt(s, 1) == 19985058359083084L && LongAt(s, 5) == 21673852384706605L && CharAt(s, 9) == 69 && s.XmlConfirm(10u))
        {
          s.m_uiMsgBodyIdx += 10;
          result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(12);

            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 19985058359083084L || LongAt(s, 6) != 21673852384706605L || CharAt(s, 10) != 69)
            {
              s.XmlThrowUnexpectedEndOfScanException("LONG-NAME");
            }
            s.m_uiMsgBodyIdx += 11;
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
        s.m_pXPath[++s.m_nNest] = "DESC";
        s.XmlReserve(6);

        // The shortest child name; a single four-unit comparison plus one extra unit check covers
        // it before confirmation.
        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 69 && LongAt(s, 1) == 18859179926421572L && s.XmlConfirm(5u))
        {
          s.m_uiMsgBodyIdx += 5;
          result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(7);

            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 18859179926421572L)
            {
              s.XmlThrowUnexpectedEndOfScanException("DESC");
            }
            s.m_uiMsgBodyIdx += 6;
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
        s.m_pXPath[++s.m_nNest] = "CATEGORY";
        s.XmlReserve(10);

        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 65 && LongAt(s, 1) == 19422134174548035L && LongAt(s, 5) == 25051625119744071L && s.XmlConfirm(9u))
        {
          s.m_uiMsgBodyIdx += 9;
          result.m_CATEGORY = CATEGORY_STRING.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(11);

            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 19422134174548035L || LongAt(s, 6) != 25051625119744071L)
            {
              s.XmlThrowUnexpectedEndOfScanException("CATEGORY");
            }
            s.m_uiMsgBodyIdx += 10;
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
        s.m_pXPath[++s.m_nNest] = "ADMIN-DATA";
        s.XmlReserve(12);

        // ADMIN_DATA is fully qualified here because the field-named property would otherwise
        // shadow the type name inside this class.
        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 68 && LongAt(s, 1) == 20548004016816193L && LongAt(s, 5) == 18296165546917966L && UIntAt(s, 9) == 4259924u && s.XmlConfirm(11u))
        {
          s.m_uiMsgBodyIdx += 11;
          result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(13);

            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 20548004016816193L || LongAt(s, 6) != 18296165546917966L || UIntAt(s, 10) != 4259924u)
            {
              s.XmlThrowUnexpectedEndOfScanException("ADMIN-DATA");
            }
            s.m_uiMsgBodyIdx += 12;
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
        s.m_pXPath[++s.m_nNest] = "INTRODUCTION";
        s.XmlReserve(14);

        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 78 && LongAt(s, 1) == 23081308872638537L && LongAt(s, 5) == 18859188516290639L && LongAt(s, 9) == 21955387490631764L && s.XmlConfirm(13u))
        {
          s.m_uiMsgBodyIdx += 13;
          result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(15);

            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 23081308872638537L || LongAt(s, 6) != 18859188516290639L || LongAt(s, 10) != 21955387490631764L)
            {
              s.XmlThrowUnexpectedEndOfScanException("INTRODUCTION");
            }
            s.m_uiMsgBodyIdx += 14;
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
        s.m_pXPath[++s.m_nNest] = "ANNOTATIONS";
        s.XmlReserve(13);

        // ANNOTATIONS is qualified for the same reason as ADMIN_DATA, since the name also refers
        // to a member reachable from this class.
        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 78 && LongAt(s, 1) == 22236858172702785L && LongAt(s, 5) == 20548034081390676L && UIntAt(s, 9) == 5111887u && CharAt(s, 11) == 83 && s.XmlConfirm(12u))
        {
          s.m_uiMsgBodyIdx += 12;
          result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(14);

            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 22236858172702785L || LongAt(s, 6) != 20548034081390676L || UIntAt(s, 10) != 5111887u || CharAt(s, 12) != 83)
            {
              s.XmlThrowUnexpectedEndOfScanException("ANNOTATIONS");
            }
            s.m_uiMsgBodyIdx += 13;
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
        s.m_pXPath[++s.m_nNest] = "BLUEPRINT-POLICYS";
        s.XmlReserve(19);

        // Reads the endpoint-specific policy list into a collection type specific to this element,
        // as with SHORT-NAME-FRAGMENTS and ARGUMENTS.
        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 76 && LongAt(s, 1) == 19422138470236226L && LongAt(s, 5) == 21955361721417808L && LongAt(s, 9) == 22236866760474708L && LongAt(s, 13) == 25051560694841420L && CharAt(s, 17) == 83 && s.XmlConfirm(18u))
        {
          s.m_uiMsgBodyIdx += 18;
          result.m_BLUEPRINT_POLICYS = REST_ENDPOINT_GETBLUEPRINT_POLICYS.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(20);

            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 19422138470236226L || LongAt(s, 6) != 21955361721417808L || LongAt(s, 10) != 22236866760474708L || LongAt(s, 14) != 25051560694841420L || CharAt(s, 18) != 83)
            {
              s.XmlThrowUnexpectedEndOfScanException("BLUEPRINT-POLICYS");
            }
            s.m_uiMsgBodyIdx += 19;
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
        s.m_pXPath[++s.m_nNest] = "SHORT-NAME-PATTERN";
        s.XmlReserve(20);

        // SHORT-NAME-PATTERN shares its leading units with SHORT-NAME. The full constant sequence
        // and the longer XmlConfirm length keep the two from matching each other.
        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 72 && LongAt(s, 1) == 23081287397408851L && LongAt(s, 5) == 18296208496590932L && LongAt(s, 9) == 22518191414902861L && LongAt(s, 13) == 19422134175793217L && UIntAt(s, 17) == 5111890u && s.XmlConfirm(19u))
        {
          s.m_uiMsgBodyIdx += 19;
          result.m_SHORT_NAME_PATTERN = STRING.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(21);

            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 23081287397408851L || LongAt(s, 6) != 18296208496590932L || LongAt(s, 10) != 22518191414902861L || LongAt(s, 14) != 19422134175793217L || UIntAt(s, 18) != 5111890u)
            {
              s.XmlThrowUnexpectedEndOfScanException("SHORT-NAME-PATTERN");
            }
            s.m_uiMsgBodyIdx += 20;
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
        s.m_pXPath[++s.m_nNest] = "ARGUMENTS";
        s.XmlReserve(11);

        // Last child in the sequence. After it, trailing whitespace is skipped and the scanner is
        // left just before this element's own closing tag, which the caller verifies.
        if (CharAt(s, 0) == 60 && CharAt(s, 2) == 82 && LongAt(s, 1) == 23925677968457793L && LongAt(s, 5) == 23644233055666253L && CharAt(s, 9) == 83 && s.XmlConfirm(10u))
        {
          s.m_uiMsgBodyIdx += 10;
          result.m_ARGUMENTS = REST_ENDPOINT_GETARGUMENTS.FromXmlScan(s, out bool bChildScanEndTag);
          if (bChildScanEndTag)
          {
            s.XmlReserve(12);

            if (UIntAt(s, 0) != 3080252u || LongAt(s, 2) != 23925677968457793L || LongAt(s, 6) != 23644233055666253L || CharAt(s, 10) != 83)
            {
              s.XmlThrowUnexpectedEndOfScanException("ARGUMENTS");
            }
            s.m_uiMsgBodyIdx += 11;
            if (CharAt(s, 0) == 62)
            {
              s.m_uiMsgBodyIdx++;
            }
            else
            {
              s.XmlScanEndTag();
            }
          }
        }
        s.m_nNest--;
        s.XmlSkipWhitespace();
      }
      else
      {
        // Empty-element form: nothing was pushed on the XPath stack, so only whitespace is skipped
        // before returning the attribute-only result.
        s.XmlSkipWhitespace();
      }
      return result;
    }
  }
}
