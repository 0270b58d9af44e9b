/*
 * Reads and writes one XML element that describes a provided event group, keeping its attributes
 * and child elements in fields. Writing goes through ToXml and _ToXml, which emit the start tag,
 * then each non-null field as a child element in a fixed order, then the end tag. Reading goes
 * through FromXml and Scan_SOMEIP_PROVIDED_EVENT_GROUP, which walk the same element order over a
 * shared XmlStreamReader. The reader advances its s.idx cursor and keeps its s.nd_/s.ndx name
 * stack while each child scanner runs. The write order and the scan order must stay the same so
 * that written output can be read back.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_PROVIDED_EVENT_GROUP;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL {
  public partial class SOMEIP_PROVIDED_EVENT_GROUP : ARIdentifiable {
    /// <summary>Gets or sets SHORT_NAME_FRAGMENTS</summary>
    protected SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Written and scanned second, right after SHORT-NAME; stays null when the input has no
    /// SHORT-NAME-FRAGMENTS element there.
    /// </summary>
    public  SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    /// <summary>Gets or sets EVENT_GROUP_REF</summary>
    protected SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF m_EVENT_GROUP_REF;
    /// <summary>
    /// Holds the child read from EVENT-GROUP-REF by the scanner's static
    /// _SOMEIP_PROVIDED_EVENT_GROUP_a_EVENT_GROUP_REF_ method; _ToXml passes the same tag and type
    /// names back out.
    /// </summary>
    public  SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF EVENT_GROUP_REF {
      get { return m_EVENT_GROUP_REF; }
      set { m_EVENT_GROUP_REF = value; }
    }

    /// <summary>Gets or sets EVENT_MULTICAST_UDP_PORT</summary>
    protected POSITIVE_INTEGER m_EVENT_MULTICAST_UDP_PORT;
    /// <summary>
    /// Shares the POSITIVE_INTEGER type with MULTICAST_THRESHOLD; both are read with
    /// POSITIVE_INTEGER.Scan_POSITIVE_INTEGER and only their tag names differ.
    /// </summary>
    public  POSITIVE_INTEGER EVENT_MULTICAST_UDP_PORT {
      get { return m_EVENT_MULTICAST_UDP_PORT; }
      set { m_EVENT_MULTICAST_UDP_PORT = value; }
    }

    /// <summary>Gets or sets IPV_4_MULTICAST_IP_ADDRESS</summary>
    protected IP4_ADDRESS_STRING m_IPV_4_MULTICAST_IP_ADDRESS;
    /// <summary>
    /// Read and written under the tag IPV-4-MULTICAST-IP-ADDRESS; its scan test differs from the
    /// IPv6 one only at the char '4'.
    /// </summary>
    public  IP4_ADDRESS_STRING IPV_4_MULTICAST_IP_ADDRESS {
      get { return m_IPV_4_MULTICAST_IP_ADDRESS; }
      set { m_IPV_4_MULTICAST_IP_ADDRESS = value; }
    }

    /// <summary>Gets or sets IPV_6_MULTICAST_IP_ADDRESS</summary>
    protected IP6_ADDRESS_STRING m_IPV_6_MULTICAST_IP_ADDRESS;
    /// <summary>
    /// Read and written under IPV-6-MULTICAST-IP-ADDRESS, which is scanned right after the IPv4
    /// element; an input with the two in the other order leaves this field null.
    /// </summary>
    public  IP6_ADDRESS_STRING IPV_6_MULTICAST_IP_ADDRESS {
      get { return m_IPV_6_MULTICAST_IP_ADDRESS; }
      set { m_IPV_6_MULTICAST_IP_ADDRESS = value; }
    }

    /// <summary>Gets or sets MULTICAST_THRESHOLD</summary>
    protected POSITIVE_INTEGER m_MULTICAST_THRESHOLD;
    /// <summary>
    /// Scanned after both address elements and before the timing config reference, with the same
    /// integer scanner as EVENT_MULTICAST_UDP_PORT.
    /// </summary>
    public  POSITIVE_INTEGER MULTICAST_THRESHOLD {
      get { return m_MULTICAST_THRESHOLD; }
      set { m_MULTICAST_THRESHOLD = value; }
    }

    /// <summary>Gets or sets SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF</summary>
    protected SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF m_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF;
    /// <summary>
    /// Last child in both the write order and the scan order, so the end tag follows it directly.
    /// </summary>
    public  SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF {
      get { return m_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF; }
      set { m_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF = value; }
    }

    /// <summary>
    /// Public entry for writing: calls oop.ct_ctor() first, then writes the whole element through
    /// _ToXml, then ends the line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      oop.ct_ctor();
      _ToXml( sbXml, sTag, sType );
      // _ToXml ends with the end tag and no line break, so the trailing CR LF is added only here,
      // for the outermost call.
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag with the attributes that are set, then each non-null field as a child
    /// element, then the end tag. A null field produces no element at all, not an empty one.
    /// </summary>
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      // Sizes the start tag for Reserve. The fixed 5, 5 and 8 match the wrappers ' S="' + '"', '
      // T="' + '"' and ' UUID="' + '"'. 27 + 12 = 39 matches the xsi:type attribute: 11 chars for
      // ' xsi:type="', 27 for the type name and 1 for the closing quote. Each attribute char is
      // counted 8 times. Example: an 8-char tag, no S or T, and a 10-char UUID give
      // 5+8+5+5+8+80+39 = 150.
      var  nlen = 5                                                 // <{TAG}
                + sTag.Length
                + 5
                + (m_S    == null  ?  0  :  m_S   .Length * 8)      //  S="{S}"
                + 5
                + (m_T    == null  ?  0  :  m_T   .Length * 8)      //  T="{T}"
                + 8
                + (m_UUID == null  ?  0  :  m_UUID.Length * 8)      //  UUID="{UUID}"
                + 27 + 12;
      // reserve space
      sbXml.Reserve((uint)nlen);
      // start tag
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own type name. A caller that passes "SOMEIP-PROVIDED-EVENT-GROUP" gets no
      // xsi:type.
      if (sType != "SOMEIP-PROVIDED-EVENT-GROUP") {
        sbXml.Append(" xsi:type=\"SOMEIP-PROVIDED-EVENT-GROUP\"");
      }
      // write attribute
      if (m_S != null) {
        // Attribute values go through AppendEncoded, while the literal name and quote parts are
        // appended unchanged.
        sbXml.Append(" S=\"");
        sbXml.AppendEncoded(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEncoded(m_T);
        sbXml.Append('\"');
      }
      if (m_UUID != null) {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEncoded(m_UUID);
        sbXml.Append('\"');
      }
      // Closes the start tag and starts a new line before the first child, even when every child
      // field is null.
      sbXml.Append('>', '\r', '\n');
      // write content
      if (m_SHORT_NAME != null) {
        // SHORT-NAME comes first here, matching the scanner, which requires it first. When
        // m_SHORT_NAME is null no SHORT-NAME is written, and Scan_SOMEIP_PROVIDED_EVENT_GROUP
        // would then throw ElementMissing on reading the output back.
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // SHORT-NAME-FRAGMENTS is passed only a tag name, without a type name, unlike most children
      // here; ANNOTATIONS below is handled the same way.
      if (m_SHORT_NAME_FRAGMENTS != null) {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME != null) {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC != null) {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY != null) {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA != null) {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION != null) {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS != null) {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      // The element-specific fields start here, after the common SHORT-NAME to ANNOTATIONS block,
      // in the same order the scanner tests them.
      if (m_EVENT_GROUP_REF != null) {
        m_EVENT_GROUP_REF.ToXml(sbXml, "EVENT-GROUP-REF", "SOMEIP-PROVIDED-EVENT-GROUPEVENT-GROUP-REF");
      }
      if (m_EVENT_MULTICAST_UDP_PORT != null) {
        m_EVENT_MULTICAST_UDP_PORT.ToXml(sbXml, "EVENT-MULTICAST-UDP-PORT", "POSITIVE-INTEGER");
      }
      if (m_IPV_4_MULTICAST_IP_ADDRESS != null) {
        m_IPV_4_MULTICAST_IP_ADDRESS.ToXml(sbXml, "IPV-4-MULTICAST-IP-ADDRESS", "IP4-ADDRESS-STRING");
      }
      if (m_IPV_6_MULTICAST_IP_ADDRESS != null) {
        m_IPV_6_MULTICAST_IP_ADDRESS.ToXml(sbXml, "IPV-6-MULTICAST-IP-ADDRESS", "IP6-ADDRESS-STRING");
      }
      if (m_MULTICAST_THRESHOLD != null) {
        m_MULTICAST_THRESHOLD.ToXml(sbXml, "MULTICAST-THRESHOLD", "POSITIVE-INTEGER");
      }
      if (m_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF != null) {
        // The type name passed is the class name spelled with hyphens, the same form as the
        // EVENT-GROUP-REF call above.
        m_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF.ToXml(sbXml, "SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF", "SOMEIP-PROVIDED-EVENT-GROUPSD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF");
      }
      // end tag
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a whole XML string whose root is this element and returns the filled instance. It
    /// calls oop.ct_ctor() first, as ToXml does.
    /// </summary>
    public static SOMEIP_PROVIDED_EVENT_GROUP FromXml(string sXml) {
      oop.ct_ctor();
      // The reader is disposed when the using block ends. The out flag from the scan is not needed
      // here, so it is discarded.
      using (var s = new XmlStreamReader(sXml, "SOMEIP-PROVIDED-EVENT-GROUP", false)) {
        bool bScanEndTag;
        return  Scan_SOMEIP_PROVIDED_EVENT_GROUP( s
                                               , out bScanEndTag );
      }
    }

    /// <summary>
    /// Scans one element starting just after its tag name. Attributes S, T and UUID are read first,
    /// then the children in fixed order. Each uint compare tests two adjacent UTF-16 chars at once:
    /// on a little-endian machine, '&lt;' + ('S' &lt;&lt; 16) equals the first char '&lt;' in the
    /// low half and 'S' in the high half. bScanEndTag tells the caller whether the element had a
    /// body and an end tag.
    /// </summary>
    internal unsafe static SOMEIP_PROVIDED_EVENT_GROUP  Scan_SOMEIP_PROVIDED_EVENT_GROUP(XmlStreamReader s, out bool bScanEndTag) {
  
      // A fresh instance is returned even when the element is self-closing; in that case only
      // attribute fields can be set.
      var  pI = new SOMEIP_PROVIDED_EVENT_GROUP();
  
      // One flag per known attribute, so a second S, T or UUID throws Error.Duplicate instead of
      // silently replacing the first value.
      bool  b_S = false;
      bool  b_T = false;
      bool  b_UUID = false;
  
      // Each pass reads one attribute or stops at '>' or "/>". Known names end in continue;
      // anything else falls through to the end test and then to x_attributeskip.
      while(true) {
        s.b_zw_();
        // Five chars is the most any test in this loop reads: "UUID=" is five chars, while "S=",
        // "T=", ">" and "/>" need at most two.
        s.ExpectChars(5);
        s._zwXname = "S";
        // Matches only when the name is exactly S directly followed by '='. The cursor moves 2
        // chars past "S=" before a_attribute_ reads the value.
        if( *(uint*)(s.pCh + s.idx) == ('S' + ('=' << 16))) {            s.idx += 2;
          // Duplicate detection uses b_S, not whether m_S is already non-null.
          if (b_S) { throw new XmlScanException(Error.Duplicate, "S", s._name_); }
          pI.m_S = s.a_attribute_();
          b_S= true;
          continue;
        }
        s._zwXname = "T";
        if( *(uint*)(s.pCh + s.idx) == ('T' + ('=' << 16))) {            s.idx += 2;
          if (b_T) { throw new XmlScanException(Error.Duplicate, "T", s._name_); }
          pI.m_T = s.a_attribute_();
          b_T= true;
          continue;
        }
        s._zwXname = "UUID";
        // UUID is matched as two char pairs plus the '=' at offset 4, and the cursor then moves 5
        // chars, past "UUID=".
        if( *(uint*)(s.pCh + s.idx) == ('U' + ('U' << 16))
         && *(uint*)(s.pCh + s.idx + 2) == ('I' + ('D' << 16))
         && *(s.pCh + s.idx + 4) == '=') {      s.idx += 5;
          if (b_UUID) { throw new XmlScanException(Error.Duplicate, "UUID", s._name_); }
          pI.m_UUID = s.a_attribute_();
          b_UUID= true;
          continue;
        }
        // '>' ends a start tag with a body and "/>" ends an empty element. Both stop the loop
        // without moving the cursor, so the code below can tell them apart.
        if( *(s.pCh + s.idx) == '>'
         || *(uint*)(s.pCh + s.idx) == ('/' + ('>' << 16))) { break; }
        // Any other attribute is passed over without being stored, so unknown attributes do not
        // stop the scan.
        s.x_attributeskip();
      }
  
      // default context
      s._zwXname = null;
      // bScanEndTag stays true when the start tag ends with a plain '>', which is consumed here.
      // Otherwise the "/>" case is handed to s.kl_(), whose result decides whether children are
      // scanned.
      bScanEndTag = true;
      if( *(s.pCh + s.idx) == '>' ) { s.idx++; } else { bScanEndTag = s.kl_(); }
  
      // Children are scanned only when the element has a body. A self-closing element skips
      // straight to the final s.b_zw_() and returns attributes only.
      if (bScanEndTag) {
        // subelements
        s.b_zw_();
        // Each child test pushes its element name onto s.ndx at depth s.nd_ and pops it after. The
        // push and pop must stay balanced across every branch, including those where the child is
        // absent.
        s.nd_++;
        s.ndx[s.nd_] = "SHORT-NAME";
        // Twelve chars cover '<', the 10 chars of SHORT-NAME and the one char after the name that
        // isnc(11) inspects.
        s.ExpectChars(12);                                                                  //12
        // SHORT-NAME shares its first eleven chars with SHORT-NAME-FRAGMENTS, so only the isnc(11)
        // test on the char after the name can separate the two here.
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('S' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('H' + ('O' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('R' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('-' + ('N' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('A' + ('M' << 16))
         && *(s.pCh + s.idx + 10) == 'E'
         && s.isnc(11)
          ) {
          // Moves 11 chars, past '<' and the name. Any attributes and the closing '>' of the
          // child's start tag are left for a_SHORT_NAME_ to read.
          s.idx += 11; // <SHORT-NAME>
          // The child scanner reports through _bt whether the child had a body; only then does an
          // end tag have to follow.
          pI.m_SHORT_NAME = IDENTIFIER.a_SHORT_NAME_(s, out var _bt);
          if (_bt) {
            // Thirteen chars is "</" plus 10 name chars plus the '>' tested below.
            s.ExpectChars(13);                                                          //13
            // A wrong end tag is passed to s.ie_zw with the expected name. Whatever it does, the
            // cursor then still moves 12 chars as if the name had matched.
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('S' + ('H' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('O' + ('R' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('T' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('N' + ('A' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('M' + ('E' << 16)))                   {   s.ie_zw("SHORT-NAME");
            }
            // 12 = 2 for "</" plus 10 for the name, leaving the cursor on the char that should be
            // '>'.
            s.idx += 12;
      
            // A '>' is consumed directly; anything else, such as blanks before '>', is handed to
            // s.xe_().
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        } else { throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s._name_); }
        // Reached only when SHORT-NAME was found, because its absence throws ElementMissing just
        // above. Every later child is optional.
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "SHORT-NAME-FRAGMENTS";
        // 22 = '<' + 20 name chars + 1 char for isnc(21). The same length-plus-two rule holds for
        // every open-tag test below, for example 17 for the 15-char EVENT-GROUP-REF.
        s.ExpectChars(22);                                              //22
        // When this test fails, the field stays null and the cursor does not move, so the same
        // position is tested next against LONG-NAME.
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('S' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('H' + ('O' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('R' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('-' + ('N' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('A' + ('M' << 16))
         && *(uint*)(s.pCh + s.idx + 10) == ('E' + ('-' << 16))
         && *(uint*)(s.pCh + s.idx + 12) == ('F' + ('R' << 16))
         && *(uint*)(s.pCh + s.idx + 14) == ('A' + ('G' << 16))
         && *(uint*)(s.pCh + s.idx + 16) == ('M' + ('E' << 16))
         && *(uint*)(s.pCh + s.idx + 18) == ('N' + ('T' << 16))
         && *(s.pCh + s.idx + 20) == 'S'
         && s.isnc(21)
          ) {
          s.idx += 21; // <SHORT-NAME-FRAGMENTS>
          // Element-specific children use static scanners named after the owning class, while
          // common children such as LONG-NAME use scanners on their value type.
          pI.m_SHORT_NAME_FRAGMENTS = SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS.
                _SOMEIP_PROVIDED_EVENT_GROUP_a_SHORT_NAME_FRAGMENTS_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(23);                                        //23
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('S' + ('H' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('O' + ('R' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('T' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('N' + ('A' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('M' + ('E' << 16))
             || *(uint*)(s.pCh + s.idx + 12) != ('-' + ('F' << 16))
             || *(uint*)(s.pCh + s.idx + 14) != ('R' + ('A' << 16))
             || *(uint*)(s.pCh + s.idx + 16) != ('G' + ('M' << 16))
             || *(uint*)(s.pCh + s.idx + 18) != ('E' + ('N' << 16))
             || *(uint*)(s.pCh + s.idx + 20) != ('T' + ('S' << 16)))                   {   s.ie_zw("SHORT-NAME-FRAGMENTS");
            }
            // 22 = 2 for "</" plus 20 name chars; each close block skips name length plus two
            // before checking for '>'.
            s.idx += 22;
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        // The pattern repeats for each child in order. A child that appears earlier than its place
        // in this sequence is not matched by any later test, because each test runs only once.
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "LONG-NAME";
        s.ExpectChars(11);                                                      // 11
        // LONG-NAME is 9 chars, so ten chars are compared through the isnc(10) test after
        // '<LONG-NAME'.
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('L' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('O' + ('N' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('G' + ('-' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('N' + ('A' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('M' + ('E' << 16))
         && s.isnc(10)
          ) {
          s.idx += 10; // <LONG-NAME>
          pI.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.a_LONG_NAME_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(12);                                                //12
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('L' + ('O' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('N' + ('G' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('-' + ('N' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('A' + ('M' << 16))
             || *(s.pCh + s.idx + 10) != 'E')                   {   s.ie_zw("LONG-NAME");
            }
            s.idx += 11;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "DESC";
        s.ExpectChars(6);                                                   //6
        // The shortest child name; five chars "<DESC" are compared as two pairs and one single
        // char.
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('D' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('E' + ('S' << 16))
         && *(s.pCh + s.idx + 4) == 'C'
         && s.isnc(5)
          ) {
          s.idx += 5; // <DESC>
          pI.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.a_DESC_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(7);                                             //7
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('D' + ('E' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('S' + ('C' << 16)))                   {   s.ie_zw("DESC");
            }
            s.idx += 6;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "CATEGORY";
        s.ExpectChars(10);                                                                  //10
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('C' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('A' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('E' + ('G' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('O' + ('R' << 16))
         && *(s.pCh + s.idx + 8) == 'Y'
         && s.isnc(9)
          ) {
          s.idx += 9; // <CATEGORY>
          pI.m_CATEGORY = CATEGORY_STRING.a_CATEGORY_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(11);                                                            //11
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('C' + ('A' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('T' + ('E' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('G' + ('O' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('R' + ('Y' << 16)))                   {   s.ie_zw("CATEGORY");
            }
            s.idx += 10;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "ADMIN-DATA";
        s.ExpectChars(12);                                                                  //12
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('A' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('D' + ('M' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('I' + ('N' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('-' + ('D' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('A' + ('T' << 16))
         && *(s.pCh + s.idx + 10) == 'A'
         && s.isnc(11)
          ) {
          s.idx += 11; // <ADMIN-DATA>
          pI.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.a_ADMIN_DATA_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(13);                                                            //13
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('A' + ('D' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('M' + ('I' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('N' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('D' + ('A' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('T' + ('A' << 16)))                   {   s.ie_zw("ADMIN-DATA");
            }
            s.idx += 12;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "INTRODUCTION";
        s.ExpectChars(14);                                                                  //14
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('I' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('N' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('R' + ('O' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('D' + ('U' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('C' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx + 10) == ('I' + ('O' << 16))
         && *(s.pCh + s.idx + 12) == 'N'
         && s.isnc(13)
          ) {
          s.idx += 13; // <INTRODUCTION>
          pI.m_INTRODUCTION = DOCUMENTATION_BLOCK.a_INTRODUCTION_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(15);                                                                                //15
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('I' + ('N' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('T' + ('R' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('O' + ('D' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('U' + ('C' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('T' + ('I' << 16))
             || *(uint*)(s.pCh + s.idx + 12) != ('O' + ('N' << 16)))                   {   s.ie_zw("INTRODUCTION");
            }
            s.idx += 14;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "ANNOTATIONS";
        s.ExpectChars(13);                                                                  //13
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('A' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('N' + ('N' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('O' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('A' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('I' + ('O' << 16))
         && *(uint*)(s.pCh + s.idx + 10) == ('N' + ('S' << 16))
         && s.isnc(12)
          ) {
          s.idx += 12; // <ANNOTATIONS>
          pI.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.a_ANNOTATIONS_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(14);                                                            //14
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('A' + ('N' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('N' + ('O' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('T' + ('A' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('T' + ('I' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('O' + ('N' << 16))
             || *(s.pCh + s.idx + 12) != 'S')                   {   s.ie_zw("ANNOTATIONS");
            }
            s.idx += 13;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "EVENT-GROUP-REF";
        s.ExpectChars(17);                                                                                              //17
        // EVENT-GROUP-REF begins with the same "<EVENT-" as EVENT-MULTICAST-UDP-PORT; the pair at
        // offset 6, '-G' against '-M', separates them.
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('E' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('V' + ('E' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('N' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('-' + ('G' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('R' + ('O' << 16))
         && *(uint*)(s.pCh + s.idx + 10) == ('U' + ('P' << 16))
         && *(uint*)(s.pCh + s.idx + 12) == ('-' + ('R' << 16))
         && *(uint*)(s.pCh + s.idx + 14) == ('E' + ('F' << 16))
         && s.isnc(16)
          ) {
          s.idx += 16; // <EVENT-GROUP-REF>
          pI.m_EVENT_GROUP_REF = SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF.
                _SOMEIP_PROVIDED_EVENT_GROUP_a_EVENT_GROUP_REF_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(18);                                                            //18
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('E' + ('V' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('E' + ('N' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('T' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('G' + ('R' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('O' + ('U' << 16))
             || *(uint*)(s.pCh + s.idx + 12) != ('P' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx + 14) != ('R' + ('E' << 16))
             || *(s.pCh + s.idx + 16) != 'F')                   {   s.ie_zw("EVENT-GROUP-REF");
            }
            s.idx += 17;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "EVENT-MULTICAST-UDP-PORT";
        // Twenty-six chars: '<' + 24 name chars + 1 for isnc(25).
        s.ExpectChars(26);                                                                                                                  //26
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('E' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('V' + ('E' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('N' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('-' + ('M' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('U' + ('L' << 16))
         && *(uint*)(s.pCh + s.idx + 10) == ('T' + ('I' << 16))
         && *(uint*)(s.pCh + s.idx + 12) == ('C' + ('A' << 16))
         && *(uint*)(s.pCh + s.idx + 14) == ('S' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx + 16) == ('-' + ('U' << 16))
         && *(uint*)(s.pCh + s.idx + 18) == ('D' + ('P' << 16))
         && *(uint*)(s.pCh + s.idx + 20) == ('-' + ('P' << 16))
         && *(uint*)(s.pCh + s.idx + 22) == ('O' + ('R' << 16))
         && *(s.pCh + s.idx + 24) == 'T'
         && s.isnc(25)
          ) {
          s.idx += 25; // <EVENT-MULTICAST-UDP-PORT>
          // Uses the same integer scanner as MULTICAST-THRESHOLD; the enclosing element name for
          // this read is the one pushed on s.ndx just above.
          pI.m_EVENT_MULTICAST_UDP_PORT = POSITIVE_INTEGER.Scan_POSITIVE_INTEGER(s, out var _bt);
          if (_bt) {
            s.ExpectChars(27);                                                //27
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('E' + ('V' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('E' + ('N' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('T' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('M' + ('U' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('L' + ('T' << 16))
             || *(uint*)(s.pCh + s.idx + 12) != ('I' + ('C' << 16))
             || *(uint*)(s.pCh + s.idx + 14) != ('A' + ('S' << 16))
             || *(uint*)(s.pCh + s.idx + 16) != ('T' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx + 18) != ('U' + ('D' << 16))
             || *(uint*)(s.pCh + s.idx + 20) != ('P' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx + 22) != ('P' + ('O' << 16))
             || *(uint*)(s.pCh + s.idx + 24) != ('R' + ('T' << 16)))                   {   s.ie_zw("EVENT-MULTICAST-UDP-PORT");
            }
            s.idx += 26;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "IPV-4-MULTICAST-IP-ADDRESS";
        s.ExpectChars(28);                                                                                                          //28
        // The IPv4 and IPv6 tests are identical except for the pair at offset 4, '-4' here and
        // '-6' in the next block.
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('I' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('P' + ('V' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('-' + ('4' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('-' + ('M' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('U' + ('L' << 16))
         && *(uint*)(s.pCh + s.idx + 10) == ('T' + ('I' << 16))
         && *(uint*)(s.pCh + s.idx + 12) == ('C' + ('A' << 16))
         && *(uint*)(s.pCh + s.idx + 14) == ('S' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx + 16) == ('-' + ('I' << 16))
         && *(uint*)(s.pCh + s.idx + 18) == ('P' + ('-' << 16))
         && *(uint*)(s.pCh + s.idx + 20) == ('A' + ('D' << 16))
         && *(uint*)(s.pCh + s.idx + 22) == ('D' + ('R' << 16))
         && *(uint*)(s.pCh + s.idx + 24) == ('E' + ('S' << 16))
         && *(s.pCh + s.idx + 26) == 'S'
         && s.isnc(27)
          ) {
          s.idx += 27; // <IPV-4-MULTICAST-IP-ADDRESS>
          pI.m_IPV_4_MULTICAST_IP_ADDRESS = IP4_ADDRESS_STRING.a_IPV_4_MULTICAST_IP_ADDRESS_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(29);                                                                                    //29
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('I' + ('P' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('V' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('4' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('M' + ('U' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('L' + ('T' << 16))
             || *(uint*)(s.pCh + s.idx + 12) != ('I' + ('C' << 16))
             || *(uint*)(s.pCh + s.idx + 14) != ('A' + ('S' << 16))
             || *(uint*)(s.pCh + s.idx + 16) != ('T' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx + 18) != ('I' + ('P' << 16))
             || *(uint*)(s.pCh + s.idx + 20) != ('-' + ('A' << 16))
             || *(uint*)(s.pCh + s.idx + 22) != ('D' + ('D' << 16))
             || *(uint*)(s.pCh + s.idx + 24) != ('R' + ('E' << 16))
             || *(uint*)(s.pCh + s.idx + 26) != ('S' + ('S' << 16)))                   {   s.ie_zw("IPV-4-MULTICAST-IP-ADDRESS");
            }
            s.idx += 28;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "IPV-6-MULTICAST-IP-ADDRESS";
        s.ExpectChars(28);                                                                                                          //28
        // Runs only after the IPv4 test, so an IPv6 element placed before an IPv4 element would
        // not be matched here.
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('I' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('P' + ('V' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('-' + ('6' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('-' + ('M' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('U' + ('L' << 16))
         && *(uint*)(s.pCh + s.idx + 10) == ('T' + ('I' << 16))
         && *(uint*)(s.pCh + s.idx + 12) == ('C' + ('A' << 16))
         && *(uint*)(s.pCh + s.idx + 14) == ('S' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx + 16) == ('-' + ('I' << 16))
         && *(uint*)(s.pCh + s.idx + 18) == ('P' + ('-' << 16))
         && *(uint*)(s.pCh + s.idx + 20) == ('A' + ('D' << 16))
         && *(uint*)(s.pCh + s.idx + 22) == ('D' + ('R' << 16))
         && *(uint*)(s.pCh + s.idx + 24) == ('E' + ('S' << 16))
         && *(s.pCh + s.idx + 26) == 'S'
         && s.isnc(27)
          ) {
          s.idx += 27; // <IPV-6-MULTICAST-IP-ADDRESS>
          pI.m_IPV_6_MULTICAST_IP_ADDRESS = IP6_ADDRESS_STRING.a_IPV_6_MULTICAST_IP_ADDRESS_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(29);                                                                                    //29
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('I' + ('P' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('V' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('6' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('M' + ('U' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('L' + ('T' << 16))
             || *(uint*)(s.pCh + s.idx + 12) != ('I' + ('C' << 16))
             || *(uint*)(s.pCh + s.idx + 14) != ('A' + ('S' << 16))
             || *(uint*)(s.pCh + s.idx + 16) != ('T' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx + 18) != ('I' + ('P' << 16))
             || *(uint*)(s.pCh + s.idx + 20) != ('-' + ('A' << 16))
             || *(uint*)(s.pCh + s.idx + 22) != ('D' + ('D' << 16))
             || *(uint*)(s.pCh + s.idx + 24) != ('R' + ('E' << 16))
             || *(uint*)(s.pCh + s.idx + 26) != ('S' + ('S' << 16)))                   {   s.ie_zw("IPV-6-MULTICAST-IP-ADDRESS");
            }
            s.idx += 28;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "MULTICAST-THRESHOLD";
        s.ExpectChars(21);                                                                                  //21
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('M' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('U' + ('L' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('T' + ('I' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('C' + ('A' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('S' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx + 10) == ('-' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx + 12) == ('H' + ('R' << 16))
         && *(uint*)(s.pCh + s.idx + 14) == ('E' + ('S' << 16))
         && *(uint*)(s.pCh + s.idx + 16) == ('H' + ('O' << 16))
         && *(uint*)(s.pCh + s.idx + 18) == ('L' + ('D' << 16))
         && s.isnc(20)
          ) {
          s.idx += 20; // <MULTICAST-THRESHOLD>
          // Same call as for EVENT-MULTICAST-UDP-PORT; the two are told apart only by the tag test
          // above.
          pI.m_MULTICAST_THRESHOLD = POSITIVE_INTEGER.Scan_POSITIVE_INTEGER(s, out var _bt);
          if (_bt) {
            s.ExpectChars(22);                                                    //22
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('M' + ('U' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('L' + ('T' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('I' + ('C' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('A' + ('S' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('T' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx + 12) != ('T' + ('H' << 16))
             || *(uint*)(s.pCh + s.idx + 14) != ('R' + ('E' << 16))
             || *(uint*)(s.pCh + s.idx + 16) != ('S' + ('H' << 16))
             || *(uint*)(s.pCh + s.idx + 18) != ('O' + ('L' << 16))
             || *(s.pCh + s.idx + 20) != 'D')                   {   s.ie_zw("MULTICAST-THRESHOLD");
            }
            s.idx += 21;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        s.nd_--;
        s.b_zw_();
        s.nd_++;
        s.ndx[s.nd_] = "SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF";
        // Longest name in the element: '<' + 39 name chars + 1 for isnc(40) = 41 chars.
        s.ExpectChars(41);                                                                                                                                            //41
        if (*(uint*)(s.pCh + s.idx     ) == ('<' + ('S' << 16))
         && *(uint*)(s.pCh + s.idx +  2) == ('D' + ('-' << 16))
         && *(uint*)(s.pCh + s.idx +  4) == ('S' + ('E' << 16))
         && *(uint*)(s.pCh + s.idx +  6) == ('R' + ('V' << 16))
         && *(uint*)(s.pCh + s.idx +  8) == ('E' + ('R' << 16))
         && *(uint*)(s.pCh + s.idx + 10) == ('-' + ('E' << 16))
         && *(uint*)(s.pCh + s.idx + 12) == ('V' + ('E' << 16))
         && *(uint*)(s.pCh + s.idx + 14) == ('N' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx + 16) == ('-' + ('G' << 16))
         && *(uint*)(s.pCh + s.idx + 18) == ('R' + ('O' << 16))
         && *(uint*)(s.pCh + s.idx + 20) == ('U' + ('P' << 16))
         && *(uint*)(s.pCh + s.idx + 22) == ('-' + ('T' << 16))
         && *(uint*)(s.pCh + s.idx + 24) == ('I' + ('M' << 16))
         && *(uint*)(s.pCh + s.idx + 26) == ('I' + ('N' << 16))
         && *(uint*)(s.pCh + s.idx + 28) == ('G' + ('-' << 16))
         && *(uint*)(s.pCh + s.idx + 30) == ('C' + ('O' << 16))
         && *(uint*)(s.pCh + s.idx + 32) == ('N' + ('F' << 16))
         && *(uint*)(s.pCh + s.idx + 34) == ('I' + ('G' << 16))
         && *(uint*)(s.pCh + s.idx + 36) == ('-' + ('R' << 16))
         && *(uint*)(s.pCh + s.idx + 38) == ('E' + ('F' << 16))
         && s.isnc(40)
          ) {
          // Moves 40 chars, past '<' and the 39-char name.
          s.idx += 40; // <SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF>
          pI.m_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF = SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF.
                               _SOMEIP_PROVIDED_EVENT_GROUP_a_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_(s, out var _bt);
          if (_bt) {
            s.ExpectChars(42);                                                      //42
            if( *(uint*)(s.pCh + s.idx     ) != ('<' + ('/' << 16))
             || *(uint*)(s.pCh + s.idx +  2) != ('S' + ('D' << 16))
             || *(uint*)(s.pCh + s.idx +  4) != ('-' + ('S' << 16))
             || *(uint*)(s.pCh + s.idx +  6) != ('E' + ('R' << 16))
             || *(uint*)(s.pCh + s.idx +  8) != ('V' + ('E' << 16))
             || *(uint*)(s.pCh + s.idx + 10) != ('R' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx + 12) != ('E' + ('V' << 16))
             || *(uint*)(s.pCh + s.idx + 14) != ('E' + ('N' << 16))
             || *(uint*)(s.pCh + s.idx + 16) != ('T' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx + 18) != ('G' + ('R' << 16))
             || *(uint*)(s.pCh + s.idx + 20) != ('O' + ('U' << 16))
             || *(uint*)(s.pCh + s.idx + 22) != ('P' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx + 24) != ('T' + ('I' << 16))
             || *(uint*)(s.pCh + s.idx + 26) != ('M' + ('I' << 16))
             || *(uint*)(s.pCh + s.idx + 28) != ('N' + ('G' << 16))
             || *(uint*)(s.pCh + s.idx + 30) != ('-' + ('C' << 16))
             || *(uint*)(s.pCh + s.idx + 32) != ('O' + ('N' << 16))
             || *(uint*)(s.pCh + s.idx + 34) != ('F' + ('I' << 16))
             || *(uint*)(s.pCh + s.idx + 36) != ('G' + ('-' << 16))
             || *(uint*)(s.pCh + s.idx + 38) != ('R' + ('E' << 16))
             || *(s.pCh + s.idx + 40) != 'F')                   {   s.ie_zw("SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF");
            }
            // 41 = 2 for "</" plus the 39-char name, leaving the cursor on the expected '>'.
            s.idx += 41;
      
            if( *(s.pCh + s.idx) == '>') { s.idx++; } else { s.xe_(); }
          }
        }
        // After the last child the name stack is back at its entry depth. The final s.b_zw_() runs
        // on both the body and self-closing paths before returning.
        s.nd_--;
        s.b_zw_();
      } else { s.b_zw_(); }
      // The caller, not this method, reads this element's own end tag when bScanEndTag is true;
      // FromXml ignores that flag.
      return pI;
    }

  }
}
