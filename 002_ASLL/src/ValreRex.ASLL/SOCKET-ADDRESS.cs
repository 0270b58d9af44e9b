/*
 * Holds one SOCKET-ADDRESS element as typed child objects and converts it to and from XML text.
 * Writing goes from ToXml into WriteXml, which emits the S, T and UUID attributes and then each
 * non-null child through that child's own ToXml, in one fixed order. Reading goes from FromXml
 * into ScanFrom, which walks the scanner's character buffer, matches tag names by comparing packed
 * groups of characters with constants, and hands each child's content to that child type's
 * ScanFrom. The scanner cursor m_n32Cur and its name stack (Push, Pop, PopMismatch) are the shared
 * state, and the writer's child order must stay identical to the order ScanFrom tests.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_ADDRESS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   /// <summary>
   /// Class representing AUTOSAR meta model element SOCKET-ADDRESS.
   /// </summary>
   public partial class SOCKET_ADDRESS : ARIdentifiable
   {
      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/SHORT-NAME-FRAGMENTS element.
      /// </summary>
      public SOCKET_ADDRESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         get { return m_SHORT_NAME_FRAGMENTS; }
         set { m_SHORT_NAME_FRAGMENTS = value; }
      }

      /// <summary>
      /// Null makes WriteXml leave SHORT-NAME-FRAGMENTS out; ScanFrom fills it only when that
      /// element comes right after SHORT-NAME, and otherwise leaves it null.
      /// </summary>
      protected SOCKET_ADDRESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/ALLOWED-I-PV-6-EXT-HEADERS-REF element.
      /// </summary>
      public SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF ALLOWED_I_PV_6_EXT_HEADERS_REF
      {
         get { return m_ALLOWED_I_PV_6_EXT_HEADERS_REF; }
         set { m_ALLOWED_I_PV_6_EXT_HEADERS_REF = value; }
      }

      /// <summary>
      /// Ninth of the 23 child slots in both WriteXml and ScanFrom, between ANNOTATIONS and
      /// ALLOWED-TCP-OPTIONS-REF; it stays null when the scanned text has no such element at that
      /// position.
      /// </summary>
      protected SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF m_ALLOWED_I_PV_6_EXT_HEADERS_REF;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/ALLOWED-TCP-OPTIONS-REF element.
      /// </summary>
      public SOCKET_ADDRESSALLOWED_TCP_OPTIONS_REF ALLOWED_TCP_OPTIONS_REF
      {
         get { return m_ALLOWED_TCP_OPTIONS_REF; }
         set { m_ALLOWED_TCP_OPTIONS_REF = value; }
      }

      /// <summary>
      /// Tenth child slot. Its tag shares the 'ALLOWED-' prefix with the slot before it, so only
      /// the characters after that prefix tell the two tags apart during scanning.
      /// </summary>
      protected SOCKET_ADDRESSALLOWED_TCP_OPTIONS_REF m_ALLOWED_TCP_OPTIONS_REF;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/APPLICATION-ENDPOINT element.
      /// </summary>
      public APPLICATION_ENDPOINT APPLICATION_ENDPOINT
      {
         get { return m_APPLICATION_ENDPOINT; }
         set { m_APPLICATION_ENDPOINT = value; }
      }

      /// <summary>
      /// Written with the type name APPLICATION-ENDPOINT and read through that type's ScanFrom;
      /// null both omits the element on write and marks it absent after a scan.
      /// </summary>
      protected APPLICATION_ENDPOINT m_APPLICATION_ENDPOINT;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/CONNECTOR-REF element.
      /// </summary>
      public SOCKET_ADDRESSCONNECTOR_REF CONNECTOR_REF
      {
         get { return m_CONNECTOR_REF; }
         set { m_CONNECTOR_REF = value; }
      }

      /// <summary>
      /// Twelfth child slot; its written type name, SOCKET-ADDRESSCONNECTOR-REF, is the owner's
      /// type name joined directly to the element name.
      /// </summary>
      protected SOCKET_ADDRESSCONNECTOR_REF m_CONNECTOR_REF;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/DIFFERENTIATED-SERVICE-FIELD element.
      /// </summary>
      public POSITIVE_INTEGER DIFFERENTIATED_SERVICE_FIELD
      {
         get { return m_DIFFERENTIATED_SERVICE_FIELD; }
         set { m_DIFFERENTIATED_SERVICE_FIELD = value; }
      }

      /// <summary>
      /// Shares POSITIVE_INTEGER with FLOW_LABEL and PDU_COLLECTION_MAX_BUFFER_SIZE; each of the
      /// three is parsed by POSITIVE_INTEGER.ScanFrom and written with the type name
      /// POSITIVE-INTEGER.
      /// </summary>
      protected POSITIVE_INTEGER m_DIFFERENTIATED_SERVICE_FIELD;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/FLOW-LABEL element.
      /// </summary>
      public POSITIVE_INTEGER FLOW_LABEL
      {
         get { return m_FLOW_LABEL; }
         set { m_FLOW_LABEL = value; }
      }

      /// <summary>
      /// Fourteenth slot, tested once right after DIFFERENTIATED-SERVICE-FIELD. If the text puts
      /// IP-ADDRESS before FLOW-LABEL, this slot sees IP-ADDRESS and misses, the IP-ADDRESS slot
      /// takes that element, and the later FLOW-LABEL is never tested.
      /// </summary>
      protected POSITIVE_INTEGER m_FLOW_LABEL;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/IP-ADDRESS element.
      /// </summary>
      public STRING IP_ADDRESS
      {
         get { return m_IP_ADDRESS; }
         set { m_IP_ADDRESS = value; }
      }

      /// <summary>
      /// Typed STRING and written with the type name STRING; ScanFrom leaves it null when no
      /// IP-ADDRESS element stands at its position.
      /// </summary>
      protected STRING m_IP_ADDRESS;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/MULTICAST-CONNECTOR-REFS element.
      /// </summary>
      public SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS MULTICAST_CONNECTOR_REFS
      {
         get { return m_MULTICAST_CONNECTOR_REFS; }
         set { m_MULTICAST_CONNECTOR_REFS = value; }
      }

      /// <summary>
      /// Like SHORT-NAME-FRAGMENTS, ANNOTATIONS and STATIC-SOCKET-CONNECTIONS, this child's ToXml
      /// is called with a tag but no type name.
      /// </summary>
      protected SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS m_MULTICAST_CONNECTOR_REFS;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/PATH-MTU-DISCOVERY-ENABLED element.
      /// </summary>
      public BOOLEAN PATH_MTU_DISCOVERY_ENABLED
      {
         get { return m_PATH_MTU_DISCOVERY_ENABLED; }
         set { m_PATH_MTU_DISCOVERY_ENABLED = value; }
      }

      /// <summary>
      /// A BOOLEAN object rather than a bool, so null can mark the element as absent; the content
      /// is interpreted by BOOLEAN.ScanFrom.
      /// </summary>
      protected BOOLEAN m_PATH_MTU_DISCOVERY_ENABLED;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/PDU-COLLECTION-MAX-BUFFER-SIZE element.
      /// </summary>
      public POSITIVE_INTEGER PDU_COLLECTION_MAX_BUFFER_SIZE
      {
         get { return m_PDU_COLLECTION_MAX_BUFFER_SIZE; }
         set { m_PDU_COLLECTION_MAX_BUFFER_SIZE = value; }
      }

      /// <summary>
      /// Slot eighteen, just before PDU-COLLECTION-TIMEOUT; both tags begin with the same 15
      /// characters, 'PDU-COLLECTION-'.
      /// </summary>
      protected POSITIVE_INTEGER m_PDU_COLLECTION_MAX_BUFFER_SIZE;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/PDU-COLLECTION-TIMEOUT element.
      /// </summary>
      public TIME_VALUE PDU_COLLECTION_TIMEOUT
      {
         get { return m_PDU_COLLECTION_TIMEOUT; }
         set { m_PDU_COLLECTION_TIMEOUT = value; }
      }

      /// <summary>
      /// Written with the type name TIME-VALUE; null on write drops the element completely.
      /// </summary>
      protected TIME_VALUE m_PDU_COLLECTION_TIMEOUT;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/PORT-ADDRESS element.
      /// </summary>
      public INTEGER PORT_ADDRESS
      {
         get { return m_PORT_ADDRESS; }
         set { m_PORT_ADDRESS = value; }
      }

      /// <summary>
      /// Typed INTEGER, unlike the other numeric children here that use POSITIVE_INTEGER, and
      /// written with the type name INTEGER.
      /// </summary>
      protected INTEGER m_PORT_ADDRESS;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/STATIC-SOCKET-CONNECTIONS element.
      /// </summary>
      public SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS STATIC_SOCKET_CONNECTIONS
      {
         get { return m_STATIC_SOCKET_CONNECTIONS; }
         set { m_STATIC_SOCKET_CONNECTIONS = value; }
      }

      /// <summary>
      /// Written with a tag only and read through SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS.ScanFrom
      /// at slot twenty-one.
      /// </summary>
      protected SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS m_STATIC_SOCKET_CONNECTIONS;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/UDP-CHECKSUM-HANDLING element.
      /// </summary>
      public UDP_CHECKSUM_CALCULATION_ENUM UDP_CHECKSUM_HANDLING
      {
         get { return m_UDP_CHECKSUM_HANDLING; }
         set { m_UDP_CHECKSUM_HANDLING = value; }
      }

      /// <summary>
      /// The tag is UDP-CHECKSUM-HANDLING while the written type name is
      /// UDP-CHECKSUM-CALCULATION-ENUM; the two strings differ, so each must be kept as it is when
      /// editing WriteXml.
      /// </summary>
      protected UDP_CHECKSUM_CALCULATION_ENUM m_UDP_CHECKSUM_HANDLING;

      /// <summary>
      /// Gets or sets the SOCKET_ADDRESS/VARIATION-POINT element.
      /// </summary>
      public VARIATION_POINT VARIATION_POINT
      {
         get { return m_VARIATION_POINT; }
         set { m_VARIATION_POINT = value; }
      }

      /// <summary>
      /// Last child in both directions; after its slot ScanFrom only skips whitespace and returns.
      /// </summary>
      protected VARIATION_POINT m_VARIATION_POINT;

      /// <summary>
      /// Generates an XML representation of this <see cref="SOCKET_ADDRESS"/>.
      /// </summary>
      /// <param name="sbXml">Stream to put the XML into.</param>
      /// <param name="sTag">Tag name to use instead of the default tag name "SOCKET-ADDRESS".</param>
      /// <param name="sType">Type name to use instead of the default type name "SOCKET-ADDRESS".</param>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // All element text comes from WriteXml; this adds a CR LF after the end tag, so calling
         // WriteXml directly yields the element without that trailing line break.
         WriteXml(sbXml, sTag, sType);
         sbXml.Append("\r\n");
      }

      /// <summary>
      /// Generates an XML representation of this <see cref="SOCKET_ADDRESS"/>.
      /// </summary>
      /// <param name="sbXml">Stream to put the XML into.</param>
      /// <param name="sTag">Tag name to use instead of the default tag name "SOCKET-ADDRESS".</param>
      /// <param name="sType">Type name to use instead of the default type name "SOCKET-ADDRESS".</param>
      internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Size estimate reserved before anything is appended. The fixed parts sum to
         // 5+5+5+8+14+12 = 49, plus the tag length, plus eight per character of each non-null
         // attribute value. With sTag 'SOCKET-ADDRESS' (14), S and T null and a 36-character UUID:
         // 49 + 14 + 8*36 = 351.
         var lenAttr = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) +
                          5 + (m_T == null ? 0 : m_T.Length * 8) +
                          8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
                          14 + 12;
         // Called before the first Append; the sum has no term for child elements, so it covers
         // only the start tag and its attributes.
         sbXml.EnsureCapacity((uint)lenAttr);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // Compares sType, not sTag, with the default type name. Any other value adds the xsi:type
         // attribute, whose value is always SOCKET-ADDRESS; sType equal to "SOCKET-ADDRESS" writes
         // no xsi:type.
         if (sType != "SOCKET-ADDRESS")
         {
            sbXml.Append(" xsi:type=\"SOCKET-ADDRESS\"");
         }

         // Each attribute is written only when its field is non-null, so null omits it completely
         // while a non-null empty value still writes the name and both quotes; values pass through
         // AppendEscaped.
         if (m_S != null)
         {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('\"');
         }

         if (m_T != null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('\"');
         }

         if (m_UUID != null)
         {
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(m_UUID);
            sbXml.Append('\"');
         }

         // Closes the start tag and breaks the line before the first child; the element is never
         // written in self-closing form, even when every child field is null.
         sbXml.Append(">\r\n");
         // Children follow one fixed order that must match the slot order in ScanFrom. ScanFrom
         // requires SHORT-NAME, so reading this output back needs m_SHORT_NAME to be set.
         if (m_SHORT_NAME != null)
         {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
         }
         // This child's ToXml is called with a tag alone; ANNOTATIONS, MULTICAST-CONNECTOR-REFS
         // and STATIC-SOCKET-CONNECTIONS are written the same way.
         if (m_SHORT_NAME_FRAGMENTS != null)
         {
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
         }
         // The identifying children from LONG-NAME to ANNOTATIONS precede every socket-specific
         // child, matching slots three to eight in ScanFrom.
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
         // Socket-specific children start here; each reference child gets a type name made of
         // SOCKET-ADDRESS followed by its element name, e.g.
         // SOCKET-ADDRESSALLOWED-I-PV-6-EXT-HEADERS-REF.
         if (m_ALLOWED_I_PV_6_EXT_HEADERS_REF != null)
         {
            m_ALLOWED_I_PV_6_EXT_HEADERS_REF.ToXml(sbXml, "ALLOWED-I-PV-6-EXT-HEADERS-REF", "SOCKET-ADDRESSALLOWED-I-PV-6-EXT-HEADERS-REF");
         }
         if (m_ALLOWED_TCP_OPTIONS_REF != null)
         {
            m_ALLOWED_TCP_OPTIONS_REF.ToXml(sbXml, "ALLOWED-TCP-OPTIONS-REF", "SOCKET-ADDRESSALLOWED-TCP-OPTIONS-REF");
         }
         if (m_APPLICATION_ENDPOINT != null)
         {
            m_APPLICATION_ENDPOINT.ToXml(sbXml, "APPLICATION-ENDPOINT", "APPLICATION-ENDPOINT");
         }
         if (m_CONNECTOR_REF != null)
         {
            m_CONNECTOR_REF.ToXml(sbXml, "CONNECTOR-REF", "SOCKET-ADDRESSCONNECTOR-REF");
         }
         // This child, FLOW-LABEL and PDU-COLLECTION-MAX-BUFFER-SIZE all use the type name
         // POSITIVE-INTEGER, so only the tag tells them apart in the output.
         if (m_DIFFERENTIATED_SERVICE_FIELD != null)
         {
            m_DIFFERENTIATED_SERVICE_FIELD.ToXml(sbXml, "DIFFERENTIATED-SERVICE-FIELD", "POSITIVE-INTEGER");
         }
         if (m_FLOW_LABEL != null)
         {
            m_FLOW_LABEL.ToXml(sbXml, "FLOW-LABEL", "POSITIVE-INTEGER");
         }
         if (m_IP_ADDRESS != null)
         {
            m_IP_ADDRESS.ToXml(sbXml, "IP-ADDRESS", "STRING");
         }
         if (m_MULTICAST_CONNECTOR_REFS != null)
         {
            m_MULTICAST_CONNECTOR_REFS.ToXml(sbXml, "MULTICAST-CONNECTOR-REFS");
         }
         if (m_PATH_MTU_DISCOVERY_ENABLED != null)
         {
            m_PATH_MTU_DISCOVERY_ENABLED.ToXml(sbXml, "PATH-MTU-DISCOVERY-ENABLED", "BOOLEAN");
         }
         if (m_PDU_COLLECTION_MAX_BUFFER_SIZE != null)
         {
            m_PDU_COLLECTION_MAX_BUFFER_SIZE.ToXml(sbXml, "PDU-COLLECTION-MAX-BUFFER-SIZE", "POSITIVE-INTEGER");
         }
         if (m_PDU_COLLECTION_TIMEOUT != null)
         {
            m_PDU_COLLECTION_TIMEOUT.ToXml(sbXml, "PDU-COLLECTION-TIMEOUT", "TIME-VALUE");
         }
         if (m_PORT_ADDRESS != null)
         {
            m_PORT_ADDRESS.ToXml(sbXml, "PORT-ADDRESS", "INTEGER");
         }
         if (m_STATIC_SOCKET_CONNECTIONS != null)
         {
            m_STATIC_SOCKET_CONNECTIONS.ToXml(sbXml, "STATIC-SOCKET-CONNECTIONS");
         }
         if (m_UDP_CHECKSUM_HANDLING != null)
         {
            m_UDP_CHECKSUM_HANDLING.ToXml(sbXml, "UDP-CHECKSUM-HANDLING", "UDP-CHECKSUM-CALCULATION-ENUM");
         }
         if (m_VARIATION_POINT != null)
         {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
         }
         // Uses sTag, the same name the start tag was opened with, so a caller-supplied tag gets a
         // matching end tag.
         sbXml.AppendEndTag(sTag);
      }

      /// <summary>
      /// Builds a scanner over the whole string with SOCKET-ADDRESS as the element name and hands
      /// it to ScanFrom; the using block disposes the scanner both when the object is returned and
      /// when ScanFrom throws, and bScanEndTag is discarded.
      /// </summary>
      public static SOCKET_ADDRESS FromXml( string sXml)
      {
         using (var sc = new XmlStreamScanner(sXml, "SOCKET-ADDRESS", false))
         {
            return ScanFrom(sc, out bool bScanEndTag);
         }
      }
      
      /// <summary>
      /// Reads one SOCKET-ADDRESS: first the attributes of its start tag, then, unless the start
      /// tag says otherwise, its children in slot order. Each child ScanFrom called here is entered
      /// with the cursor just past '&lt;NAME', and this method reads the same way, attributes first
      /// and then '&gt;' or '/&gt;'. It returns with the cursor after the last matched child and
      /// any following whitespace, leaving the element's own closing tag to the caller, just as it
      /// checks each child's closing tag itself. bScanEndTag tells the caller whether child content
      /// was read and a closing tag is due.
      /// </summary>
      internal unsafe static SOCKET_ADDRESS ScanFrom(XmlStreamScanner s, out bool bScanEndTag)
      {
         // The object exists before any input is checked, so every field whose element is not
         // matched keeps its default null.
         var that = new SOCKET_ADDRESS();
         // These flags turn a repeated S, T or UUID attribute into an XmlAttributeValueNotUnique
         // error instead of letting a later value overwrite an earlier one.
         bool bIsSetS = false;
         bool bIsSetT = false;
         bool bIsSetUuid = false;
         // Scan optional attributes
         while (true)
         {
            // Each pass skips whitespace and tests the cursor for one attribute name followed
            // directly by '='; the 5 passed to BeforeElement equals the length of 'UUID=', the
            // longest text tested in this loop.
            s.SkipSpace();
            s.BeforeElement(5);
            // m_sActiveRequest names the attribute under test and is the value passed to
            // XmlScanException when a duplicate is found.
            s.m_sActiveRequest = "S";
            // Reads two UTF-16 characters as one uint, the first in the low 16 bits, and compares
            // with 'S' and '=' packed the same way as 'S' + '=' * 0x10000. Whitespace between S
            // and '=' fails this test.
            if (*(uint*)&s.m_pXml[s.m_n32Cur] == 'S' + '=' * 0x10000U)
            {
               // Steps over 'S=' so ScanString_ starts reading at the character after '='.
               s.m_n32Cur += 2;
               // The duplicate check runs after the name is consumed, and the error reports both
               // the attribute name and s.m_sName.
               if (bIsSetS)
               {
                  throw new XmlScanException(Error.XmlAttributeValueNotUnique, s.m_sActiveRequest, s.m_sName);
               }
               that.m_S = s.ScanString_();
               bIsSetS = true;
               continue;
            }
            s.m_sActiveRequest = "T";
            // Same two-character test for 'T='. The three tests run in sequence on every pass, so
            // S, T and UUID may appear in any order, each at most once.
            if (*(uint*)&s.m_pXml[s.m_n32Cur] == 'T' + '=' * 0x10000U)
            {
               s.m_n32Cur += 2;
               if (bIsSetT)
               {
                  throw new XmlScanException(Error.XmlAttributeValueNotUnique, s.m_sActiveRequest, s.m_sName);
               }
               that.m_T = s.ScanString_();
               bIsSetT = true;
               continue;
            }
            s.m_sActiveRequest = "UUID";
            // A quick one-character test for 'U' runs first; only then are four characters read as
            // a ulong and compared with 'UUID', ORed with the fifth character's difference from
            // '='. The OR is zero only when every part matches; 'UUIX=' leaves a nonzero ulong
            // difference and falls through.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == 'U' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur] - ('U' + 'U' * 0x10000UL + 'I' * 0x100000000UL + 'D' * 0x1000000000000UL) |
               (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 4] - '=')) == 0)
            {
               // Five characters: 'UUID='.
               s.m_n32Cur += 5;
               if (bIsSetUuid)
               {
                  throw new XmlScanException(Error.XmlAttributeValueNotUnique, s.m_sActiveRequest, s.m_sName);
               }
               that.m_UUID = s.ScanString_();
               bIsSetUuid = true;
               continue;
            }
            // The loop ends only at '>' or at '/' whose next character, read at m_n32Cur + 1, is
            // '>'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>' ||
                 (*(ushort*)&s.m_pXml[s.m_n32Cur] == '/' && *(ushort*)&s.m_pXml[s.m_n32Cur + 1]=='>'))
            {
               break;
            }
            // Anything else, such as an attribute with another name or with space before '=', goes
            // to AfterElement and the loop tests again.
            s.AfterElement();
         }
         // Cleared once the attributes are done, so during child scanning it no longer names an
         // attribute.
         s.m_sActiveRequest = null;
         // Stays true for the plain '>' case; only the '/>' case consults ScanEndTag_.
         bScanEndTag = true;
         if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
         {
            s.m_n32Cur += 1;
         }
         else
         {
            // Reached only on '/>', since the loop breaks on nothing else; the result of
            // ScanEndTag_ decides whether any children are read below.
            bScanEndTag = s.ScanEndTag_();
         }
         // With bScanEndTag false the whole child section is skipped, including the SHORT-NAME
         // requirement, and the object keeps only its attributes.
         if (bScanEndTag)
         {
            // Each of the 23 child slots follows one pattern: SkipSpace, Push the expected name,
            // test the cursor for '<NAME', call the child type's ScanFrom, check the closing tag
            // if the child reports one is due, then Pop. Slots are tested once each in this order,
            // so an element that appears after a later slot's element is never read by this
            // method.
            s.SkipSpace();
            // Push and the Pop after the slot bracket it whether or not the element is present,
            // and PopMismatch receives the same name when a closing tag differs.
            s.Push("SHORT-NAME");
            // 12 covers '<SHORT-NAME' (11 characters) and one more, the offset that IsTagEnd is
            // given.
            s.BeforeElement(12);
            // Matches '<SHORT-NAME' in pieces: the character at +4 must be 'R' as a quick filter,
            // then a ulong at +1 must be 'SHOR', a ulong at +5 'T-NA' and a uint at +9 'ME', 11
            // characters in all. The differences are ORed so one zero test covers every piece;
            // IsTagEnd(11) adds a check at offset 11, needed because the first 11 characters of
            // '<SHORT-NAME-FRAGMENTS' pass the piecewise test too.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'R' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('S' + 'H' * 0x10000UL + 'O' * 0x100000000UL + 'R' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('T' + '-' * 0x10000UL + 'N' * 0x100000000UL + 'A' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 9] - (uint)('M' + 'E' * 0x10000)) == 0 && s.IsTagEnd(11))
            {
               // Advances past '<SHORT-NAME' but not past '>' or any attribute, so
               // IDENTIFIER.ScanFrom starts on the rest of the start tag, as this method does.
               s.m_n32Cur += 11;
               bool bIsSet;
               // bIsSet plays the part of this method's bScanEndTag for the child: when false, no
               // '</SHORT-NAME' is looked for.
               that.m_SHORT_NAME = IDENTIFIER.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(13);
                  // The closing-tag check uses the same scheme: a uint '</', then 'SHOR', 'T-NA'
                  // and 'ME' at offsets 2, 6 and 10, 12 characters in all; nonzero means another
                  // closing tag stands here.
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('S' + 'H' * 0x10000UL + 'O' * 0x100000000UL + 'R' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('T' + '-' * 0x10000UL + 'N' * 0x100000000UL + 'A' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 10] - (uint)('M' + 'E' * 0x10000)) != 0)
                  {
                     s.PopMismatch("SHORT-NAME");
                  }
                  // Steps over '</SHORT-NAME'; a '>' directly after it is consumed here, and
                  // anything else goes to ScanEndTag.
                  s.m_n32Cur += 12;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            else
            {
               // SHORT-NAME is the only required child: no match throws XmlElementTagNotFound with
               // the element's name, while every later slot just falls through to Pop.
               throw new XmlScanException(Error.XmlElementTagNotFound, "SHORT-NAME", s.m_sName);
            }
            s.Pop();
            s.SkipSpace();
            s.Push("SHORT-NAME-FRAGMENTS");
            s.BeforeElement(22);
            // Same scheme for '<SHORT-NAME-FRAGMENTS', 21 characters: ulongs at +1, +5, +9, +13
            // and +17 hold 'SHOR', 'T-NA', 'ME-F', 'RAGM' and 'ENTS'. A miss means the element is
            // absent and the scan goes on to LONG-NAME.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'R' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('S' + 'H' * 0x10000UL + 'O' * 0x100000000UL + 'R' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('T' + '-' * 0x10000UL + 'N' * 0x100000000UL + 'A' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('M' + 'E' * 0x10000UL + '-' * 0x100000000UL + 'F' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('R' + 'A' * 0x10000UL + 'G' * 0x100000000UL + 'M' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('E' + 'N' * 0x10000UL + 'T' * 0x100000000UL + 'S' * 0x1000000000000UL)) == 0 && s.IsTagEnd(21))
            {
               // 21 is '<' plus the 20-character name.
               s.m_n32Cur += 21;
               bool bIsSet;
               that.m_SHORT_NAME_FRAGMENTS = SOCKET_ADDRESSSHORT_NAME_FRAGMENTS.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(23);
                  // Checks 22 characters: '</' plus the name.
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('S' + 'H' * 0x10000UL + 'O' * 0x100000000UL + 'R' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('T' + '-' * 0x10000UL + 'N' * 0x100000000UL + 'A' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('M' + 'E' * 0x10000UL + '-' * 0x100000000UL + 'F' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('R' + 'A' * 0x10000UL + 'G' * 0x100000000UL + 'M' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('E' + 'N' * 0x10000UL + 'T' * 0x100000000UL + 'S' * 0x1000000000000UL)) != 0)
                  {
                     s.PopMismatch("SHORT-NAME-FRAGMENTS");
                  }
                  s.m_n32Cur += 22;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("LONG-NAME");
            s.BeforeElement(11);
            // '<LONG-NAME' is 10 characters: 'LONG' and '-NAM' as ulongs plus a lone 'E' compared
            // as a ushort, widened to ulong so a mismatch there also makes the OR nonzero.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'G' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('L' + 'O' * 0x10000UL + 'N' * 0x100000000UL + 'G' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('-' + 'N' * 0x10000UL + 'A' * 0x100000000UL + 'M' * 0x1000000000000UL) |
               (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 9] - 'E')) == 0 && s.IsTagEnd(10))
            {
               s.m_n32Cur += 10;
               bool bIsSet;
               // Read as MULTILANGUAGE_LONG_NAME, matching the type name MULTILANGUAGE-LONG-NAME
               // that WriteXml writes for LONG-NAME.
               that.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(12);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('L' + 'O' * 0x10000UL + 'N' * 0x100000000UL + 'G' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('-' + 'N' * 0x10000UL + 'A' * 0x100000000UL + 'M' * 0x1000000000000UL) |
                  (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 10] - 'E')) != 0)
                  {
                     s.PopMismatch("LONG-NAME");
                  }
                  s.m_n32Cur += 11;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("DESC");
            s.BeforeElement(6);
            // '<DESC' needs only the filter and one ulong, so the IsTagEnd(5) check is all that
            // separates this tag from a longer one that begins with '<DESC'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'C' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('D' + 'E' * 0x10000UL + 'S' * 0x100000000UL + 'C' * 0x1000000000000UL)) == 0 && s.IsTagEnd(5))
            {
               s.m_n32Cur += 5;
               bool bIsSet;
               // Read as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the type whose name WriteXml gives
               // DESC.
               that.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(7);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('D' + 'E' * 0x10000UL + 'S' * 0x100000000UL + 'C' * 0x1000000000000UL)) != 0)
                  {
                     s.PopMismatch("DESC");
                  }
                  s.m_n32Cur += 6;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("CATEGORY");
            s.BeforeElement(10);
            // '<CATEGORY' is 9 characters: 'CATE' and 'GORY' as two ulongs after '<'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'E' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('C' + 'A' * 0x10000UL + 'T' * 0x100000000UL + 'E' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('G' + 'O' * 0x10000UL + 'R' * 0x100000000UL + 'Y' * 0x1000000000000UL)) == 0 && s.IsTagEnd(9))
            {
               s.m_n32Cur += 9;
               bool bIsSet;
               // Read as CATEGORY_STRING, the type WriteXml names CATEGORY-STRING for this tag.
               that.m_CATEGORY = CATEGORY_STRING.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(11);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('C' + 'A' * 0x10000UL + 'T' * 0x100000000UL + 'E' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('G' + 'O' * 0x10000UL + 'R' * 0x100000000UL + 'Y' * 0x1000000000000UL)) != 0)
                  {
                     s.PopMismatch("CATEGORY");
                  }
                  s.m_n32Cur += 10;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("ADMIN-DATA");
            s.BeforeElement(12);
            // '<ADMIN-DATA' is 11 characters: 'ADMI', 'N-DA' and the uint 'TA'; the filter
            // character at +4 is 'I'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'I' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('A' + 'D' * 0x10000UL + 'M' * 0x100000000UL + 'I' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('N' + '-' * 0x10000UL + 'D' * 0x100000000UL + 'A' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 9] - (uint)('T' + 'A' * 0x10000)) == 0 && s.IsTagEnd(11))
            {
               s.m_n32Cur += 11;
               bool bIsSet;
               that.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(13);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('A' + 'D' * 0x10000UL + 'M' * 0x100000000UL + 'I' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('N' + '-' * 0x10000UL + 'D' * 0x100000000UL + 'A' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 10] - (uint)('T' + 'A' * 0x10000)) != 0)
                  {
                     s.PopMismatch("ADMIN-DATA");
                  }
                  s.m_n32Cur += 12;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("INTRODUCTION");
            s.BeforeElement(14);
            // '<INTRODUCTION' is 13 characters in three full ulongs, 'INTR', 'ODUC' and 'TION'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'R' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('I' + 'N' * 0x10000UL + 'T' * 0x100000000UL + 'R' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('O' + 'D' * 0x10000UL + 'U' * 0x100000000UL + 'C' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('T' + 'I' * 0x10000UL + 'O' * 0x100000000UL + 'N' * 0x1000000000000UL)) == 0 && s.IsTagEnd(13))
            {
               s.m_n32Cur += 13;
               bool bIsSet;
               // Read as DOCUMENTATION_BLOCK, the type name WriteXml writes for INTRODUCTION.
               that.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(15);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('I' + 'N' * 0x10000UL + 'T' * 0x100000000UL + 'R' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('O' + 'D' * 0x10000UL + 'U' * 0x100000000UL + 'C' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('T' + 'I' * 0x10000UL + 'O' * 0x100000000UL + 'N' * 0x1000000000000UL)) != 0)
                  {
                     s.PopMismatch("INTRODUCTION");
                  }
                  s.m_n32Cur += 14;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("ANNOTATIONS");
            s.BeforeElement(13);
            // '<ANNOTATIONS' is 12 characters and uses all three piece widths: ulongs 'ANNO' and
            // 'TATI', uint 'ON', ushort 'S'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'O' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('A' + 'N' * 0x10000UL + 'N' * 0x100000000UL + 'O' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('T' + 'A' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 9] - (uint)('O' + 'N' * 0x10000) |
               (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 11] - 'S')) == 0 && s.IsTagEnd(12))
            {
               s.m_n32Cur += 12;
               bool bIsSet;
               that.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(14);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('A' + 'N' * 0x10000UL + 'N' * 0x100000000UL + 'O' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('T' + 'A' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 10] - (uint)('O' + 'N' * 0x10000) |
                  (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 12] - 'S')) != 0)
                  {
                     s.PopMismatch("ANNOTATIONS");
                  }
                  s.m_n32Cur += 13;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("ALLOWED-I-PV-6-EXT-HEADERS-REF");
            s.BeforeElement(32);
            // 31 characters in seven ulongs and a final uint 'EF'. The filter character at +4 is
            // 'O', shared with ALLOWED-TCP-OPTIONS-REF, so both tags pass the filter and the ulong
            // at +9 ('I-PV' here, 'TCP-' there) is the first piece that separates them.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'O' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('A' + 'L' * 0x10000UL + 'L' * 0x100000000UL + 'O' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('W' + 'E' * 0x10000UL + 'D' * 0x100000000UL + '-' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('I' + '-' * 0x10000UL + 'P' * 0x100000000UL + 'V' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('-' + '6' * 0x10000UL + '-' * 0x100000000UL + 'E' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('X' + 'T' * 0x10000UL + '-' * 0x100000000UL + 'H' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 21] - ('E' + 'A' * 0x10000UL + 'D' * 0x100000000UL + 'E' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 25] - ('R' + 'S' * 0x10000UL + '-' * 0x100000000UL + 'R' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 29] - (uint)('E' + 'F' * 0x10000)) == 0 && s.IsTagEnd(31))
            {
               s.m_n32Cur += 31;
               bool bIsSet;
               that.m_ALLOWED_I_PV_6_EXT_HEADERS_REF = SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(33);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('A' + 'L' * 0x10000UL + 'L' * 0x100000000UL + 'O' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('W' + 'E' * 0x10000UL + 'D' * 0x100000000UL + '-' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('I' + '-' * 0x10000UL + 'P' * 0x100000000UL + 'V' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('-' + '6' * 0x10000UL + '-' * 0x100000000UL + 'E' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('X' + 'T' * 0x10000UL + '-' * 0x100000000UL + 'H' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 22] - ('E' + 'A' * 0x10000UL + 'D' * 0x100000000UL + 'E' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 26] - ('R' + 'S' * 0x10000UL + '-' * 0x100000000UL + 'R' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 30] - (uint)('E' + 'F' * 0x10000)) != 0)
                  {
                     s.PopMismatch("ALLOWED-I-PV-6-EXT-HEADERS-REF");
                  }
                  s.m_n32Cur += 32;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("ALLOWED-TCP-OPTIONS-REF");
            s.BeforeElement(25);
            // 24 characters: five ulongs, the uint 'RE' and the ushort 'F'. When the slot above
            // took its element, this test runs on whatever follows that element.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'O' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('A' + 'L' * 0x10000UL + 'L' * 0x100000000UL + 'O' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('W' + 'E' * 0x10000UL + 'D' * 0x100000000UL + '-' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('T' + 'C' * 0x10000UL + 'P' * 0x100000000UL + '-' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('O' + 'P' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('O' + 'N' * 0x10000UL + 'S' * 0x100000000UL + '-' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 21] - (uint)('R' + 'E' * 0x10000) |
               (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 23] - 'F')) == 0 && s.IsTagEnd(24))
            {
               s.m_n32Cur += 24;
               bool bIsSet;
               that.m_ALLOWED_TCP_OPTIONS_REF = SOCKET_ADDRESSALLOWED_TCP_OPTIONS_REF.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(26);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('A' + 'L' * 0x10000UL + 'L' * 0x100000000UL + 'O' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('W' + 'E' * 0x10000UL + 'D' * 0x100000000UL + '-' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('T' + 'C' * 0x10000UL + 'P' * 0x100000000UL + '-' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('O' + 'P' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('O' + 'N' * 0x10000UL + 'S' * 0x100000000UL + '-' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 22] - (uint)('R' + 'E' * 0x10000) |
                  (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 24] - 'F')) != 0)
                  {
                     s.PopMismatch("ALLOWED-TCP-OPTIONS-REF");
                  }
                  s.m_n32Cur += 25;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("APPLICATION-ENDPOINT");
            s.BeforeElement(22);
            // '<APPLICATION-ENDPOINT' is 21 characters: 'APPL', 'ICAT', 'ION-', 'ENDP' and 'OINT'
            // after '<'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'L' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('A' + 'P' * 0x10000UL + 'P' * 0x100000000UL + 'L' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('I' + 'C' * 0x10000UL + 'A' * 0x100000000UL + 'T' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('I' + 'O' * 0x10000UL + 'N' * 0x100000000UL + '-' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('E' + 'N' * 0x10000UL + 'D' * 0x100000000UL + 'P' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('O' + 'I' * 0x10000UL + 'N' * 0x100000000UL + 'T' * 0x1000000000000UL)) == 0 && s.IsTagEnd(21))
            {
               s.m_n32Cur += 21;
               bool bIsSet;
               // This class also has a property named APPLICATION_ENDPOINT; the namespace
               // qualification names the type explicitly.
               that.m_APPLICATION_ENDPOINT = ValreRex.ASLL.APPLICATION_ENDPOINT.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(23);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('A' + 'P' * 0x10000UL + 'P' * 0x100000000UL + 'L' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('I' + 'C' * 0x10000UL + 'A' * 0x100000000UL + 'T' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('I' + 'O' * 0x10000UL + 'N' * 0x100000000UL + '-' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('E' + 'N' * 0x10000UL + 'D' * 0x100000000UL + 'P' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('O' + 'I' * 0x10000UL + 'N' * 0x100000000UL + 'T' * 0x1000000000000UL)) != 0)
                  {
                     s.PopMismatch("APPLICATION-ENDPOINT");
                  }
                  s.m_n32Cur += 22;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("CONNECTOR-REF");
            s.BeforeElement(15);
            // '<CONNECTOR-REF' is 14 characters: 'CONN', 'ECTO', 'R-RE' as ulongs and a final
            // ushort 'F'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'N' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('C' + 'O' * 0x10000UL + 'N' * 0x100000000UL + 'N' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'O' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('R' + '-' * 0x10000UL + 'R' * 0x100000000UL + 'E' * 0x1000000000000UL) |
               (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 13] - 'F')) == 0 && s.IsTagEnd(14))
            {
               s.m_n32Cur += 14;
               bool bIsSet;
               that.m_CONNECTOR_REF = SOCKET_ADDRESSCONNECTOR_REF.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(16);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('C' + 'O' * 0x10000UL + 'N' * 0x100000000UL + 'N' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'O' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('R' + '-' * 0x10000UL + 'R' * 0x100000000UL + 'E' * 0x1000000000000UL) |
                  (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 14] - 'F')) != 0)
                  {
                     s.PopMismatch("CONNECTOR-REF");
                  }
                  s.m_n32Cur += 15;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("DIFFERENTIATED-SERVICE-FIELD");
            s.BeforeElement(30);
            // '<DIFFERENTIATED-SERVICE-FIELD' is 29 characters in seven ulongs; the element is
            // parsed as POSITIVE_INTEGER, like FLOW-LABEL and PDU-COLLECTION-MAX-BUFFER-SIZE.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'F' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('D' + 'I' * 0x10000UL + 'F' * 0x100000000UL + 'F' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('E' + 'R' * 0x10000UL + 'E' * 0x100000000UL + 'N' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('T' + 'I' * 0x10000UL + 'A' * 0x100000000UL + 'T' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('E' + 'D' * 0x10000UL + '-' * 0x100000000UL + 'S' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('E' + 'R' * 0x10000UL + 'V' * 0x100000000UL + 'I' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 21] - ('C' + 'E' * 0x10000UL + '-' * 0x100000000UL + 'F' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 25] - ('I' + 'E' * 0x10000UL + 'L' * 0x100000000UL + 'D' * 0x1000000000000UL)) == 0 && s.IsTagEnd(29))
            {
               s.m_n32Cur += 29;
               bool bIsSet;
               that.m_DIFFERENTIATED_SERVICE_FIELD = POSITIVE_INTEGER.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(31);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('D' + 'I' * 0x10000UL + 'F' * 0x100000000UL + 'F' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('E' + 'R' * 0x10000UL + 'E' * 0x100000000UL + 'N' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('T' + 'I' * 0x10000UL + 'A' * 0x100000000UL + 'T' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('E' + 'D' * 0x10000UL + '-' * 0x100000000UL + 'S' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('E' + 'R' * 0x10000UL + 'V' * 0x100000000UL + 'I' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 22] - ('C' + 'E' * 0x10000UL + '-' * 0x100000000UL + 'F' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 26] - ('I' + 'E' * 0x10000UL + 'L' * 0x100000000UL + 'D' * 0x1000000000000UL)) != 0)
                  {
                     s.PopMismatch("DIFFERENTIATED-SERVICE-FIELD");
                  }
                  s.m_n32Cur += 30;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("FLOW-LABEL");
            s.BeforeElement(12);
            // '<FLOW-LABEL' is 11 characters, ending with the uint 'EL'; the filter character at
            // +4 is 'W'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'W' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('F' + 'L' * 0x10000UL + 'O' * 0x100000000UL + 'W' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('-' + 'L' * 0x10000UL + 'A' * 0x100000000UL + 'B' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 9] - (uint)('E' + 'L' * 0x10000)) == 0 && s.IsTagEnd(11))
            {
               s.m_n32Cur += 11;
               bool bIsSet;
               that.m_FLOW_LABEL = POSITIVE_INTEGER.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(13);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('F' + 'L' * 0x10000UL + 'O' * 0x100000000UL + 'W' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('-' + 'L' * 0x10000UL + 'A' * 0x100000000UL + 'B' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 10] - (uint)('E' + 'L' * 0x10000)) != 0)
                  {
                     s.PopMismatch("FLOW-LABEL");
                  }
                  s.m_n32Cur += 12;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("IP-ADDRESS");
            s.BeforeElement(12);
            // '<IP-ADDRESS' is 11 characters with filter 'A' at +4; its content goes to
            // STRING.ScanFrom, and this method does not parse it as an address.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'A' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('I' + 'P' * 0x10000UL + '-' * 0x100000000UL + 'A' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('D' + 'D' * 0x10000UL + 'R' * 0x100000000UL + 'E' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 9] - (uint)('S' + 'S' * 0x10000)) == 0 && s.IsTagEnd(11))
            {
               s.m_n32Cur += 11;
               bool bIsSet;
               that.m_IP_ADDRESS = STRING.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(13);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('I' + 'P' * 0x10000UL + '-' * 0x100000000UL + 'A' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('D' + 'D' * 0x10000UL + 'R' * 0x100000000UL + 'E' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 10] - (uint)('S' + 'S' * 0x10000)) != 0)
                  {
                     s.PopMismatch("IP-ADDRESS");
                  }
                  s.m_n32Cur += 12;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("MULTICAST-CONNECTOR-REFS");
            s.BeforeElement(26);
            // '<MULTICAST-CONNECTOR-REFS' is 25 characters in six ulongs, the last being 'REFS'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'T' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('M' + 'U' * 0x10000UL + 'L' * 0x100000000UL + 'T' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('I' + 'C' * 0x10000UL + 'A' * 0x100000000UL + 'S' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('T' + '-' * 0x10000UL + 'C' * 0x100000000UL + 'O' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('N' + 'N' * 0x10000UL + 'E' * 0x100000000UL + 'C' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('T' + 'O' * 0x10000UL + 'R' * 0x100000000UL + '-' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 21] - ('R' + 'E' * 0x10000UL + 'F' * 0x100000000UL + 'S' * 0x1000000000000UL)) == 0 && s.IsTagEnd(25))
            {
               s.m_n32Cur += 25;
               bool bIsSet;
               that.m_MULTICAST_CONNECTOR_REFS = SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(27);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('M' + 'U' * 0x10000UL + 'L' * 0x100000000UL + 'T' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('I' + 'C' * 0x10000UL + 'A' * 0x100000000UL + 'S' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('T' + '-' * 0x10000UL + 'C' * 0x100000000UL + 'O' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('N' + 'N' * 0x10000UL + 'E' * 0x100000000UL + 'C' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('T' + 'O' * 0x10000UL + 'R' * 0x100000000UL + '-' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 22] - ('R' + 'E' * 0x10000UL + 'F' * 0x100000000UL + 'S' * 0x1000000000000UL)) != 0)
                  {
                     s.PopMismatch("MULTICAST-CONNECTOR-REFS");
                  }
                  s.m_n32Cur += 26;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("PATH-MTU-DISCOVERY-ENABLED");
            s.BeforeElement(28);
            // '<PATH-MTU-DISCOVERY-ENABLED' is 27 characters: six ulongs and the uint 'ED';
            // BOOLEAN.ScanFrom interprets the content.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'H' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('P' + 'A' * 0x10000UL + 'T' * 0x100000000UL + 'H' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('-' + 'M' * 0x10000UL + 'T' * 0x100000000UL + 'U' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('-' + 'D' * 0x10000UL + 'I' * 0x100000000UL + 'S' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('C' + 'O' * 0x10000UL + 'V' * 0x100000000UL + 'E' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('R' + 'Y' * 0x10000UL + '-' * 0x100000000UL + 'E' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 21] - ('N' + 'A' * 0x10000UL + 'B' * 0x100000000UL + 'L' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 25] - (uint)('E' + 'D' * 0x10000)) == 0 && s.IsTagEnd(27))
            {
               s.m_n32Cur += 27;
               bool bIsSet;
               that.m_PATH_MTU_DISCOVERY_ENABLED = BOOLEAN.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(29);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('P' + 'A' * 0x10000UL + 'T' * 0x100000000UL + 'H' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('-' + 'M' * 0x10000UL + 'T' * 0x100000000UL + 'U' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('-' + 'D' * 0x10000UL + 'I' * 0x100000000UL + 'S' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('C' + 'O' * 0x10000UL + 'V' * 0x100000000UL + 'E' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('R' + 'Y' * 0x10000UL + '-' * 0x100000000UL + 'E' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 22] - ('N' + 'A' * 0x10000UL + 'B' * 0x100000000UL + 'L' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 26] - (uint)('E' + 'D' * 0x10000)) != 0)
                  {
                     s.PopMismatch("PATH-MTU-DISCOVERY-ENABLED");
                  }
                  s.m_n32Cur += 28;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("PDU-COLLECTION-MAX-BUFFER-SIZE");
            s.BeforeElement(32);
            // 31 characters. The filter character '-' at +4 is shared with PDU-COLLECTION-TIMEOUT,
            // and both tags agree through the ulong at +9, so the ulong at +13 ('ON-M' against
            // 'ON-T') is where they first differ.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == '-' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('C' + 'O' * 0x10000UL + 'L' * 0x100000000UL + 'L' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('O' + 'N' * 0x10000UL + '-' * 0x100000000UL + 'M' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('A' + 'X' * 0x10000UL + '-' * 0x100000000UL + 'B' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 21] - ('U' + 'F' * 0x10000UL + 'F' * 0x100000000UL + 'E' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 25] - ('R' + '-' * 0x10000UL + 'S' * 0x100000000UL + 'I' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 29] - (uint)('Z' + 'E' * 0x10000)) == 0 && s.IsTagEnd(31))
            {
               s.m_n32Cur += 31;
               bool bIsSet;
               that.m_PDU_COLLECTION_MAX_BUFFER_SIZE = POSITIVE_INTEGER.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(33);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('C' + 'O' * 0x10000UL + 'L' * 0x100000000UL + 'L' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('O' + 'N' * 0x10000UL + '-' * 0x100000000UL + 'M' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('A' + 'X' * 0x10000UL + '-' * 0x100000000UL + 'B' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 22] - ('U' + 'F' * 0x10000UL + 'F' * 0x100000000UL + 'E' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 26] - ('R' + '-' * 0x10000UL + 'S' * 0x100000000UL + 'I' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 30] - (uint)('Z' + 'E' * 0x10000)) != 0)
                  {
                     s.PopMismatch("PDU-COLLECTION-MAX-BUFFER-SIZE");
                  }
                  s.m_n32Cur += 32;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("PDU-COLLECTION-TIMEOUT");
            s.BeforeElement(24);
            // 23 characters. This slot runs after the buffer-size slot, so a timeout element
            // placed before a buffer-size element is taken here and leaves the buffer-size element
            // unread.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == '-' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('C' + 'O' * 0x10000UL + 'L' * 0x100000000UL + 'L' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('O' + 'N' * 0x10000UL + '-' * 0x100000000UL + 'T' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('I' + 'M' * 0x10000UL + 'E' * 0x100000000UL + 'O' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 21] - (uint)('U' + 'T' * 0x10000)) == 0 && s.IsTagEnd(23))
            {
               s.m_n32Cur += 23;
               bool bIsSet;
               that.m_PDU_COLLECTION_TIMEOUT = TIME_VALUE.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(25);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('C' + 'O' * 0x10000UL + 'L' * 0x100000000UL + 'L' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('O' + 'N' * 0x10000UL + '-' * 0x100000000UL + 'T' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('I' + 'M' * 0x10000UL + 'E' * 0x100000000UL + 'O' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 22] - (uint)('U' + 'T' * 0x10000)) != 0)
                  {
                     s.PopMismatch("PDU-COLLECTION-TIMEOUT");
                  }
                  s.m_n32Cur += 24;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("PORT-ADDRESS");
            s.BeforeElement(14);
            // '<PORT-ADDRESS' is 13 characters in three ulongs; INTEGER.ScanFrom, not
            // POSITIVE_INTEGER, reads the content.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'T' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('P' + 'O' * 0x10000UL + 'R' * 0x100000000UL + 'T' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('-' + 'A' * 0x10000UL + 'D' * 0x100000000UL + 'D' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('R' + 'E' * 0x10000UL + 'S' * 0x100000000UL + 'S' * 0x1000000000000UL)) == 0 && s.IsTagEnd(13))
            {
               s.m_n32Cur += 13;
               bool bIsSet;
               that.m_PORT_ADDRESS = INTEGER.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(15);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('P' + 'O' * 0x10000UL + 'R' * 0x100000000UL + 'T' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('-' + 'A' * 0x10000UL + 'D' * 0x100000000UL + 'D' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('R' + 'E' * 0x10000UL + 'S' * 0x100000000UL + 'S' * 0x1000000000000UL)) != 0)
                  {
                     s.PopMismatch("PORT-ADDRESS");
                  }
                  // Steps over '</PORT-ADDRESS', 14 characters, before looking for '>'.
                  s.m_n32Cur += 14;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("STATIC-SOCKET-CONNECTIONS");
            s.BeforeElement(27);
            // '<STATIC-SOCKET-CONNECTIONS' is 26 characters: six ulongs and a trailing ushort 'S'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'T' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('S' + 'T' * 0x10000UL + 'A' * 0x100000000UL + 'T' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('I' + 'C' * 0x10000UL + '-' * 0x100000000UL + 'S' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('O' + 'C' * 0x10000UL + 'K' * 0x100000000UL + 'E' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('T' + '-' * 0x10000UL + 'C' * 0x100000000UL + 'O' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('N' + 'N' * 0x10000UL + 'E' * 0x100000000UL + 'C' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 21] - ('T' + 'I' * 0x10000UL + 'O' * 0x100000000UL + 'N' * 0x1000000000000UL) |
               (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 25] - 'S')) == 0 && s.IsTagEnd(26))
            {
               s.m_n32Cur += 26;
               bool bIsSet;
               that.m_STATIC_SOCKET_CONNECTIONS = SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(28);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('S' + 'T' * 0x10000UL + 'A' * 0x100000000UL + 'T' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('I' + 'C' * 0x10000UL + '-' * 0x100000000UL + 'S' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('O' + 'C' * 0x10000UL + 'K' * 0x100000000UL + 'E' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('T' + '-' * 0x10000UL + 'C' * 0x100000000UL + 'O' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('N' + 'N' * 0x10000UL + 'E' * 0x100000000UL + 'C' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 22] - ('T' + 'I' * 0x10000UL + 'O' * 0x100000000UL + 'N' * 0x1000000000000UL) |
                  (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 26] - 'S')) != 0)
                  {
                     s.PopMismatch("STATIC-SOCKET-CONNECTIONS");
                  }
                  s.m_n32Cur += 27;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("UDP-CHECKSUM-HANDLING");
            s.BeforeElement(23);
            // '<UDP-CHECKSUM-HANDLING' is 22 characters: five ulongs and a final ushort 'G'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == '-' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('U' + 'D' * 0x10000UL + 'P' * 0x100000000UL + '-' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('C' + 'H' * 0x10000UL + 'E' * 0x100000000UL + 'C' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('K' + 'S' * 0x10000UL + 'U' * 0x100000000UL + 'M' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 13] - ('-' + 'H' * 0x10000UL + 'A' * 0x100000000UL + 'N' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 17] - ('D' + 'L' * 0x10000UL + 'I' * 0x100000000UL + 'N' * 0x1000000000000UL) |
               (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 21] - 'G')) == 0 && s.IsTagEnd(22))
            {
               s.m_n32Cur += 22;
               bool bIsSet;
               // Read as UDP_CHECKSUM_CALCULATION_ENUM, whose name differs from the tag.
               that.m_UDP_CHECKSUM_HANDLING = UDP_CHECKSUM_CALCULATION_ENUM.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(24);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('U' + 'D' * 0x10000UL + 'P' * 0x100000000UL + '-' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('C' + 'H' * 0x10000UL + 'E' * 0x100000000UL + 'C' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('K' + 'S' * 0x10000UL + 'U' * 0x100000000UL + 'M' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 14] - ('-' + 'H' * 0x10000UL + 'A' * 0x100000000UL + 'N' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 18] - ('D' + 'L' * 0x10000UL + 'I' * 0x100000000UL + 'N' * 0x1000000000000UL) |
                  (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 22] - 'G')) != 0)
                  {
                     s.PopMismatch("UDP-CHECKSUM-HANDLING");
                  }
                  s.m_n32Cur += 23;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.Pop();
            s.SkipSpace();
            s.Push("VARIATION-POINT");
            s.BeforeElement(17);
            // '<VARIATION-POINT' is 16 characters: three ulongs, the uint 'IN' and the ushort 'T'.
            if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '<' &&
               *(ushort*)&s.m_pXml[s.m_n32Cur + 4] == 'I' &&
               (*(ulong*)&s.m_pXml[s.m_n32Cur + 1] - ('V' + 'A' * 0x10000UL + 'R' * 0x100000000UL + 'I' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 5] - ('A' + 'T' * 0x10000UL + 'I' * 0x100000000UL + 'O' * 0x1000000000000UL) |
               *(ulong*)&s.m_pXml[s.m_n32Cur + 9] - ('N' + '-' * 0x10000UL + 'P' * 0x100000000UL + 'O' * 0x1000000000000UL) |
               *(uint*)&s.m_pXml[s.m_n32Cur + 13] - (uint)('I' + 'N' * 0x10000) |
               (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 15] - 'T')) == 0 && s.IsTagEnd(16))
            {
               s.m_n32Cur += 16;
               bool bIsSet;
               // This class also has a property named VARIATION_POINT; as with
               // APPLICATION_ENDPOINT, the namespace qualification names the type explicitly.
               that.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanFrom(s, out bIsSet);
               if (bIsSet)
               {
                  s.BeforeElement(18);
                  if ((*(uint*)&s.m_pXml[s.m_n32Cur] - (uint)('<' + '/' * 0x10000) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 2] - ('V' + 'A' * 0x10000UL + 'R' * 0x100000000UL + 'I' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 6] - ('A' + 'T' * 0x10000UL + 'I' * 0x100000000UL + 'O' * 0x1000000000000UL) |
                  *(ulong*)&s.m_pXml[s.m_n32Cur + 10] - ('N' + '-' * 0x10000UL + 'P' * 0x100000000UL + 'O' * 0x1000000000000UL) |
                  *(uint*)&s.m_pXml[s.m_n32Cur + 14] - (uint)('I' + 'N' * 0x10000) |
                  (ulong)(*(ushort*)&s.m_pXml[s.m_n32Cur + 16] - 'T')) != 0)
                  {
                     s.PopMismatch("VARIATION-POINT");
                  }
                  s.m_n32Cur += 17;
                  if (*(ushort*)&s.m_pXml[s.m_n32Cur] == '>')
                  {
                     s.m_n32Cur += 1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            // Every slot's Push has now had its Pop.
            s.Pop();
            // Trailing whitespace is consumed so the caller finds the next markup right at the
            // cursor.
            s.SkipSpace();
         }
         else
         {
            // On the '/>' path with a false ScanEndTag_ result only whitespace is skipped, and the
            // object is returned with its attributes alone.
            s.SkipSpace();
         }
         // The object is returned even when no optional slot matched; each unmatched field stays
         // null.
         return that;
      }
   }
}
