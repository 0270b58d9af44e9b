/*
 * Holds the settings of a global time master element and converts them to and from XML text. ToXml
 * runs a guard check and hands off to WriteXml, which writes the start tag with its optional S, T
 * and UUID attributes, each non-null child in a fixed order, and then the closing tag. FromXml
 * wraps the string in a scanner and calls Scan. Scan reads the attributes in any order and rejects
 * repeats, then reads the children in the same fixed order that WriteXml writes them, with
 * SHORT-NAME the only one required. ScanTagHead and ScanTagEnd match each child's opening and
 * closing tags and move the scanner's position past them.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_FR_MASTER;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class GLOBAL_TIME_FR_MASTER : ARIdentifiable
  {
    // protected members of class GLOBAL_TIME_FR_MASTER
    protected GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Each field here stays null until it is set or read from XML. WriteXml leaves out any null
    /// field, and Scan leaves a field null when its element is absent.
    /// </summary>
    protected GLOBAL_TIME_FR_MASTERCOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
    protected TIME_VALUE m_IMMEDIATE_RESUME_TIME;
    protected BOOLEAN m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER;
    protected TIME_VALUE m_SYNC_PERIOD;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected GLOBAL_TIME_CRC_SUPPORT_ENUM m_CRC_SECURED;

    // properties of class GLOBAL_TIME_FR_MASTER
    public GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public GLOBAL_TIME_FR_MASTERCOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF
    {
      get { return m_COMMUNICATION_CONNECTOR_REF; }
      set { m_COMMUNICATION_CONNECTOR_REF = value; }
    }

    public TIME_VALUE IMMEDIATE_RESUME_TIME
    {
      get { return m_IMMEDIATE_RESUME_TIME; }
      set { m_IMMEDIATE_RESUME_TIME = value; }
    }

    public BOOLEAN IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER
    {
      get { return m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER; }
      set { m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER = value; }
    }

    public TIME_VALUE SYNC_PERIOD
    {
      get { return m_SYNC_PERIOD; }
      set { m_SYNC_PERIOD = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    public GLOBAL_TIME_CRC_SUPPORT_ENUM CRC_SECURED
    {
      get { return m_CRC_SECURED; }
      set { m_CRC_SECURED = value; }
    }

    /// <summary>
    /// Runs the guard check first, then appends a CR LF pair after everything WriteXml produced.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      WriteXml(sbXml, sTag, sType);
      sbXml.copyChars('\r', '\n');
    }

    /// <summary>
    /// Unlike ToXml, it does no guard check and adds no trailing CR LF. The reserve estimate counts
    /// each attribute character eight times plus fixed overheads; for example, with a 21-character
    /// tag and no attributes it is 5+21+5+5+8+21+12 = 77.
    /// </summary>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // length approximation to avoid destructive copies:
      uint l = (uint)(5 + sTag.Length + 5 +
        (m_S != null ? m_S.Length * 8 : 0) + 5 +
        (m_T != null ? m_T.Length * 8 : 0) + 8 +
        (m_UUID != null ? m_UUID.Length * 8 : 0) + 21 + 12);
      // reserve capacity:
      sbXml.reserve(l);
      // begin of GLOBAL_TIME_FR_MASTER
      sbXml.copyChar('<');
      sbXml.copyString(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own.
      if (sType != "GLOBAL-TIME-FR-MASTER")
        sbXml.copyString(" xsi:type=\"GLOBAL-TIME-FR-MASTER\"");
      // Each attribute is written only when it is non-null, and its value goes through
      // copyCEString.
      if (m_S != null)
      {
        sbXml.copyString(" S=\"");
        sbXml.copyCEString(m_S);
        sbXml.copyChar('"');
      }
      if (m_T != null)
      {
        sbXml.copyString(" T=\"");
        sbXml.copyCEString(m_T);
        sbXml.copyChar('"');
      }
      if (m_UUID != null)
      {
        sbXml.copyString(" UUID=\"");
        sbXml.copyCEString(m_UUID);
        sbXml.copyChar('"');
      }
      // The start tag always ends with '>' followed by CR LF, so even an element with no children
      // is never written as self-closing.
      sbXml.copyChars('>', '\r', '\n');
      // Scan accepts children only in this exact order, so any reordering here must also be made
      // there.
      if (m_SHORT_NAME != null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS != null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_COMMUNICATION_CONNECTOR_REF != null)
        m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "GLOBAL-TIME-FR-MASTERCOMMUNICATION-CONNECTOR-REF");
      if (m_IMMEDIATE_RESUME_TIME != null)
        m_IMMEDIATE_RESUME_TIME.ToXml(sbXml, "IMMEDIATE-RESUME-TIME", "TIME-VALUE");
      if (m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER != null)
        m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER.ToXml(sbXml, "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER", "BOOLEAN");
      if (m_SYNC_PERIOD != null)
        m_SYNC_PERIOD.ToXml(sbXml, "SYNC-PERIOD", "TIME-VALUE");
      if (m_VARIATION_POINT != null)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (m_CRC_SECURED != null)
        m_CRC_SECURED.ToXml(sbXml, "CRC-SECURED", "GLOBAL-TIME-CRC-SUPPORT-ENUM");
      // end of GLOBAL_TIME_FR_MASTER
      sbXml.copyEnd(sTag);
    }

    /// <summary>
    /// The scanner is disposed when the using block ends. The end-tag flag from Scan is not used
    /// here.
    /// </summary>
    public static GLOBAL_TIME_FR_MASTER FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (XmlScanner s = new XmlScanner(sXml, "GLOBAL-TIME-FR-MASTER", false))
      {
        bool bScanEndTag;
        return Scan(s, out bScanEndTag);
      }
    }

    // checks for "<" + sTag followed by a delimiter and skips it
    private static unsafe bool ScanTagHead(XmlScanner s, string sTag)
    {
      // Reserves room for '<', the name and one character after it. The delimiter check at offset
      // length+1 keeps "SHORT-NAME" from matching the start of "SHORT-NAME-FRAGMENTS". On success
      // the position is left on that delimiter, so the child's Scan reads its attributes from
      // there; on failure the position is unchanged.
      s.reserve(sTag.Length + 2);
      char* p = s.p + s.ps;
      if (p[0] != '<')
        return false;
      for (int i = 0; i < sTag.Length; i++)
      {
        if (p[i + 1] != sTag[i])
          return false;
      }
      if (!s.isDelimiter((uint)(sTag.Length + 1)))
        return false;
      s.ps += (uint)(sTag.Length + 1);
      return true;
    }

    // checks and skips the closing tag "</" + sTag + ">"
    private static unsafe void ScanTagEnd(XmlScanner s, string sTag)
    {
      // Reserves room for "</", the name and '>'. A mismatch is passed to badClose.
      s.reserve(sTag.Length + 3);
      char* p = s.p + s.ps;
      bool bMatch = p[0] == '<' && p[1] == '/';
      for (int i = 0; bMatch && i < sTag.Length; i++)
        bMatch = p[i + 2] == sTag[i];
      if (!bMatch)
        s.badClose(sTag);
      s.ps += (uint)(sTag.Length + 2);
      // A '>' directly after the name is skipped here; any other character is left for s.endTag to
      // handle.
      if (*(s.p + s.ps) == '>')
        ++s.ps;
      else
        s.endTag();
    }

    internal static unsafe GLOBAL_TIME_FR_MASTER Scan(XmlScanner s, out bool bScanEndTag)
    {
      // These three flags record which attributes have been seen, so that a second occurrence
      // throws MULTIPLE_ELEM_ATTR.
      GLOBAL_TIME_FR_MASTER me = new GLOBAL_TIME_FR_MASTER();
      bool _S = false;
      bool _T = false;
      bool _UUID = false;
      for (; ; )
      {
        s.SkipWhiteSpace();
        // Five characters are reserved because "UUID=" is the longest attribute prefix tested.
        s.reserve(5);
        // XML_ATTR_NAME S
        s.tag = "S";
        // Reads two UTF-16 characters as one 32-bit value, so the name must be followed directly
        // by '='. Input such as "S =" does not match and falls through to unknownAttr.
        if (*(uint*)(s.p + s.ps) == 0x003D0053) // S=
        {
          s.ps += 2;
          if (_S)
            throw new XmlScanException(Error.MULTIPLE_ELEM_ATTR, s.tag, s.textline);
          me.m_S = s.scanAttrCE();
          _S = true;
          continue;
        }
        // XML_ATTR_NAME T
        s.tag = "T";
        if (*(uint*)(s.p + s.ps) == 0x003D0054) // T=
        {
          s.ps += 2;
          if (_T)
            throw new XmlScanException(Error.MULTIPLE_ELEM_ATTR, s.tag, s.textline);
          me.m_T = s.scanAttrCE();
          _T = true;
          continue;
        }
        // XML_ATTR_NAME UUID
        s.tag = "UUID";
        // The single-character test rejects most input cheaply. After that, a 64-bit compare
        // checks the four name characters and a 16-bit compare checks the '='.
        if (*(ushort*)(s.p + s.ps) == 'U' &&
          ((*(long*)(s.p + s.ps) ^ 0x0044004900550055L) |
            (uint)(*(ushort*)(s.p + s.ps + 4) ^ '=')) == 0) // UUID=
        {
          s.ps += 5;
          if (_UUID)
            throw new XmlScanException(Error.MULTIPLE_ELEM_ATTR, s.tag, s.textline);
          me.m_UUID = s.scanAttrCE();
          _UUID = true;
          continue;
        }
        // The attribute loop stops only at '>' or "/>". Any other text is passed to unknownAttr.
        if (*(ushort*)(s.p + s.ps) == '>' || ((*(ushort*)(s.p + s.ps) == '/') && (*(ushort*)(s.p + s.ps + 1) == '>')))
          break; // end of scan
        // undefined attribute
        s.unknownAttr();
      }
      // end of scan
      s.tag = null;
      // bScanEndTag is true when the start tag ends with '>', meaning content and a closing tag
      // follow. Otherwise it takes skipEndTag's result.
      bScanEndTag = true;
      if (*(ushort*)(s.p + s.ps) == '>')
        ++s.ps;
      else
        bScanEndTag = s.skipEndTag();
      // When no content follows, the object is returned with every child null, so the SHORT-NAME
      // requirement below is not checked.
      if (!bScanEndTag)
      {
        s.SkipWhiteSpace();
        return me;
      }
      bool bEnd;
      // SHORT-NAME is mandatory
      s.SkipWhiteSpace();
      // Pushes the child's name onto the scanner's tag stack. The tagnum-- after each child pops
      // it, so the pushes and pops must stay paired.
      s.taggnam[++s.tagnum] = "SHORT-NAME";
      // When SHORT-NAME is absent, scanning stops with SCAN_FAILED.
      if (ScanTagHead(s, "SHORT-NAME"))
      {
        me.m_SHORT_NAME = IDENTIFIER.Scan(s, out bEnd);
        // The child's Scan sets bEnd when its element has content, and only then is its closing
        // tag read. A self-closing child skips this step.
        if (bEnd)
          ScanTagEnd(s, "SHORT-NAME");
      }
      else
        throw new XmlScanException(Error.SCAN_FAILED, "SHORT-NAME", s.textline);
      s.tagnum--;
      s.SkipWhiteSpace();
      // SHORT-NAME-FRAGMENTS
      s.taggnam[++s.tagnum] = "SHORT-NAME-FRAGMENTS";
      // From here on every child is optional, and a missing one leaves its field null. An element
      // that appears out of order matches none of the remaining checks, so Scan returns with it
      // still unread.
      if (ScanTagHead(s, "SHORT-NAME-FRAGMENTS"))
      {
        me.m_SHORT_NAME_FRAGMENTS = GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "SHORT-NAME-FRAGMENTS");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // LONG-NAME
      s.taggnam[++s.tagnum] = "LONG-NAME";
      if (ScanTagHead(s, "LONG-NAME"))
      {
        me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "LONG-NAME");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // DESC
      s.taggnam[++s.tagnum] = "DESC";
      if (ScanTagHead(s, "DESC"))
      {
        me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "DESC");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // CATEGORY
      s.taggnam[++s.tagnum] = "CATEGORY";
      if (ScanTagHead(s, "CATEGORY"))
      {
        me.m_CATEGORY = CATEGORY_STRING.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "CATEGORY");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // ADMIN-DATA
      s.taggnam[++s.tagnum] = "ADMIN-DATA";
      if (ScanTagHead(s, "ADMIN-DATA"))
      {
        me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "ADMIN-DATA");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // INTRODUCTION
      s.taggnam[++s.tagnum] = "INTRODUCTION";
      if (ScanTagHead(s, "INTRODUCTION"))
      {
        me.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "INTRODUCTION");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // ANNOTATIONS
      s.taggnam[++s.tagnum] = "ANNOTATIONS";
      if (ScanTagHead(s, "ANNOTATIONS"))
      {
        me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "ANNOTATIONS");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // COMMUNICATION-CONNECTOR-REF
      s.taggnam[++s.tagnum] = "COMMUNICATION-CONNECTOR-REF";
      if (ScanTagHead(s, "COMMUNICATION-CONNECTOR-REF"))
      {
        me.m_COMMUNICATION_CONNECTOR_REF = GLOBAL_TIME_FR_MASTERCOMMUNICATION_CONNECTOR_REF.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "COMMUNICATION-CONNECTOR-REF");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // IMMEDIATE-RESUME-TIME
      s.taggnam[++s.tagnum] = "IMMEDIATE-RESUME-TIME";
      if (ScanTagHead(s, "IMMEDIATE-RESUME-TIME"))
      {
        me.m_IMMEDIATE_RESUME_TIME = TIME_VALUE.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "IMMEDIATE-RESUME-TIME");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER
      s.taggnam[++s.tagnum] = "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER";
      if (ScanTagHead(s, "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER"))
      {
        me.m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER = BOOLEAN.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // SYNC-PERIOD
      s.taggnam[++s.tagnum] = "SYNC-PERIOD";
      if (ScanTagHead(s, "SYNC-PERIOD"))
      {
        me.m_SYNC_PERIOD = TIME_VALUE.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "SYNC-PERIOD");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // VARIATION-POINT
      s.taggnam[++s.tagnum] = "VARIATION-POINT";
      if (ScanTagHead(s, "VARIATION-POINT"))
      {
        me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "VARIATION-POINT");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // CRC-SECURED
      s.taggnam[++s.tagnum] = "CRC-SECURED";
      if (ScanTagHead(s, "CRC-SECURED"))
      {
        me.m_CRC_SECURED = GLOBAL_TIME_CRC_SUPPORT_ENUM.Scan(s, out bEnd);
        if (bEnd)
          ScanTagEnd(s, "CRC-SECURED");
      }
      s.tagnum--;
      s.SkipWhiteSpace();
      // This element's own closing tag is not read here and is left for the caller.
      return me;
    }

  }
}
