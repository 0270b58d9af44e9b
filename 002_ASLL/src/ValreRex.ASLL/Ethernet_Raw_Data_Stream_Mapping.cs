/*
 * Converts one ETHERNET-RAW-DATA-STREAM-MAPPING XML element to an object and back. ToXml and
 * InternalToXml write the start tag with optional S, T and UUID attributes, then every non-null
 * child element in a fixed order. FromXml opens an XmlStreamReader on a string. InternalFromXml
 * then reads the attributes in any order and tries each child element exactly once, in the same
 * fixed order, handing each child's content to that child type's own InternalFromXml. The reader
 * compares raw two-byte chars in a look-ahead buffer, using ScanAheadCount as the char cursor, and
 * keeps the FullOpenTags stack balanced around every child attempt. Writer and reader share the
 * element order, so a change to one side must be mirrored in the other.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Ethernet_Raw_Data_Stream_Mapping;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
  /// <summary>ETHERNET-RAW-DATA-STREAM-MAPPING</summary>
  public class ETHERNET_RAW_DATA_STREAM_MAPPING : ARIdentifiable
  {
    /// <summary>
    /// Optional child, like every field below. Null means the element is absent: InternalToXml
    /// skips it, and InternalFromXml leaves it null when the element is not found at its position
    /// in the order.
    /// </summary>
    protected ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    protected VARIATION_POINT m_VARIATION_POINT;

    protected ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF m_DEPLOYMENT_REF;

    /// <summary>
    /// Filled by R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.InternalFromXml and written under the
    /// tag PORT-PROTOTYPE-IREF, so the field name and the XML tag differ.
    /// </summary>
    protected R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_PORT_PROTOTYPE_IREF;

    protected ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF m_PROCESS_REF;

    protected ETHERNET_RAW_DATA_STREAM_MAPPINGCOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;

    /// <summary>
    /// The three port fields (multicast UDP, TCP, UDP) are POSITIVE_INTEGER objects rather than
    /// numbers. All of them are written with the type name POSITIVE-INTEGER and read through
    /// POSITIVE_INTEGER.InternalFromXml.
    /// </summary>
    protected POSITIVE_INTEGER m_MULTICAST_UDP_PORT;

    /// <summary>
    /// Serialized with a tag argument only, and no type name, unlike most children here.
    /// </summary>
    protected ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS m_SOCKET_OPTIONS;

    protected POSITIVE_INTEGER m_TCP_PORT;

    protected TLS_SECURE_COM_PROPS m_TLS_SECURE_COM_PROPS;

    protected POSITIVE_INTEGER m_UDP_PORT;

    /// <summary>
    /// The accessors below read and write the backing fields directly, with no checks. Assigning
    /// null removes that element from the next ToXml output.
    /// </summary>
    public ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    public ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF DEPLOYMENT_REF
    {
      get { return m_DEPLOYMENT_REF; }
      set { m_DEPLOYMENT_REF = value; }
    }

    public R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF PORT_PROTOTYPE_IREF
    {
      get { return m_PORT_PROTOTYPE_IREF; }
      set { m_PORT_PROTOTYPE_IREF = value; }
    }

    public ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF PROCESS_REF
    {
      get { return m_PROCESS_REF; }
      set { m_PROCESS_REF = value; }
    }

    public ETHERNET_RAW_DATA_STREAM_MAPPINGCOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF
    {
      get { return m_COMMUNICATION_CONNECTOR_REF; }
      set { m_COMMUNICATION_CONNECTOR_REF = value; }
    }

    public POSITIVE_INTEGER MULTICAST_UDP_PORT
    {
      get { return m_MULTICAST_UDP_PORT; }
      set { m_MULTICAST_UDP_PORT = value; }
    }

    public ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS SOCKET_OPTIONS
    {
      get { return m_SOCKET_OPTIONS; }
      set { m_SOCKET_OPTIONS = value; }
    }

    public POSITIVE_INTEGER TCP_PORT
    {
      get { return m_TCP_PORT; }
      set { m_TCP_PORT = value; }
    }

    public TLS_SECURE_COM_PROPS TLS_SECURE_COM_PROPS
    {
      get { return m_TLS_SECURE_COM_PROPS; }
      set { m_TLS_SECURE_COM_PROPS = value; }
    }

    public POSITIVE_INTEGER UDP_PORT
    {
      get { return m_UDP_PORT; }
      set { m_UDP_PORT = value; }
    }

    /// <summary>
    /// Writes the whole element followed by a CRLF. The VToolbox.INSTANCE.require call runs before
    /// any output is produced. InternalToXml on its own ends at the closing tag, with no trailing
    /// line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 

      InternalToXml(sbXml, sTag, sType);

      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// sTag is the element name to write and sType is the type name the surrounding context
    /// expects. The two differ when this object sits under a tag declared with another type.
    /// </summary>
    internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This estimate covers only the start tag and its attributes. Example: with sTag
      // "ETHERNET-RAW-DATA-STREAM-MAPPING" (32 chars), S and T null and a 36-char UUID, the sum is
      // 5+32+5+0+5+0+8+288+32+12 = 387. Child elements written later are not counted in it.
      int iCapacity = 5 + sTag.Length + 5 + (m_S?.Length * 8 ?? 0) + 5 + (m_T?.Length * 8 ?? 0) + 8 + (m_UUID?.Length * 8 ?? 0) + 32 + 12;

      // The sum is always positive, because every term is a non-negative constant or a length
      // times 8, so the cast to uint keeps its value.
      sbXml.EnsureCapacity((uint)iCapacity);

      sbXml.Append('<');
      sbXml.Append(sTag);

      // The xsi:type attribute is emitted only when the expected type name differs from this
      // element's own type, so a reader of the base type can tell which concrete type follows.
      if (sType != "ETHERNET-RAW-DATA-STREAM-MAPPING")
      {
        sbXml.Append(" xsi:type=\"ETHERNET-RAW-DATA-STREAM-MAPPING\"");
      }

      // Each attribute is written only when its inherited field is non-null. An empty string is
      // non-null, so it still yields an attribute with an empty value. Values go through
      // AppendQuoted rather than a plain Append.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendQuoted(m_S);
        sbXml.Append('\"');
      }

      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendQuoted(m_T);
        sbXml.Append('\"');
      }

      if (m_UUID != null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendQuoted(m_UUID);
        sbXml.Append('\"');
      }

      // The start tag is closed and a line break added before any child is written. This happens
      // even when every child is null, which yields an empty open/close pair.
      sbXml.Append('>', '\r', '\n');

      // The reader requires SHORT-NAME and throws WrongTagFormat without it. An object written
      // with a null SHORT_NAME therefore will not read back through InternalFromXml.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // SHORT-NAME-FRAGMENTS, ANNOTATIONS and SOCKET-OPTIONS are written through a ToXml overload
      // that takes only the tag. The other children also pass their XML type name.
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
      // From here on, the children declared in this class follow the inherited ones. This order
      // matches the sequence in which InternalFromXml tries them, element for element.
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_DEPLOYMENT_REF != null)
      {
        m_DEPLOYMENT_REF.ToXml(sbXml, "DEPLOYMENT-REF", "ETHERNET-RAW-DATA-STREAM-MAPPINGDEPLOYMENT-REF");
      }
      if (m_PORT_PROTOTYPE_IREF != null)
      {
        m_PORT_PROTOTYPE_IREF.ToXml(sbXml, "PORT-PROTOTYPE-IREF", "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
      }
      if (m_PROCESS_REF != null)
      {
        m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "ETHERNET-RAW-DATA-STREAM-MAPPINGPROCESS-REF");
      }
      if (m_COMMUNICATION_CONNECTOR_REF != null)
      {
        m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "ETHERNET-RAW-DATA-STREAM-MAPPINGCOMMUNICATION-CONNECTOR-REF");
      }
      // The three ports are not adjacent in the output: SOCKET-OPTIONS sits between the multicast
      // UDP port and the TCP port, and TLS-SECURE-COM-PROPS sits between the TCP port and the UDP
      // port, matching the reader.
      if (m_MULTICAST_UDP_PORT != null)
      {
        m_MULTICAST_UDP_PORT.ToXml(sbXml, "MULTICAST-UDP-PORT", "POSITIVE-INTEGER");
      }
      if (m_SOCKET_OPTIONS != null)
      {
        m_SOCKET_OPTIONS.ToXml(sbXml, "SOCKET-OPTIONS");
      }
      if (m_TCP_PORT != null)
      {
        m_TCP_PORT.ToXml(sbXml, "TCP-PORT", "POSITIVE-INTEGER");
      }
      if (m_TLS_SECURE_COM_PROPS != null)
      {
        m_TLS_SECURE_COM_PROPS.ToXml(sbXml, "TLS-SECURE-COM-PROPS", "TLS-SECURE-COM-PROPS");
      }
      if (m_UDP_PORT != null)
      {
        m_UDP_PORT.ToXml(sbXml, "UDP-PORT", "POSITIVE-INTEGER");
      }

      // CloseTag receives the same sTag that opened the element, so the start and end names always
      // match.
      sbXml.CloseTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root is this element and returns the new object. Parse
    /// errors surface as exceptions from the scanner or from InternalFromXml.
    /// </summary>
    public static ETHERNET_RAW_DATA_STREAM_MAPPING FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 

      ETHERNET_RAW_DATA_STREAM_MAPPING xReturn = default; 

      // The using block disposes the scanner whether parsing returns or throws. The root element
      // name passed here is this type's tag.
      using (XmlStreamReader xScanner = new XmlStreamReader(sXml, "ETHERNET-RAW-DATA-STREAM-MAPPING", false))
      {
        bool bScanEndTag = default; 

        // The end-tag flag is discarded here, because only the built object is needed at the top
        // level.
        xReturn = InternalFromXml(xScanner, out bScanEndTag); 
      }

      return xReturn;
    }

    /// <summary>
    /// Called with the cursor just after the element name. It reads attributes, then the body if
    /// there is one, and returns a new object. bScanEndTag reports whether the start tag opened a
    /// body, as returned by ScanOpenTagClose, or true when the single-char check at the end of the
    /// attribute loop matched.
    /// </summary>
    internal static unsafe ETHERNET_RAW_DATA_STREAM_MAPPING InternalFromXml(
      XmlStreamReader sXmlReader, 
      out bool bScanEndTag)
    {
      // Each of the three flags records whether its attribute was already seen, so that a repeated
      // attribute is rejected.
      ETHERNET_RAW_DATA_STREAM_MAPPING srResult = new ETHERNET_RAW_DATA_STREAM_MAPPING(); 
      bool bHaveS = default; 
      bool bHaveT = default; 
      bool bHaveUUID = default; 

      // Each pass skips whitespace and tries the S, T and UUID names against the cursor.
      // Attributes may therefore appear in any order. The loop ends only through the break below,
      // or through an exception.
      while (true)
      {
        sXmlReader.SkipWhitespaces(); 

        // Five chars of look-ahead cover the longest attribute compare, UUID, which reads chars 0
        // to 4 relative to the cursor.
        sXmlReader.EnsureScanAheadBuffer(5); 

        // ScanElement holds the name currently being tried. It is reassigned before each candidate
        // and cleared once the attributes are done.
        sXmlReader.ScanElement = "S"; 
        // The byte offset is ScanAheadCount * 2 because each buffered char takes two bytes. A uint
        // read therefore compares two chars at once, and a match advances the cursor by 2.
        if (*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 3997779){
          sXmlReader.ScanAheadCount += 2; 
          // A second S attribute on the same element throws, using the Error.UnknowAttribute code.
          if (bHaveS) {
            throw new XmlScanException(Error.UnknowAttribute, "S", sXmlReader.CurrentPosition); 
          }
          // The value is stored in the inherited m_S field, which is the same field InternalToXml
          // writes back.
          srResult.m_S = sXmlReader.ScanAttributeValue(); 
          bHaveS = true; 
        } else {
          sXmlReader.ScanElement = "T"; 
          // Same two-char compare as for S with a different constant. A match advances by 2 and
          // fills the inherited m_T.
          if (*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 3997780){
            sXmlReader.ScanAheadCount += 2; 
            if (bHaveT) {
              throw new XmlScanException(Error.UnknowAttribute, "T", sXmlReader.CurrentPosition); 
            }
            srResult.m_T = sXmlReader.ScanAttributeValue(); 
            bHaveT = true; 
          } else {
            sXmlReader.ScanElement = "UUID"; 
            // A single char is tested first as a cheap filter. Then a four-char long read at
            // offset 0 and one more char at offset 4 are each subtracted from their constants and
            // OR-ed, and the result is zero only when both differences are zero. That makes five
            // chars in total, hence the advance of 5.
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 85 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 19140611954507861 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 4) * 2) - 61) == 0){
              sXmlReader.ScanAheadCount += 5; 
              if (bHaveUUID) {
                throw new XmlScanException(Error.UnknowAttribute, "UUID", sXmlReader.CurrentPosition); 
              }
              srResult.m_UUID = sXmlReader.ScanAttributeValue(); 
              bHaveUUID = true; 
            } else {
              // None of the attribute names matched. The loop ends if the next char equals 62, or
              // if it equals 47 and the one after it equals 62. Any other text is reported through
              // ErrorWrongAttributeName.
              if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62 || *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 47 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 62) break; 
              sXmlReader.ErrorWrongAttributeName(); 
            }
          }
        }
      }

      // Attribute scanning is over, so no attribute name is being tried anymore.
      sXmlReader.ScanElement = null; 

      bScanEndTag = true; 

      // If the loop stopped on the single 62 char, that char is consumed and bScanEndTag stays
      // true. Otherwise the two-char case is handed to ScanOpenTagClose, whose result decides
      // whether a body is read.
      if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62)
      {
        ++sXmlReader.ScanAheadCount; 
      }
      else
      {
        bScanEndTag = sXmlReader.ScanOpenTagClose(); 
      }

      // Without a body, every child field stays null and only the attributes are set.
      if (bScanEndTag)
      {
        // Whitespace is skipped at the parent's depth. The stack then grows by one entry naming
        // the child about to be tried. The matching decrement after each child keeps the depth
        // balanced even when the child is absent.
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "SHORT-NAME"; 

        // Twelve chars of look-ahead is one more than the 11 compared for this opening tag.
        sXmlReader.EnsureScanAheadBuffer(12); 

        // The compared span is 11 chars: one char at offset 0, one filter char at offset 1, longs
        // over offsets 1–4 and 5–8, and a uint over offsets 9–10. The OR of the differences is
        // zero only if every part matches. IsEnoughChars(11) is tested last, and the cursor then
        // advances by 11, exactly the span compared.
        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 83 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 23081287397408851 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 18296208496590932 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 4522061) == 0 && sXmlReader.IsEnoughChars(11u)){
          sXmlReader.ScanAheadCount += 11; 
          bool bReadEndTag; 

          // The child parser reads from the cursor onward and reports through bReadEndTag whether
          // a closing tag must follow. When it is false, nothing more is consumed here for this
          // element.
          srResult.m_SHORT_NAME = IDENTIFIER.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            // The closing check reads 12 chars (a uint at 0–1, longs at 2–5 and 6–9, a uint at
            // 10–11), so 13 are requested to leave room for the char that is tested next.
            sXmlReader.EnsureScanAheadBuffer(13); 
            // A mismatch is reported through ErrorWrongEndTag with this child's name. The advance
            // by 12 that follows is the length of the compared span.
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 23081287397408851 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 18296208496590932 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 4522061) != 0){
              sXmlReader.ErrorWrongEndTag("SHORT-NAME"); 
            }
            sXmlReader.ScanAheadCount += 12; 
            // The closing tag must end with the char value 62 at the new cursor. It is consumed on
            // success, and ErrorScanOpenTagEnd is called otherwise.
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        } else {
          // SHORT-NAME is the only child element whose absence raises an exception. Every later
          // child is optional, and its field is left null when it does not match.
          throw new XmlScanException(Error.WrongTagFormat, "SHORT-NAME", sXmlReader.CurrentPosition); 
        }

        // The same pattern repeats for every child: pop the previous entry, skip whitespace, push
        // the next name, ensure look-ahead, compare, delegate, verify the closing tag. Each child
        // is tried once, so a repeated or out-of-order element is not consumed by these blocks.
        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "SHORT-NAME-FRAGMENTS"; 

        // Opening compare: 21 chars, as a filter char plus five longs from offset 1, with 22
        // buffered. The closing compare below reads 22 chars, with 23 buffered, and advances by
        // 22.
        sXmlReader.EnsureScanAheadBuffer(22); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 83 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 23081287397408851 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 18296208496590932 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 19703441647796301 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 13) * 2) - 21673878153658450 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 17) * 2) - 23362783849349189) == 0 && sXmlReader.IsEnoughChars(21u)){
          sXmlReader.ScanAheadCount += 21; 
          bool bReadEndTag; 

          // The content is read by the type specific to this mapping, not by a shared fragments
          // type.
          srResult.m_SHORT_NAME_FRAGMENTS = ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(23); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 23081287397408851 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 18296208496590932 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 19703441647796301 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 14) * 2) - 21673878153658450 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 18) * 2) - 23362783849349189) != 0){
              sXmlReader.ErrorWrongEndTag("SHORT-NAME-FRAGMENTS"); 
            }
            sXmlReader.ScanAheadCount += 22; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "LONG-NAME"; 

        // Opening compare: 10 chars, as longs at 1–4 and 5–8 plus one char at 9. Closing compare:
        // 11 chars, advancing by 11 before the final single-char test.
        sXmlReader.EnsureScanAheadBuffer(11); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 76 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 19985058359083084 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 21673852384706605 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 69) == 0 && sXmlReader.IsEnoughChars(10u)){
          sXmlReader.ScanAheadCount += 10; 
          bool bReadEndTag; 

          // Filled through MULTILANGUAGE_LONG_NAME, the same type name InternalToXml passes when
          // writing LONG-NAME.
          srResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(12); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 19985058359083084 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 21673852384706605 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 69) != 0){
              sXmlReader.ErrorWrongEndTag("LONG-NAME"); 
            }
            sXmlReader.ScanAheadCount += 11; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "DESC"; 

        // This is the shortest child. The opening compare is 5 chars, as one long at offset 1,
        // with 6 buffered. The closing compare is 6 chars, as a uint plus one long at offset 2,
        // with 7 buffered.
        sXmlReader.EnsureScanAheadBuffer(6); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 68 && *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 18859179926421572 == 0 && sXmlReader.IsEnoughChars(5u)){
          sXmlReader.ScanAheadCount += 5; 
          bool bReadEndTag; 

          // Read through MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, matching the type name the writer
          // emits for DESC.
          srResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(7); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 18859179926421572) != 0){
              sXmlReader.ErrorWrongEndTag("DESC"); 
            }
            sXmlReader.ScanAheadCount += 6; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "CATEGORY"; 

        // Opening compare: 9 chars, as two longs at offsets 1 and 5. Closing compare: 10 chars, as
        // a uint and two longs at offsets 2 and 6, so the advances are 9 and 10.
        sXmlReader.EnsureScanAheadBuffer(10); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 67 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 19422134174548035 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 25051625119744071) == 0 && sXmlReader.IsEnoughChars(9u)){
          sXmlReader.ScanAheadCount += 9; 
          bool bReadEndTag; 

          srResult.m_CATEGORY = CATEGORY_STRING.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(11); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 19422134174548035 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 25051625119744071) != 0){
              sXmlReader.ErrorWrongEndTag("CATEGORY"); 
            }
            sXmlReader.ScanAheadCount += 10; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "ADMIN-DATA"; 

        // Opening compare: 11 chars (longs at 1 and 5, a uint at 9–10), with 12 buffered. Closing
        // compare: 12 chars, with 13 buffered.
        sXmlReader.EnsureScanAheadBuffer(12); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 65 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 20548004016816193 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 18296165546917966 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 4259924) == 0 && sXmlReader.IsEnoughChars(11u)){
          sXmlReader.ScanAheadCount += 11; 
          bool bReadEndTag; 

          // The type is fully qualified because this class inherits a field named ADMIN_DATA, and
          // the bare name could otherwise resolve to that member.
          srResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(13); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 20548004016816193 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 18296165546917966 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 4259924) != 0){
              sXmlReader.ErrorWrongEndTag("ADMIN-DATA"); 
            }
            sXmlReader.ScanAheadCount += 12; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "INTRODUCTION"; 

        // Opening compare: 13 chars, as three longs at offsets 1, 5 and 9. Closing compare: 14
        // chars, as a uint plus three longs, advancing by 14.
        sXmlReader.EnsureScanAheadBuffer(14); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 73 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 23081308872638537 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 18859188516290639 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 21955387490631764) == 0 && sXmlReader.IsEnoughChars(13u)){
          sXmlReader.ScanAheadCount += 13; 
          bool bReadEndTag; 

          srResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(15); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 23081308872638537 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 18859188516290639 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 21955387490631764) != 0){
              sXmlReader.ErrorWrongEndTag("INTRODUCTION"); 
            }
            sXmlReader.ScanAheadCount += 14; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "ANNOTATIONS"; 

        // Opening compare: 12 chars (longs at 1 and 5, a uint at 9–10, one char at 11). Closing
        // compare: 13 chars, with 14 buffered.
        sXmlReader.EnsureScanAheadBuffer(13); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 65 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 22236858172702785 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 20548034081390676 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 5111887 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 11) * 2) - 83) == 0 && sXmlReader.IsEnoughChars(12u)){
          sXmlReader.ScanAheadCount += 12; 
          bool bReadEndTag; 

          // Fully qualified for the same reason as ADMIN_DATA: it separates the ANNOTATIONS type
          // from the member of the same name.
          srResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(14); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 22236858172702785 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 20548034081390676 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 5111887 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 12) * 2) - 83) != 0){
              sXmlReader.ErrorWrongEndTag("ANNOTATIONS"); 
            }
            sXmlReader.ScanAheadCount += 13; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "VARIATION-POINT"; 

        // Opening compare: 16 chars (three longs from offset 1, a uint at 13–14, one char at 15),
        // with 17 buffered. Closing compare: 17 chars, with 18 buffered.
        sXmlReader.EnsureScanAheadBuffer(17); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 86 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 20548025491456086 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 22236836698259521 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 22236866760474702 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 13) * 2) - 5111881 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 15) * 2) - 84) == 0 && sXmlReader.IsEnoughChars(16u)){
          sXmlReader.ScanAheadCount += 16; 
          bool bReadEndTag; 

          // Fully qualified because this class declares a property named VARIATION_POINT whose
          // type has the same name.
          srResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(18); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 20548025491456086 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 22236836698259521 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 22236866760474702 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 14) * 2) - 5111881 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 16) * 2) - 84) != 0){
              sXmlReader.ErrorWrongEndTag("VARIATION-POINT"); 
            }
            sXmlReader.ScanAheadCount += 17; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "DEPLOYMENT-REF"; 

        // Opening compare: 15 chars (three longs from offset 1, a uint at 13–14). Closing compare:
        // 16 chars, advancing by 16.
        sXmlReader.EnsureScanAheadBuffer(16); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 68 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 21392441831915588 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 19422104111349839 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 23081141369307214 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 13) * 2) - 4587589) == 0 && sXmlReader.IsEnoughChars(15u)){
          sXmlReader.ScanAheadCount += 15; 
          bool bReadEndTag; 

          // The reference content is parsed by the reference type specific to this mapping,
          // matching the type name the writer uses for DEPLOYMENT-REF.
          srResult.m_DEPLOYMENT_REF = ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(17); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 21392441831915588 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 19422104111349839 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 23081141369307214 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 14) * 2) - 4587589) != 0){
              sXmlReader.ErrorWrongEndTag("DEPLOYMENT-REF"); 
            }
            sXmlReader.ScanAheadCount += 16; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "PORT-PROTOTYPE-IREF"; 

        // Opening compare: 20 chars (four longs from offset 1, a uint at 17–18, one char at 19),
        // with 21 buffered. Closing compare: 21 chars, with 22 buffered.
        sXmlReader.EnsureScanAheadBuffer(21); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 80 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 23644250236190800 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 22236875352703021 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 25051633709678676 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 13) * 2) - 20547866577928272 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 17) * 2) - 4522066 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 19) * 2) - 70) == 0 && sXmlReader.IsEnoughChars(20u)){
          sXmlReader.ScanAheadCount += 20; 
          bool bReadEndTag; 

          srResult.m_PORT_PROTOTYPE_IREF = R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(22); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 23644250236190800 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 22236875352703021 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 25051633709678676 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 14) * 2) - 20547866577928272 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 18) * 2) - 4522066 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 20) * 2) - 70) != 0){
              sXmlReader.ErrorWrongEndTag("PORT-PROTOTYPE-IREF"); 
            }
            sXmlReader.ScanAheadCount += 21; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "PROCESS-REF"; 

        // Opening compare: 12 chars (longs at 1 and 5, a uint at 9–10, one char at 11). Closing
        // compare: 13 chars, advancing by 13.
        sXmlReader.EnsureScanAheadBuffer(13); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 80 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 18859162747404368 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 12666730439704645 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 4522066 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 11) * 2) - 70) == 0 && sXmlReader.IsEnoughChars(12u)){
          sXmlReader.ScanAheadCount += 12; 
          bool bReadEndTag; 

          srResult.m_PROCESS_REF = ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(14); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 18859162747404368 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 12666730439704645 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 4522066 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 12) * 2) - 70) != 0){
              sXmlReader.ErrorWrongEndTag("PROCESS-REF"); 
            }
            sXmlReader.ScanAheadCount += 13; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "COMMUNICATION-CONNECTOR-REF"; 

        // This is the longest child. The opening compare is 28 chars (six longs from offset 1, a
        // uint at 25–26, one char at 27), with 29 buffered. The closing compare is 29 chars, with
        // 30 buffered, and the cursor advances by 29.
        sXmlReader.EnsureScanAheadBuffer(29); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 67 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 21673903924379715 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 18859136977338453 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 22236836698259521 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 13) * 2) - 22236810925899854 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 17) * 2) - 18859119797469262 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 21) * 2) - 12666726144475220 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 25) * 2) - 4522066 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 27) * 2) - 70) == 0 && sXmlReader.IsEnoughChars(28u)){
          sXmlReader.ScanAheadCount += 28; 
          bool bReadEndTag; 

          srResult.m_COMMUNICATION_CONNECTOR_REF = ETHERNET_RAW_DATA_STREAM_MAPPINGCOMMUNICATION_CONNECTOR_REF.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(30); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 21673903924379715 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 18859136977338453 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 22236836698259521 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 14) * 2) - 22236810925899854 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 18) * 2) - 18859119797469262 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 22) * 2) - 12666726144475220 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 26) * 2) - 4522066 | *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 28) * 2) - 70) != 0){
              sXmlReader.ErrorWrongEndTag("COMMUNICATION-CONNECTOR-REF"); 
            }
            sXmlReader.ScanAheadCount += 29; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "MULTICAST-UDP-PORT"; 

        // Opening compare: 19 chars (four longs from offset 1, a uint at 17–18), with 20 buffered.
        // Closing compare: 20 chars, with 21 buffered.
        sXmlReader.EnsureScanAheadBuffer(20); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 77 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 23644224466780237 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 23362702244249673 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 19140663491493972 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 13) * 2) - 22236866760474704 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 17) * 2) - 5505106) == 0 && sXmlReader.IsEnoughChars(19u)){
          sXmlReader.ScanAheadCount += 19; 
          bool bReadEndTag; 

          // All three port elements share POSITIVE_INTEGER.InternalFromXml. Only the tag compares
          // around the call tell them apart.
          srResult.m_MULTICAST_UDP_PORT = POSITIVE_INTEGER.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(21); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 23644224466780237 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 23362702244249673 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 19140663491493972 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 14) * 2) - 22236866760474704 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 18) * 2) - 5505106) != 0){
              sXmlReader.ErrorWrongEndTag("MULTICAST-UDP-PORT"); 
            }
            sXmlReader.ScanAheadCount += 20; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "SOCKET-OPTIONS"; 

        // Opening compare: 15 chars (three longs from offset 1, a uint at 13–14). Closing compare:
        // 16 chars, advancing by 16.
        sXmlReader.EnsureScanAheadBuffer(16); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 83 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 21110911021285459 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 22236716439175237 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 22236836698259536 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 13) * 2) - 5439566) == 0 && sXmlReader.IsEnoughChars(15u)){
          sXmlReader.ScanAheadCount += 15; 
          bool bReadEndTag; 

          srResult.m_SOCKET_OPTIONS = ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(17); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 21110911021285459 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 22236716439175237 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 22236836698259536 | *(uint*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 14) * 2) - 5439566) != 0){
              sXmlReader.ErrorWrongEndTag("SOCKET-OPTIONS"); 
            }
            sXmlReader.ScanAheadCount += 16; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "TCP-PORT"; 

        // Opening compare: 9 chars, as two longs at offsets 1 and 5. Closing compare: 10 chars.
        // The two port tags of this length use different constants in the first long only; their
        // second long is the same.
        sXmlReader.EnsureScanAheadBuffer(10); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 84 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 12666717553754196 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 23644250236190800) == 0 && sXmlReader.IsEnoughChars(9u)){
          sXmlReader.ScanAheadCount += 9; 
          bool bReadEndTag; 

          srResult.m_TCP_PORT = POSITIVE_INTEGER.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(11); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 12666717553754196 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 23644250236190800) != 0){
              sXmlReader.ErrorWrongEndTag("TCP-PORT"); 
            }
            sXmlReader.ScanAheadCount += 10; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "TLS-SECURE-COM-PROPS"; 

        // Opening compare: 21 chars, as five longs from offset 1, with 22 buffered. Closing
        // compare: 22 chars, with 23 buffered.
        sXmlReader.EnsureScanAheadBuffer(22); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 84 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 12666730439245908 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 23925660787736659 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 9) * 2) - 18859016717664338 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 13) * 2) - 22518191415427151 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 17) * 2) - 23362766669545554) == 0 && sXmlReader.IsEnoughChars(21u)){
          sXmlReader.ScanAheadCount += 21; 
          bool bReadEndTag; 

          // Fully qualified because this class declares a property named TLS_SECURE_COM_PROPS
          // whose type has the same name.
          srResult.m_TLS_SECURE_COM_PROPS = ValreRex.ASLL.TLS_SECURE_COM_PROPS.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(23); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 12666730439245908 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 23925660787736659 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 10) * 2) - 18859016717664338 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 14) * 2) - 22518191415427151 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 18) * 2) - 23362766669545554) != 0){
              sXmlReader.ErrorWrongEndTag("TLS-SECURE-COM-PROPS"); 
            }
            sXmlReader.ScanAheadCount += 22; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
        sXmlReader.CurrentOpenTagIndex += 1; 
        sXmlReader.FullOpenTags[sXmlReader.CurrentOpenTagIndex] = "UDP-PORT"; 

        // Same 9-char and 10-char layout as the TCP port block. It differs only in the first-char
        // filter and the first long constant.
        sXmlReader.EnsureScanAheadBuffer(10); 

        if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 60 && *(ushort*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) == 85 && (*(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 1) * 2) - 12666717553819733 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 5) * 2) - 23644250236190800) == 0 && sXmlReader.IsEnoughChars(9u)){
          sXmlReader.ScanAheadCount += 9; 
          bool bReadEndTag; 

          srResult.m_UDP_PORT = POSITIVE_INTEGER.InternalFromXml(sXmlReader, out bReadEndTag); 

          if (bReadEndTag) {
            sXmlReader.EnsureScanAheadBuffer(11); 
            if ((*(uint*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) - 3080252 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 2) * 2) - 12666717553819733 | *(long*)((byte*)sXmlReader.ScanAheadBuffer + (sXmlReader.ScanAheadCount + 6) * 2) - 23644250236190800) != 0){
              sXmlReader.ErrorWrongEndTag("UDP-PORT"); 
            }
            sXmlReader.ScanAheadCount += 10; 
            if (*(ushort*)((byte*)sXmlReader.ScanAheadBuffer + sXmlReader.ScanAheadCount * 2) == 62){
              ++sXmlReader.ScanAheadCount; 
            } else {
              sXmlReader.ErrorScanOpenTagEnd(); 
            }
          }
        }

        // Pops the entry for the last child tried and skips trailing whitespace. Any text still
        // left, such as a repeated element, is left for the caller.
        sXmlReader.CurrentOpenTagIndex -= 1; 
        sXmlReader.SkipWhitespaces(); 
      }
      else
      {
        // With no body, only the whitespace after the start tag is skipped.
        sXmlReader.SkipWhitespaces(); 
      }

      // The object is returned even though optional children may be null. Only a missing
      // SHORT-NAME or a malformed tag aborts the parse.
      return srResult; 
    }

  }
}
