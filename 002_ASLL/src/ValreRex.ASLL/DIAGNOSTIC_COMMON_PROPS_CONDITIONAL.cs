/*
 * Converts a DIAGNOSTIC-COMMON-PROPS-CONDITIONAL XML element to and from an object whose child
 * values are all optional and null until set. Writing starts the tag, adds an xsi:type attribute
 * only when the caller's expected type differs, adds S and T attributes when present, then lets
 * each non-null child write itself in one fixed order. Reading goes from FromXml into Scan, which
 * takes the S and T attributes and then tries each child tag once in that same order, handing off
 * to the child type's own Scan. All reading helpers share the scanner's Position, Depth and
 * ElementPath and read its buffer directly, so each read of raw characters is preceded by
 * EnsureCapacity for that span.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMMON_PROPS_CONDITIONAL;
#pragma warning disable
namespace ValreRex.ASLL
{
   using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;
   
   public partial class DIAGNOSTIC_COMMON_PROPS_CONDITIONAL : ARObjectBase
   {
      /// <summary>
      /// Every child field starts as null, and null carries meaning both ways: ToXmlInternal skips
      /// a null field so no element is written, and Scan leaves a field null when its tag is not
      /// found at its turn.
      /// </summary>
      protected BOOLEAN m_AGING_REQUIRES_TESTED_CYCLE = null;
      protected DIAGNOSTIC_CLEAR_DTC_LIMITATION_ENUM m_CLEAR_DTC_LIMITATION = null;
      protected DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS m_DEBOUNCE_ALGORITHM_PROPSS = null;
      protected BYTE_ORDER_ENUM m_DEFAULT_ENDIANNESS = null;
      protected POSITIVE_INTEGER m_DTC_STATUS_AVAILABILITY_MASK = null;
      protected DIAGNOSTIC_DATA_CAPTURE_ENUM m_ENVIRONMENT_DATA_CAPTURE = null;
      protected DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM m_EVENT_DISPLACEMENT_STRATEGY = null;
      protected POSITIVE_INTEGER m_MAX_NUMBER_OF_EVENT_ENTRIES = null;
      protected POSITIVE_INTEGER m_MAX_NUMBER_OF_REQUEST_CORRECTLY_RECEIVED_RESPONSE_PENDING = null;
      protected DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM m_MEMORY_ENTRY_STORAGE_TRIGGER = null;
      protected DIAGNOSTIC_OCCURRENCE_COUNTER_PROCESSING_ENUM m_OCCURRENCE_COUNTER_PROCESSING = null;
      protected BOOLEAN m_RESET_CONFIRMED_BIT_ON_OVERFLOW = null;
      protected BOOLEAN m_RESPONSE_ON_ALL_REQUEST_SIDS = null;
      protected BOOLEAN m_RESPONSE_ON_SECOND_DECLINED_REQUEST = null;
      protected TIME_VALUE m_SECURITY_DELAY_TIME_ON_BOOT = null;
      protected DIAGNOSTIC_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR_ENUM m_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR = null;
      protected BOOLEAN m_STATUS_BIT_STORAGE_TEST_FAILED = null;
      protected DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM m_TYPE_OF_DTC_SUPPORTED = null;
      protected DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION = null;
      protected VARIATION_POINT m_VARIATION_POINT = null;
      
      /// <summary>
      /// These properties read and write the fields directly with no checks, so assigning null
      /// removes that element from the next ToXml output.
      /// </summary>
      public BOOLEAN AGING_REQUIRES_TESTED_CYCLE
      {
         get { return m_AGING_REQUIRES_TESTED_CYCLE; } set { m_AGING_REQUIRES_TESTED_CYCLE = value; }
      }
      
      public DIAGNOSTIC_CLEAR_DTC_LIMITATION_ENUM CLEAR_DTC_LIMITATION
      {
         get { return m_CLEAR_DTC_LIMITATION; } set { m_CLEAR_DTC_LIMITATION = value; }
      }
      
      public DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS DEBOUNCE_ALGORITHM_PROPSS
      {
         get { return m_DEBOUNCE_ALGORITHM_PROPSS; } set { m_DEBOUNCE_ALGORITHM_PROPSS = value; }
      }
      
      public BYTE_ORDER_ENUM DEFAULT_ENDIANNESS
      {
         get { return m_DEFAULT_ENDIANNESS; } set { m_DEFAULT_ENDIANNESS = value; }
      }
      
      public POSITIVE_INTEGER DTC_STATUS_AVAILABILITY_MASK
      {
         get { return m_DTC_STATUS_AVAILABILITY_MASK; } set { m_DTC_STATUS_AVAILABILITY_MASK = value; }
      }
      
      public DIAGNOSTIC_DATA_CAPTURE_ENUM ENVIRONMENT_DATA_CAPTURE
      {
         get { return m_ENVIRONMENT_DATA_CAPTURE; } set { m_ENVIRONMENT_DATA_CAPTURE = value; }
      }
      
      public DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM EVENT_DISPLACEMENT_STRATEGY
      {
         get { return m_EVENT_DISPLACEMENT_STRATEGY; } set { m_EVENT_DISPLACEMENT_STRATEGY = value; }
      }
      
      public POSITIVE_INTEGER MAX_NUMBER_OF_EVENT_ENTRIES
      {
         get { return m_MAX_NUMBER_OF_EVENT_ENTRIES; } set { m_MAX_NUMBER_OF_EVENT_ENTRIES = value; }
      }
      
      public POSITIVE_INTEGER MAX_NUMBER_OF_REQUEST_CORRECTLY_RECEIVED_RESPONSE_PENDING
      {
         get { return m_MAX_NUMBER_OF_REQUEST_CORRECTLY_RECEIVED_RESPONSE_PENDING; } set { m_MAX_NUMBER_OF_REQUEST_CORRECTLY_RECEIVED_RESPONSE_PENDING = value; }
      }
      
      public DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM MEMORY_ENTRY_STORAGE_TRIGGER
      {
         get { return m_MEMORY_ENTRY_STORAGE_TRIGGER; } set { m_MEMORY_ENTRY_STORAGE_TRIGGER = value; }
      }
      
      public DIAGNOSTIC_OCCURRENCE_COUNTER_PROCESSING_ENUM OCCURRENCE_COUNTER_PROCESSING
      {
         get { return m_OCCURRENCE_COUNTER_PROCESSING; } set { m_OCCURRENCE_COUNTER_PROCESSING = value; }
      }
      
      public BOOLEAN RESET_CONFIRMED_BIT_ON_OVERFLOW
      {
         get { return m_RESET_CONFIRMED_BIT_ON_OVERFLOW; } set { m_RESET_CONFIRMED_BIT_ON_OVERFLOW = value; }
      }
      
      public BOOLEAN RESPONSE_ON_ALL_REQUEST_SIDS
      {
         get { return m_RESPONSE_ON_ALL_REQUEST_SIDS; } set { m_RESPONSE_ON_ALL_REQUEST_SIDS = value; }
      }
      
      public BOOLEAN RESPONSE_ON_SECOND_DECLINED_REQUEST
      {
         get { return m_RESPONSE_ON_SECOND_DECLINED_REQUEST; } set { m_RESPONSE_ON_SECOND_DECLINED_REQUEST = value; }
      }
      
      public TIME_VALUE SECURITY_DELAY_TIME_ON_BOOT
      {
         get { return m_SECURITY_DELAY_TIME_ON_BOOT; } set { m_SECURITY_DELAY_TIME_ON_BOOT = value; }
      }
      
      public DIAGNOSTIC_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR_ENUM STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR
      {
         get { return m_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR; } set { m_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR = value; }
      }
      
      public BOOLEAN STATUS_BIT_STORAGE_TEST_FAILED
      {
         get { return m_STATUS_BIT_STORAGE_TEST_FAILED; } set { m_STATUS_BIT_STORAGE_TEST_FAILED = value; }
      }
      
      public DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM TYPE_OF_DTC_SUPPORTED
      {
         get { return m_TYPE_OF_DTC_SUPPORTED; } set { m_TYPE_OF_DTC_SUPPORTED = value; }
      }
      
      public DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION
      {
         get { return m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION; } set { m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION = value; }
      }
      
      public VARIATION_POINT VARIATION_POINT
      {
         get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; }
      }
      
      /// <summary>
      /// Public entry for writing: it writes the whole element through ToXmlInternal and then
      /// appends a CR LF pair after the closing tag.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         ProtectionRuntime.Guard.Check();
         ToXmlInternal(sbXml, sTag, sType);
         sbXml.Append('\r', '\n');
      }
      
      internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Size hint passed to EnsureCapacity before the start tag is written. Worked example: tag
         // "ITEM" (4 chars), m_S null and m_T of 3 chars gives 5+4 + 5+0 + 5+24 + 35+12 = 90. When
         // m_S is null, m_S?.Length * 8 is a null int?, and ?? turns it into 0.
         var iLen =
            5 + sTag.Length +
            5 + (m_S?.Length * 8 ?? 0) +
            5 + (m_T?.Length * 8 ?? 0) +
            35 + 12;
         sbXml.EnsureCapacity((uint)iLen);
         sbXml.Append('<');
         sbXml.Append(sTag);
         // When the caller already expects this exact type name, no xsi:type is written; any other
         // sType, including an empty one, causes the attribute to be written.
         if (sType != "DIAGNOSTIC-COMMON-PROPS-CONDITIONAL")
            sbXml.Append(" xsi:type=\"DIAGNOSTIC-COMMON-PROPS-CONDITIONAL\"");
         if (m_S != null)
         {
            sbXml.Append(" S=\"");
            // AppendEscaped is used for the attribute value so that the text between the quotes is
            // escaped, while the fixed tag and attribute names are appended as they are.
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
         }
         if (m_T != null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
         }
         // The start tag is always closed with '>' and a line break, even when every child is
         // null, so an object with nothing set is written as an open and close tag pair rather
         // than a self-closing tag.
         sbXml.Append('>', '\r', '\n');
         // Children are written in the same order in which Scan looks for them; if this order
         // changes without the same change in Scan, a written file would no longer be read back in
         // full.
         if (m_AGING_REQUIRES_TESTED_CYCLE != null)
            m_AGING_REQUIRES_TESTED_CYCLE.ToXml(sbXml, "AGING-REQUIRES-TESTED-CYCLE", "BOOLEAN");
         if (m_CLEAR_DTC_LIMITATION != null)
            m_CLEAR_DTC_LIMITATION.ToXml(sbXml, "CLEAR-DTC-LIMITATION", "DIAGNOSTIC-CLEAR-DTC-LIMITATION-ENUM");
         // Unlike the other children, this one is given no type name, so its own ToXml decides how
         // its tag is typed.
         if (m_DEBOUNCE_ALGORITHM_PROPSS != null)
            m_DEBOUNCE_ALGORITHM_PROPSS.ToXml(sbXml, "DEBOUNCE-ALGORITHM-PROPSS");
         if (m_DEFAULT_ENDIANNESS != null)
            m_DEFAULT_ENDIANNESS.ToXml(sbXml, "DEFAULT-ENDIANNESS", "BYTE-ORDER-ENUM");
         if (m_DTC_STATUS_AVAILABILITY_MASK != null)
            m_DTC_STATUS_AVAILABILITY_MASK.ToXml(sbXml, "DTC-STATUS-AVAILABILITY-MASK", "POSITIVE-INTEGER");
         if (m_ENVIRONMENT_DATA_CAPTURE != null)
            m_ENVIRONMENT_DATA_CAPTURE.ToXml(sbXml, "ENVIRONMENT-DATA-CAPTURE", "DIAGNOSTIC-DATA-CAPTURE-ENUM");
         if (m_EVENT_DISPLACEMENT_STRATEGY != null)
            m_EVENT_DISPLACEMENT_STRATEGY.ToXml(sbXml, "EVENT-DISPLACEMENT-STRATEGY", "DIAGNOSTIC-EVENT-DISPLACEMENT-STRATEGY-ENUM");
         if (m_MAX_NUMBER_OF_EVENT_ENTRIES != null)
            m_MAX_NUMBER_OF_EVENT_ENTRIES.ToXml(sbXml, "MAX-NUMBER-OF-EVENT-ENTRIES", "POSITIVE-INTEGER");
         if (m_MAX_NUMBER_OF_REQUEST_CORRECTLY_RECEIVED_RESPONSE_PENDING != null)
            m_MAX_NUMBER_OF_REQUEST_CORRECTLY_RECEIVED_RESPONSE_PENDING.ToXml(sbXml, "MAX-NUMBER-OF-REQUEST-CORRECTLY-RECEIVED-RESPONSE-PENDING", "POSITIVE-INTEGER");
         if (m_MEMORY_ENTRY_STORAGE_TRIGGER != null)
            m_MEMORY_ENTRY_STORAGE_TRIGGER.ToXml(sbXml, "MEMORY-ENTRY-STORAGE-TRIGGER", "DIAGNOSTIC-MEMORY-ENTRY-STORAGE-TRIGGER-ENUM");
         if (m_OCCURRENCE_COUNTER_PROCESSING != null)
            m_OCCURRENCE_COUNTER_PROCESSING.ToXml(sbXml, "OCCURRENCE-COUNTER-PROCESSING", "DIAGNOSTIC-OCCURRENCE-COUNTER-PROCESSING-ENUM");
         if (m_RESET_CONFIRMED_BIT_ON_OVERFLOW != null)
            m_RESET_CONFIRMED_BIT_ON_OVERFLOW.ToXml(sbXml, "RESET-CONFIRMED-BIT-ON-OVERFLOW", "BOOLEAN");
         if (m_RESPONSE_ON_ALL_REQUEST_SIDS != null)
            m_RESPONSE_ON_ALL_REQUEST_SIDS.ToXml(sbXml, "RESPONSE-ON-ALL-REQUEST-SIDS", "BOOLEAN");
         if (m_RESPONSE_ON_SECOND_DECLINED_REQUEST != null)
            m_RESPONSE_ON_SECOND_DECLINED_REQUEST.ToXml(sbXml, "RESPONSE-ON-SECOND-DECLINED-REQUEST", "BOOLEAN");
         if (m_SECURITY_DELAY_TIME_ON_BOOT != null)
            m_SECURITY_DELAY_TIME_ON_BOOT.ToXml(sbXml, "SECURITY-DELAY-TIME-ON-BOOT", "TIME-VALUE");
         if (m_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR != null)
            m_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR.ToXml(sbXml, "STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR", "DIAGNOSTIC-STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR-ENUM");
         if (m_STATUS_BIT_STORAGE_TEST_FAILED != null)
            m_STATUS_BIT_STORAGE_TEST_FAILED.ToXml(sbXml, "STATUS-BIT-STORAGE-TEST-FAILED", "BOOLEAN");
         if (m_TYPE_OF_DTC_SUPPORTED != null)
            m_TYPE_OF_DTC_SUPPORTED.ToXml(sbXml, "TYPE-OF-DTC-SUPPORTED", "DIAGNOSTIC-TYPE-OF-DTC-SUPPORTED-ENUM");
         if (m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION != null)
            m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION.ToXml(sbXml, "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION", "DIAGNOSTIC-TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION-ENUM");
         if (m_VARIATION_POINT != null)
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
         // Closes the element with the same sTag the caller passed in, so the open and close names
         // always match.
         sbXml.WriteEndTag(sTag);
      }
      
      /// <summary>
      /// Builds a scanner over the whole string with the root name
      /// DIAGNOSTIC-COMMON-PROPS-CONDITIONAL. The using block disposes the scanner even when Scan
      /// throws. The end-tag flag from Scan is dropped here, because the root has no caller that
      /// must match its closing tag.
      /// </summary>
      public static DIAGNOSTIC_COMMON_PROPS_CONDITIONAL FromXml(string sXml)
      {
         ProtectionRuntime.Guard.Check();
         using (XmlScanner scanner = new XmlScanner(sXml, "DIAGNOSTIC-COMMON-PROPS-CONDITIONAL", false))
         {
            bool bScanEndTag;
            return Scan(scanner, out bScanEndTag);
         }
      }
      
      /// <summary>
      /// Reads one element whose name has already been consumed, starting at its attributes. On
      /// return, bScanEndTag tells the caller whether a closing tag remains for it to match, which
      /// is how every child call in this method uses its own bEnd.
      /// </summary>
      internal static DIAGNOSTIC_COMMON_PROPS_CONDITIONAL Scan(XmlScanner s, out bool bScanEndTag)
      {
         var obj = new DIAGNOSTIC_COMMON_PROPS_CONDITIONAL();
         // These flags let each attribute be read at most once; a second S or a second T throws
         // DuplicateAttribute instead of overwriting the first value.
         bool bHasS = false;
         bool bHasT = false;
         while (true)
         {
            // Each pass skips comments, processing instructions and CDATA, then makes sure two
            // characters are buffered, which covers both the two-character "S=" and "T=" tests and
            // the '/' '>' test below.
            s.HandleCommentsAndPIsAndCData();
            s.EnsureCapacity(2);
            // CurrentAttribute holds the name being tested at that moment and is set to null once
            // the loop ends.
            s.CurrentAttribute = "S";
            if (MatchesAt(s, 0, "S="))
            {
               // The position moves past the two characters of "S=" before the duplicate check, so
               // the exception is thrown from just after the attribute name.
               s.Position += 2;
               if (bHasS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineInfo);
               obj.m_S = s.ReadAttributeValue();
               bHasS = true;
               continue;
            }
            s.CurrentAttribute = "T";
            if (MatchesAt(s, 0, "T="))
            {
               s.Position += 2;
               if (bHasT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineInfo);
               obj.m_T = s.ReadAttributeValue();
               bHasT = true;
               continue;
            }
            // The loop ends only at '>' or "/>". Any attribute other than S or T is passed over by
            // SkipAttribute, so unknown attributes do not stop parsing.
            if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>')) break;
            s.SkipAttribute();
         }
         s.CurrentAttribute = null;
         
         bScanEndTag = true;
         // A plain '>' means a start tag with content, so child scanning follows. Otherwise
         // ScanTagEnd deals with the rest of the tag, and its result decides both whether children
         // are scanned and what the caller receives as bScanEndTag.
         if (CharAt(s, 0) == '>') {
            s.Position++;
         } else {
            bScanEndTag = s.ScanTagEnd();
         }
         
         // Each child is tried exactly once, in a fixed order, and the scan only moves forward. A
         // child that appears after one that is listed later here is not picked up by its own
         // check. Each ScanStartTag raises Depth, and the s.Depth-- after it lowers it again
         // whether or not the tag matched, so Depth is unchanged at the end of this block.
         if (bScanEndTag) {
            if (ScanStartTag(s, "AGING-REQUIRES-TESTED-CYCLE")) {
               // The child's own Scan reads its attributes and content; only when it reports bEnd
               // true is its closing tag matched here. Otherwise the child has already finished
               // its tag itself.
               bool bEnd; obj.m_AGING_REQUIRES_TESTED_CYCLE = BOOLEAN.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "AGING-REQUIRES-TESTED-CYCLE");
            }
            s.Depth--;
            if (ScanStartTag(s, "CLEAR-DTC-LIMITATION")) {
               bool bEnd; obj.m_CLEAR_DTC_LIMITATION = DIAGNOSTIC_CLEAR_DTC_LIMITATION_ENUM.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "CLEAR-DTC-LIMITATION");
            }
            s.Depth--;
            if (ScanStartTag(s, "DEBOUNCE-ALGORITHM-PROPSS")) {
               bool bEnd; obj.m_DEBOUNCE_ALGORITHM_PROPSS = DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "DEBOUNCE-ALGORITHM-PROPSS");
            }
            s.Depth--;
            if (ScanStartTag(s, "DEFAULT-ENDIANNESS")) {
               bool bEnd; obj.m_DEFAULT_ENDIANNESS = BYTE_ORDER_ENUM.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "DEFAULT-ENDIANNESS");
            }
            s.Depth--;
            if (ScanStartTag(s, "DTC-STATUS-AVAILABILITY-MASK")) {
               bool bEnd; obj.m_DTC_STATUS_AVAILABILITY_MASK = POSITIVE_INTEGER.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "DTC-STATUS-AVAILABILITY-MASK");
            }
            s.Depth--;
            if (ScanStartTag(s, "ENVIRONMENT-DATA-CAPTURE")) {
               bool bEnd; obj.m_ENVIRONMENT_DATA_CAPTURE = DIAGNOSTIC_DATA_CAPTURE_ENUM.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "ENVIRONMENT-DATA-CAPTURE");
            }
            s.Depth--;
            if (ScanStartTag(s, "EVENT-DISPLACEMENT-STRATEGY")) {
               bool bEnd; obj.m_EVENT_DISPLACEMENT_STRATEGY = DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "EVENT-DISPLACEMENT-STRATEGY");
            }
            s.Depth--;
            if (ScanStartTag(s, "MAX-NUMBER-OF-EVENT-ENTRIES")) {
               bool bEnd; obj.m_MAX_NUMBER_OF_EVENT_ENTRIES = POSITIVE_INTEGER.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "MAX-NUMBER-OF-EVENT-ENTRIES");
            }
            s.Depth--;
            if (ScanStartTag(s, "MAX-NUMBER-OF-REQUEST-CORRECTLY-RECEIVED-RESPONSE-PENDING")) {
               bool bEnd; obj.m_MAX_NUMBER_OF_REQUEST_CORRECTLY_RECEIVED_RESPONSE_PENDING = POSITIVE_INTEGER.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "MAX-NUMBER-OF-REQUEST-CORRECTLY-RECEIVED-RESPONSE-PENDING");
            }
            s.Depth--;
            if (ScanStartTag(s, "MEMORY-ENTRY-STORAGE-TRIGGER")) {
               bool bEnd; obj.m_MEMORY_ENTRY_STORAGE_TRIGGER = DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "MEMORY-ENTRY-STORAGE-TRIGGER");
            }
            s.Depth--;
            if (ScanStartTag(s, "OCCURRENCE-COUNTER-PROCESSING")) {
               bool bEnd; obj.m_OCCURRENCE_COUNTER_PROCESSING = DIAGNOSTIC_OCCURRENCE_COUNTER_PROCESSING_ENUM.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "OCCURRENCE-COUNTER-PROCESSING");
            }
            s.Depth--;
            if (ScanStartTag(s, "RESET-CONFIRMED-BIT-ON-OVERFLOW")) {
               bool bEnd; obj.m_RESET_CONFIRMED_BIT_ON_OVERFLOW = BOOLEAN.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "RESET-CONFIRMED-BIT-ON-OVERFLOW");
            }
            s.Depth--;
            if (ScanStartTag(s, "RESPONSE-ON-ALL-REQUEST-SIDS")) {
               bool bEnd; obj.m_RESPONSE_ON_ALL_REQUEST_SIDS = BOOLEAN.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "RESPONSE-ON-ALL-REQUEST-SIDS");
            }
            s.Depth--;
            if (ScanStartTag(s, "RESPONSE-ON-SECOND-DECLINED-REQUEST")) {
               bool bEnd; obj.m_RESPONSE_ON_SECOND_DECLINED_REQUEST = BOOLEAN.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "RESPONSE-ON-SECOND-DECLINED-REQUEST");
            }
            s.Depth--;
            if (ScanStartTag(s, "SECURITY-DELAY-TIME-ON-BOOT")) {
               bool bEnd; obj.m_SECURITY_DELAY_TIME_ON_BOOT = TIME_VALUE.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "SECURITY-DELAY-TIME-ON-BOOT");
            }
            s.Depth--;
            if (ScanStartTag(s, "STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR")) {
               bool bEnd; obj.m_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR = DIAGNOSTIC_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR_ENUM.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR");
            }
            s.Depth--;
            if (ScanStartTag(s, "STATUS-BIT-STORAGE-TEST-FAILED")) {
               bool bEnd; obj.m_STATUS_BIT_STORAGE_TEST_FAILED = BOOLEAN.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "STATUS-BIT-STORAGE-TEST-FAILED");
            }
            s.Depth--;
            if (ScanStartTag(s, "TYPE-OF-DTC-SUPPORTED")) {
               bool bEnd; obj.m_TYPE_OF_DTC_SUPPORTED = DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "TYPE-OF-DTC-SUPPORTED");
            }
            s.Depth--;
            if (ScanStartTag(s, "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION")) {
               bool bEnd; obj.m_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION = DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION");
            }
            s.Depth--;
            if (ScanStartTag(s, "VARIATION-POINT")) {
               // The fully qualified type name is needed here because inside this class
               // VARIATION_POINT refers to the property of that name, not the type.
               bool bEnd; obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bEnd);
               if (bEnd) ScanEndTag(s, "VARIATION-POINT");
            }
            s.Depth--;
            // Skips any trailing comments, processing instructions or CDATA after the last child,
            // so the caller's ScanEndTag starts at the closing tag.
            s.HandleCommentsAndPIsAndCData();
         } else {
            s.HandleCommentsAndPIsAndCData();
         }
         
         return obj;
      }
      
      /// <summary>
      /// Records the expected tag in ElementPath at the new depth before checking it, so the path
      /// entry is set even when the tag does not match. The caller must lower Depth afterwards in
      /// both cases.
      /// </summary>
      private static bool ScanStartTag(XmlScanner s, string sTag)
      {
         s.HandleCommentsAndPIsAndCData();
         s.Depth++;
         s.ElementPath[s.Depth] = sTag;
         // Buffers '<', the name and one more character, which is the character that IsNameEnd
         // tests at offset sTag.Length + 1.
         s.EnsureCapacity(sTag.Length + 2);
         // All three tests must pass. The IsNameEnd test looks at the character right after the
         // name, so a longer name that only begins with sTag fails the test.
         if (CharAt(s, 0) != '<' || !MatchesAt(s, 1, sTag) || !s.IsNameEnd((uint)(sTag.Length + 1)))
            return false;
         // Moves past '<' and the name only. For "<TIME>" with tag "TIME" the position moves by 5
         // and stops on '>', which leaves attributes and the tag end for the child's Scan.
         s.Position += (uint)(sTag.Length + 1);
         return true;
      }
      
      /// <summary>
      /// Matches "&lt;/" plus the name. A mismatch is passed to ReportUnexpectedEndTag, and the
      /// position still moves ahead afterwards by the expected length.
      /// </summary>
      private static void ScanEndTag(XmlScanner s, string sTag)
      {
         // Buffers "</", the name and the closing '>', which are all the characters read below.
         s.EnsureCapacity(sTag.Length + 3);
         if (!MatchesAt(s, 0, "</") || !MatchesAt(s, 2, sTag))
            s.ReportUnexpectedEndTag(sTag);
         // For "</TIME>" the position moves by 6 and lands on '>', which is then consumed.
         // Anything else in that place, such as whitespace before '>', is handled by SkipToTagEnd.
         s.Position += (uint)(sTag.Length + 2);
         if (CharAt(s, 0) == '>') { s.Position++; } else { s.SkipToTagEnd(); }
      }
      
      /// <summary>
      /// Reads the UTF-16 character at Position + offset straight from the scanner buffer with no
      /// range check. Callers first call EnsureCapacity so that the offset they read is inside the
      /// buffered text.
      /// </summary>
      private static unsafe char CharAt(XmlScanner s, uint offset)
      {
         return ((char*)(void*)s.Buffer)[s.Position + offset];
      }
      
      /// <summary>
      /// Compares text with the buffer one character at a time, exactly and case-sensitively,
      /// starting at Position + offset, and returns false at the first difference. An empty text
      /// returns true. As with CharAt, the caller must first buffer at least offset + text.Length
      /// characters.
      /// </summary>
      private static unsafe bool MatchesAt(XmlScanner s, uint offset, string text)
      {
         char* p = (char*)(void*)s.Buffer + s.Position + offset;
         for (int i = 0; i < text.Length; i++)
         {
            if (p[i] != text[i]) return false;
         }
         return true;
      }
   }
}
