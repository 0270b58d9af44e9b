/*
 * Holds the security settings of a secured communication link and converts them to and from XML by
 * hand, without a DOM. ToXml writes the optional S and T attributes, then each non-null child
 * element in a fixed order. FromXml reads the attributes, then tries the child elements in the
 * same fixed order through ScanElement, which uses IsStartTag and ScanEndTag to match tags
 * directly in the scanner's character buffer. The writer and the reader must keep the same element
 * order, because the reader never goes back to look for an element it has already passed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_PROPS;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class SECURE_COMMUNICATION_PROPS : ARObjectBase
  {
    /// <summary>
    /// Signature shared by the child readers passed to ScanElement; the out flag reports whether
    /// the element's closing tag still has to be consumed.
    /// </summary>
    private delegate T ScanFunc<T>(XmlScanner s, out bool bScanEndTag);

    /// <summary>
    /// Each backing field holds null when its element is absent; ToXml_Inner skips null fields, and
    /// FromXml leaves a field at its default when its element is not found.
    /// </summary>
    protected STRING m_AUTH_ALGORITHM;
    protected POSITIVE_INTEGER m_AUTH_DATA_FRESHNESS_LENGTH;
    protected POSITIVE_INTEGER m_AUTH_DATA_FRESHNESS_START_POSITION;
    protected POSITIVE_INTEGER m_AUTH_INFO_TX_LENGTH;
    protected POSITIVE_INTEGER m_AUTHENTICATION_BUILD_ATTEMPTS;
    protected POSITIVE_INTEGER m_AUTHENTICATION_RETRIES;
    protected POSITIVE_INTEGER m_DATA_ID;
    protected POSITIVE_INTEGER m_FRESHNESS_COUNTER_SYNC_ATTEMPTS;
    protected POSITIVE_INTEGER m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR;
    protected POSITIVE_INTEGER m_FRESHNESS_VALUE_ID;
    protected POSITIVE_INTEGER m_FRESHNESS_VALUE_LENGTH;
    protected POSITIVE_INTEGER m_FRESHNESS_VALUE_TX_LENGTH;
    protected POSITIVE_INTEGER m_MESSAGE_LINK_LENGTH;
    protected POSITIVE_INTEGER m_MESSAGE_LINK_POSITION;
    protected POSITIVE_INTEGER m_SECONDARY_FRESHNESS_VALUE_ID;
    protected POSITIVE_INTEGER m_SECURED_AREA_LENGTH;
    protected POSITIVE_INTEGER m_SECURED_AREA_OFFSET;
    protected BOOLEAN m_USE_FRESHNESS_TIMESTAMP;

    public STRING AUTH_ALGORITHM
    {
      get
      {
        return m_AUTH_ALGORITHM;
      }
      set
      {
        m_AUTH_ALGORITHM = value;
      }
    }

    public POSITIVE_INTEGER AUTH_DATA_FRESHNESS_LENGTH
    {
      get
      {
        return m_AUTH_DATA_FRESHNESS_LENGTH;
      }
      set
      {
        m_AUTH_DATA_FRESHNESS_LENGTH = value;
      }
    }

    public POSITIVE_INTEGER AUTH_DATA_FRESHNESS_START_POSITION
    {
      get
      {
        return m_AUTH_DATA_FRESHNESS_START_POSITION;
      }
      set
      {
        m_AUTH_DATA_FRESHNESS_START_POSITION = value;
      }
    }

    public POSITIVE_INTEGER AUTH_INFO_TX_LENGTH
    {
      get
      {
        return m_AUTH_INFO_TX_LENGTH;
      }
      set
      {
        m_AUTH_INFO_TX_LENGTH = value;
      }
    }

    public POSITIVE_INTEGER AUTHENTICATION_BUILD_ATTEMPTS
    {
      get
      {
        return m_AUTHENTICATION_BUILD_ATTEMPTS;
      }
      set
      {
        m_AUTHENTICATION_BUILD_ATTEMPTS = value;
      }
    }

    public POSITIVE_INTEGER AUTHENTICATION_RETRIES
    {
      get
      {
        return m_AUTHENTICATION_RETRIES;
      }
      set
      {
        m_AUTHENTICATION_RETRIES = value;
      }
    }

    public POSITIVE_INTEGER DATA_ID
    {
      get
      {
        return m_DATA_ID;
      }
      set
      {
        m_DATA_ID = value;
      }
    }

    public POSITIVE_INTEGER FRESHNESS_COUNTER_SYNC_ATTEMPTS
    {
      get
      {
        return m_FRESHNESS_COUNTER_SYNC_ATTEMPTS;
      }
      set
      {
        m_FRESHNESS_COUNTER_SYNC_ATTEMPTS = value;
      }
    }

    public POSITIVE_INTEGER FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR
    {
      get
      {
        return m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR;
      }
      set
      {
        m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR = value;
      }
    }

    public POSITIVE_INTEGER FRESHNESS_VALUE_ID
    {
      get
      {
        return m_FRESHNESS_VALUE_ID;
      }
      set
      {
        m_FRESHNESS_VALUE_ID = value;
      }
    }

    public POSITIVE_INTEGER FRESHNESS_VALUE_LENGTH
    {
      get
      {
        return m_FRESHNESS_VALUE_LENGTH;
      }
      set
      {
        m_FRESHNESS_VALUE_LENGTH = value;
      }
    }

    public POSITIVE_INTEGER FRESHNESS_VALUE_TX_LENGTH
    {
      get
      {
        return m_FRESHNESS_VALUE_TX_LENGTH;
      }
      set
      {
        m_FRESHNESS_VALUE_TX_LENGTH = value;
      }
    }

    public POSITIVE_INTEGER MESSAGE_LINK_LENGTH
    {
      get
      {
        return m_MESSAGE_LINK_LENGTH;
      }
      set
      {
        m_MESSAGE_LINK_LENGTH = value;
      }
    }

    public POSITIVE_INTEGER MESSAGE_LINK_POSITION
    {
      get
      {
        return m_MESSAGE_LINK_POSITION;
      }
      set
      {
        m_MESSAGE_LINK_POSITION = value;
      }
    }

    public POSITIVE_INTEGER SECONDARY_FRESHNESS_VALUE_ID
    {
      get
      {
        return m_SECONDARY_FRESHNESS_VALUE_ID;
      }
      set
      {
        m_SECONDARY_FRESHNESS_VALUE_ID = value;
      }
    }

    public POSITIVE_INTEGER SECURED_AREA_LENGTH
    {
      get
      {
        return m_SECURED_AREA_LENGTH;
      }
      set
      {
        m_SECURED_AREA_LENGTH = value;
      }
    }

    public POSITIVE_INTEGER SECURED_AREA_OFFSET
    {
      get
      {
        return m_SECURED_AREA_OFFSET;
      }
      set
      {
        m_SECURED_AREA_OFFSET = value;
      }
    }

    public BOOLEAN USE_FRESHNESS_TIMESTAMP
    {
      get
      {
        return m_USE_FRESHNESS_TIMESTAMP;
      }
      set
      {
        m_USE_FRESHNESS_TIMESTAMP = value;
      }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Writes the element through ToXml_Inner, then adds a second CRLF after the line break that
      // ToXml_Inner already writes after the closing tag.
      SmartCodeProbeSupport.oop.Dummy();
      ToXml_Inner(sbXml, sTag, sType);
      sbXml.Add('\r', '\n');
    }

    internal void ToXml_Inner(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Capacity estimate before writing: fixed amounts plus the tag length, plus eight per
      // character of S and T. Example: tag "SECURE-COMMUNICATION-PROPS" (26 chars), S null, T "ab"
      // gives 5+26+5+0+5+16+26+12 = 95.
      int extraLen = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 26 + 12;
      sbXml.ExtendCapacity((uint) extraLen);
      sbXml.Add('<');
      sbXml.Add(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own type, so a reader expecting a base type can tell which concrete type
      // this is.
      if (sType != "SECURE-COMMUNICATION-PROPS")
      {
        sbXml.Add(" xsi:type=\"SECURE-COMMUNICATION-PROPS\"");
      }
      if (m_S != null)
      {
        sbXml.Add(" S=\"");
        sbXml.AddEscaped(m_S);
        sbXml.Add('"');
      }
      if (m_T != null)
      {
        sbXml.Add(" T=\"");
        sbXml.AddEscaped(m_T);
        sbXml.Add('"');
      }
      sbXml.Add(">\r\n");
      // Children are written in the same order that FromXml reads them; reordering these blocks
      // without changing FromXml would make later elements unreadable.
      if (m_AUTH_ALGORITHM != null)
      {
        m_AUTH_ALGORITHM.ToXml(sbXml, "AUTH-ALGORITHM", "STRING");
      }
      if (m_AUTH_DATA_FRESHNESS_LENGTH != null)
      {
        m_AUTH_DATA_FRESHNESS_LENGTH.ToXml(sbXml, "AUTH-DATA-FRESHNESS-LENGTH", "POSITIVE-INTEGER");
      }
      if (m_AUTH_DATA_FRESHNESS_START_POSITION != null)
      {
        m_AUTH_DATA_FRESHNESS_START_POSITION.ToXml(sbXml, "AUTH-DATA-FRESHNESS-START-POSITION", "POSITIVE-INTEGER");
      }
      if (m_AUTH_INFO_TX_LENGTH != null)
      {
        m_AUTH_INFO_TX_LENGTH.ToXml(sbXml, "AUTH-INFO-TX-LENGTH", "POSITIVE-INTEGER");
      }
      if (m_AUTHENTICATION_BUILD_ATTEMPTS != null)
      {
        m_AUTHENTICATION_BUILD_ATTEMPTS.ToXml(sbXml, "AUTHENTICATION-BUILD-ATTEMPTS", "POSITIVE-INTEGER");
      }
      if (m_AUTHENTICATION_RETRIES != null)
      {
        m_AUTHENTICATION_RETRIES.ToXml(sbXml, "AUTHENTICATION-RETRIES", "POSITIVE-INTEGER");
      }
      if (m_DATA_ID != null)
      {
        m_DATA_ID.ToXml(sbXml, "DATA-ID", "POSITIVE-INTEGER");
      }
      if (m_FRESHNESS_COUNTER_SYNC_ATTEMPTS != null)
      {
        m_FRESHNESS_COUNTER_SYNC_ATTEMPTS.ToXml(sbXml, "FRESHNESS-COUNTER-SYNC-ATTEMPTS", "POSITIVE-INTEGER");
      }
      if (m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR != null)
      {
        m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR.ToXml(sbXml, "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR", "POSITIVE-INTEGER");
      }
      if (m_FRESHNESS_VALUE_ID != null)
      {
        m_FRESHNESS_VALUE_ID.ToXml(sbXml, "FRESHNESS-VALUE-ID", "POSITIVE-INTEGER");
      }
      if (m_FRESHNESS_VALUE_LENGTH != null)
      {
        m_FRESHNESS_VALUE_LENGTH.ToXml(sbXml, "FRESHNESS-VALUE-LENGTH", "POSITIVE-INTEGER");
      }
      if (m_FRESHNESS_VALUE_TX_LENGTH != null)
      {
        m_FRESHNESS_VALUE_TX_LENGTH.ToXml(sbXml, "FRESHNESS-VALUE-TX-LENGTH", "POSITIVE-INTEGER");
      }
      if (m_MESSAGE_LINK_LENGTH != null)
      {
        m_MESSAGE_LINK_LENGTH.ToXml(sbXml, "MESSAGE-LINK-LENGTH", "POSITIVE-INTEGER");
      }
      if (m_MESSAGE_LINK_POSITION != null)
      {
        m_MESSAGE_LINK_POSITION.ToXml(sbXml, "MESSAGE-LINK-POSITION", "POSITIVE-INTEGER");
      }
      if (m_SECONDARY_FRESHNESS_VALUE_ID != null)
      {
        m_SECONDARY_FRESHNESS_VALUE_ID.ToXml(sbXml, "SECONDARY-FRESHNESS-VALUE-ID", "POSITIVE-INTEGER");
      }
      if (m_SECURED_AREA_LENGTH != null)
      {
        m_SECURED_AREA_LENGTH.ToXml(sbXml, "SECURED-AREA-LENGTH", "POSITIVE-INTEGER");
      }
      if (m_SECURED_AREA_OFFSET != null)
      {
        m_SECURED_AREA_OFFSET.ToXml(sbXml, "SECURED-AREA-OFFSET", "POSITIVE-INTEGER");
      }
      if (m_USE_FRESHNESS_TIMESTAMP != null)
      {
        m_USE_FRESHNESS_TIMESTAMP.ToXml(sbXml, "USE-FRESHNESS-TIMESTAMP", "BOOLEAN");
      }
      sbXml.Add("</");
      sbXml.Add(sTag);
      sbXml.Add(">\r\n");
    }

    public static SECURE_COMMUNICATION_PROPS FromXml(string sXml)
    {
      SmartCodeProbeSupport.oop.Dummy();
      // Builds a scanner over the whole string with the expected root name and releases it when
      // parsing ends; the end-tag flag from the inner overload is not used here.
      using (var scanner = new XmlScanner(sXml, "SECURE-COMMUNICATION-PROPS", false))
      {
        bool bScanEndTag;
        return FromXml(scanner, out bScanEndTag);
      }
    }

    internal unsafe static SECURE_COMMUNICATION_PROPS FromXml(XmlScanner s, out bool bScanEndTag)
    {
      // The two flags ensure S and T are each accepted at most once per element.
      var result = new SECURE_COMMUNICATION_PROPS();
      var bScannedS = false;
      var bScannedT = false;
      while (true)
      {
        // Attribute loop: at each position the cursor must start with "S=", "T=", ">" or "/>";
        // anything else goes to AnalyzeError. EnsureLength(2) makes the two-character look-ahead
        // valid.
        s.SaveCursor();
        s.EnsureLength(2);
        // m_sLastAttribute names the attribute currently being tried, and it is cleared once the
        // loop ends.
        s.m_sLastAttribute = "S";
        if (s.m_pIn[s.m_uPos] == 'S' && s.m_pIn[s.m_uPos + 1] == '=')
        {
          s.m_uPos += 2;
          if (bScannedS)
          {
            // A repeated attribute, such as two S= on one tag, throws DuplicateAttribute instead
            // of overwriting the first value.
            throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.m_sIn);
          }

          result.m_S = s.ScanString();
          bScannedS = true;
          continue;
        }
        s.m_sLastAttribute = "T";
        if (s.m_pIn[s.m_uPos] == 'T' && s.m_pIn[s.m_uPos + 1] == '=')
        {
          s.m_uPos += 2;
          if (bScannedT)
          {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.m_sIn);
          }

          result.m_T = s.ScanString();
          bScannedT = true;
          continue;
        }
        // && binds tighter than ||, so this matches either a lone '>' or the pair "/>".
        if (s.m_pIn[s.m_uPos] == '>' || s.m_pIn[s.m_uPos] == '/' && s.m_pIn[s.m_uPos + 1] == '>')
        {
          break;
        }

        s.AnalyzeError();
      }
      s.m_sLastAttribute = null;
      // After '>' the element has content and a closing tag, so bScanEndTag stays true. After '/'
      // the result of bScanTagEnd decides whether children are read and whether the caller looks
      // for a closing tag.
      bScanEndTag = true;
      if (s.m_pIn[s.m_uPos] == '>')
      {
        ++s.m_uPos;
      }
      else
      {
        bScanEndTag = s.bScanTagEnd();
      }
      if (bScanEndTag)
      {
        // Each call tries exactly one element at the current position. Missing elements leave
        // their field at the default value and do not move the cursor, so any subset may be
        // present, but only in this order.
        result.m_AUTH_ALGORITHM = ScanElement<STRING>(s, "AUTH-ALGORITHM", STRING.FromXml);
        result.m_AUTH_DATA_FRESHNESS_LENGTH = ScanElement<POSITIVE_INTEGER>(s, "AUTH-DATA-FRESHNESS-LENGTH", POSITIVE_INTEGER.scan);
        result.m_AUTH_DATA_FRESHNESS_START_POSITION = ScanElement<POSITIVE_INTEGER>(s, "AUTH-DATA-FRESHNESS-START-POSITION", POSITIVE_INTEGER.scan);
        result.m_AUTH_INFO_TX_LENGTH = ScanElement<POSITIVE_INTEGER>(s, "AUTH-INFO-TX-LENGTH", POSITIVE_INTEGER.scan);
        result.m_AUTHENTICATION_BUILD_ATTEMPTS = ScanElement<POSITIVE_INTEGER>(s, "AUTHENTICATION-BUILD-ATTEMPTS", POSITIVE_INTEGER.scan);
        result.m_AUTHENTICATION_RETRIES = ScanElement<POSITIVE_INTEGER>(s, "AUTHENTICATION-RETRIES", POSITIVE_INTEGER.scan);
        result.m_DATA_ID = ScanElement<POSITIVE_INTEGER>(s, "DATA-ID", POSITIVE_INTEGER.scan);
        result.m_FRESHNESS_COUNTER_SYNC_ATTEMPTS = ScanElement<POSITIVE_INTEGER>(s, "FRESHNESS-COUNTER-SYNC-ATTEMPTS", POSITIVE_INTEGER.scan);
        result.m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR = ScanElement<POSITIVE_INTEGER>(s, "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR", POSITIVE_INTEGER.scan);
        result.m_FRESHNESS_VALUE_ID = ScanElement<POSITIVE_INTEGER>(s, "FRESHNESS-VALUE-ID", POSITIVE_INTEGER.scan);
        result.m_FRESHNESS_VALUE_LENGTH = ScanElement<POSITIVE_INTEGER>(s, "FRESHNESS-VALUE-LENGTH", POSITIVE_INTEGER.scan);
        result.m_FRESHNESS_VALUE_TX_LENGTH = ScanElement<POSITIVE_INTEGER>(s, "FRESHNESS-VALUE-TX-LENGTH", POSITIVE_INTEGER.scan);
        result.m_MESSAGE_LINK_LENGTH = ScanElement<POSITIVE_INTEGER>(s, "MESSAGE-LINK-LENGTH", POSITIVE_INTEGER.scan);
        result.m_MESSAGE_LINK_POSITION = ScanElement<POSITIVE_INTEGER>(s, "MESSAGE-LINK-POSITION", POSITIVE_INTEGER.scan);
        result.m_SECONDARY_FRESHNESS_VALUE_ID = ScanElement<POSITIVE_INTEGER>(s, "SECONDARY-FRESHNESS-VALUE-ID", POSITIVE_INTEGER.scan);
        result.m_SECURED_AREA_LENGTH = ScanElement<POSITIVE_INTEGER>(s, "SECURED-AREA-LENGTH", POSITIVE_INTEGER.scan);
        result.m_SECURED_AREA_OFFSET = ScanElement<POSITIVE_INTEGER>(s, "SECURED-AREA-OFFSET", POSITIVE_INTEGER.scan);
        result.m_USE_FRESHNESS_TIMESTAMP = ScanElement<BOOLEAN>(s, "USE-FRESHNESS-TIMESTAMP", BOOLEAN.parse);
        // The closing tag of this element is not consumed here; the caller does that when
        // bScanEndTag is true, as ScanElement does through ScanEndTag.
        s.SaveCursor();
      }
      else
      {
        s.SaveCursor();
      }
      return result;
    }

    private static T ScanElement<T>(XmlScanner s, string sTag, ScanFunc<T> scan)
    {
      // default(T) is returned when the start tag is not at the cursor, which is how an optional
      // element is read as absent.
      T value = default(T);
      s.SaveCursor();
      // The tag name is pushed onto the scan stack before matching and popped afterwards, whether
      // or not it matched, so the stack depth is the same after a normal return as before the
      // call.
      ++s.m_iStackPos;
      s.m_aScanStack[s.m_iStackPos] = sTag;
      if (IsStartTag(s, sTag))
      {
        // Skips '<' and the name, which leaves the cursor on the attributes or on '>' for the
        // child reader.
        s.m_uPos += (uint) sTag.Length + 1;
        bool bScan;
        value = scan(s, out bScan);
        // A child reader sets bScan to false when it did not leave a closing tag to consume, so
        // ScanEndTag is called only when it did.
        if (bScan)
        {
          ScanEndTag(s, sTag);
        }
      }
      --s.m_iStackPos;
      return value;
    }

    private static unsafe bool IsStartTag(XmlScanner s, string sTag)
    {
      // Needs '<', the name and one more character for the name-end check.
      s.EnsureLength(sTag.Length + 2);
      char* p = s.m_pIn + s.m_uPos;
      if (p[0] != '<')
      {
        return false;
      }
      for (int i = 0; i < sTag.Length; i++)
      {
        if (p[i + 1] != sTag[i])
        {
          return false;
        }
      }
      // The name-end check stops prefixes from matching. Example: for sTag "DATA-ID" and input
      // "<DATA-IDX>", all seven characters match, but offset 8 holds 'X', so the result is false.
      return s.IsNameEnd((uint) sTag.Length + 1);
    }

    private static unsafe void ScanEndTag(XmlScanner s, string sTag)
    {
      // Needs "</", the name and '>', so "DATA-ID" needs 10 characters: "</DATA-ID>".
      s.EnsureLength(sTag.Length + 3);
      char* p = s.m_pIn + s.m_uPos;
      bool bMatch = p[0] == '<' && p[1] == '/';
      for (int i = 0; bMatch && i < sTag.Length; i++)
      {
        bMatch = p[i + 2] == sTag[i];
      }
      if (!bMatch)
      {
        // On a mismatch the expected tag name goes to ErrorExpectedTag; the position is not moved
        // before this call.
        s.ErrorExpectedTag(sTag);
      }
      // Advances past "</" and the name, then requires '>'. For "DATA-ID" that is 9 characters,
      // and a final step past '>' consumes all 10. Any other character there, such as a space,
      // goes to AnalyzeEndTagError.
      s.m_uPos += (uint) sTag.Length + 2;
      if (s.m_pIn[s.m_uPos] == '>')
      {
        ++s.m_uPos;
      }
      else
      {
        s.AnalyzeEndTagError();
      }
    }
  }
}
