/*
 * Reads and writes one XML reference element whose text content is stored in Value. Its attributes
 * are a required enumerated DEST plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings,
 * which live in fields inherited from ARRefBase. Writing goes through ToXml, which calls ToXmlImpl
 * and then appends a CRLF. Reading starts at FromXml(string), which wraps the text in a scanner
 * for SIGNAL-GROUP-REF and calls the internal overload; that overload also accepts a scanner
 * shared with other parsers and reports whether the element has content. Both directions map DEST
 * through the same mp_pValueMaps label table.
 */
using FixedSet = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF;
using static ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF.LabelTables;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF : ARRefBase {
        /// <summary>
        /// Written as the DEST attribute's label; FromXml throws if the attribute is absent, so
        /// every parsed object has it set.
        /// </summary>
        protected SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags; when null, ToXmlImpl writes an empty element body.
        /// </summary>
        protected string m_Value;
        public SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// sType is the type name the caller expects for this slot; ToXmlImpl compares it with this
        /// element's own type to decide on xsi:type.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType) {
            // Sums the fixed parts (tag, attribute names, quotes) and adds 8 per character of each
            // optional attribute that is set, then reserves that much in one call.
            int cbLength = 5 + sTag.Length + 8 + 19 + 5 + 8 * (m_S != null ? m_S.Length : 0)
                + 5 + 8 * (m_T != null ? m_T.Length : 0) + 8
                + 8 * (m_BASE != null ? m_BASE.Length : 0) + 19
                + 8 * (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) + 9
                + 8 * (m_INDEX != null ? m_INDEX.Length : 0) + 1 * 55 + 12;
            sbXml.EnsureCapacity((uint)cbLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // type; a caller passing the same name gets a plain tag.
            if (sType != "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGSIGNAL-GROUP-REF") {
                sbXml.Append(" xsi:type=\"SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGSIGNAL-GROUP-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum values whose integer is below 1 are looked up in mp_pValueMaps; any other
            // value leaves the attribute written as DEST="".
            if ((int)m_DEST < 1) sbXml.Append(mp_pValueMaps[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX; an empty string still writes the attribute.
            if (m_S != null) {
                sbXml.Append(" S=\""); sbXml.Append(m_S); sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\""); sbXml.Append(m_T); sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\""); sbXml.Append(m_BASE); sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.Append(m_BLUEPRINT_VALUE); sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\""); sbXml.Append(m_INDEX); sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null) sbXml.Append(m_Value);
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }
        public SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF() { }
        public static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF FromXml(string sXml) {
            // The scanner is disposed when parsing ends or throws; the end-tag flag is not
            // returned to the caller.
            using (FixedSet s = new FixedSet(sXml, "SIGNAL-GROUP-REF", false)) {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner just past the tag name inside the start tag, since the loop begins
        /// by reading attribute names.
        /// </summary>
        internal static unsafe SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF FromXml(
                FixedSet s, out bool bScanEndTag) {
            SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF obj
                = new SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF();
            // One flag per attribute, used to reject duplicates and to check afterwards that DEST
            // was seen.
            bool bScan_DEST = false;
            bool bScan_S = false;
            bool bScan_T = false;
            bool bScan_BASE = false;
            bool bScan_BLUEPRINT_VALUE = false;
            bool bScan_INDEX = false;
            for (; ; ) {
                s.SkipWhiteStart();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest name compared, so every
                // character peeked in one pass lies within the buffer.
                s.EnsureLength(16);
                // szErrorContext is set before each test so that a failure inside the scan call
                // names the attribute being read.
                s.szErrorContext = "DEST";
                if ('D' == s.pwDoc[s.cwPos] && 'E' == s.pwDoc[s.cwPos + 1] && 'S' == s.pwDoc[s.cwPos + 2]
                    && 'T' == s.pwDoc[s.cwPos + 3] && '=' == s.pwDoc[s.cwPos + 4]) {
                    s.cwPos += 5;
                    if (bScan_DEST) throw new XmlScanException(Error.dup_attr, "DEST", s.iErrPos);
                    // ScanEnum turns the quoted label into an index using the same table ToXmlImpl
                    // writes from.
                    obj.m_DEST = (SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM)s.ScanEnum(mp_pValueMaps);
                    bScan_DEST = true;
                    continue;
                }
                s.szErrorContext = "S";
                if ('S' == s.pwDoc[s.cwPos] && '=' == s.pwDoc[s.cwPos + 1]) {
                    s.cwPos += 2;
                    if (bScan_S) throw new XmlScanException(Error.dup_attr, "S", s.iErrPos);
                    obj.m_S = s.ScanString(); bScan_S = true; continue;
                }
                s.szErrorContext = "T";
                if ('T' == s.pwDoc[s.cwPos] && '=' == s.pwDoc[s.cwPos + 1]) {
                    s.cwPos += 2;
                    if (bScan_T) throw new XmlScanException(Error.dup_attr, "T", s.iErrPos);
                    obj.m_T = s.ScanString(); bScan_T = true; continue;
                }
                s.szErrorContext = "BASE";
                // BASE and BLUEPRINT-VALUE both start with 'B'; the second character tells them
                // apart.
                if ('B' == s.pwDoc[s.cwPos] && 'A' == s.pwDoc[s.cwPos + 1] && 'S' == s.pwDoc[s.cwPos + 2]
                    && 'E' == s.pwDoc[s.cwPos + 3] && '=' == s.pwDoc[s.cwPos + 4]) {
                    s.cwPos += 5;
                    if (bScan_BASE) throw new XmlScanException(Error.dup_attr, "BASE", s.iErrPos);
                    obj.m_BASE = s.ScanString(); bScan_BASE = true; continue;
                }
                s.szErrorContext = "BLUEPRINT-VALUE";
                if ('B' == s.pwDoc[s.cwPos] && 'L' == s.pwDoc[s.cwPos + 1] && 'U' == s.pwDoc[s.cwPos + 2]
                    && 'E' == s.pwDoc[s.cwPos + 3] && 'P' == s.pwDoc[s.cwPos + 4] && 'R' == s.pwDoc[s.cwPos + 5]
                    && 'I' == s.pwDoc[s.cwPos + 6] && 'N' == s.pwDoc[s.cwPos + 7] && 'T' == s.pwDoc[s.cwPos + 8]
                    && '-' == s.pwDoc[s.cwPos + 9] && 'V' == s.pwDoc[s.cwPos + 10] && 'A' == s.pwDoc[s.cwPos + 11]
                    && 'L' == s.pwDoc[s.cwPos + 12] && 'U' == s.pwDoc[s.cwPos + 13] && 'E' == s.pwDoc[s.cwPos + 14]
                    && '=' == s.pwDoc[s.cwPos + 15]) {
                    s.cwPos += 16;
                    if (bScan_BLUEPRINT_VALUE) throw new XmlScanException(Error.dup_attr, "BLUEPRINT-VALUE", s.iErrPos);
                    obj.m_BLUEPRINT_VALUE = s.ScanString(); bScan_BLUEPRINT_VALUE = true; continue;
                }
                s.szErrorContext = "INDEX";
                if ('I' == s.pwDoc[s.cwPos] && 'N' == s.pwDoc[s.cwPos + 1] && 'D' == s.pwDoc[s.cwPos + 2]
                    && 'E' == s.pwDoc[s.cwPos + 3] && 'X' == s.pwDoc[s.cwPos + 4]
                    && '=' == s.pwDoc[s.cwPos + 5]) {
                    s.cwPos += 6;
                    if (bScan_INDEX) throw new XmlScanException(Error.dup_attr, "INDEX", s.iErrPos);
                    obj.m_INDEX = s.ScanString(); bScan_INDEX = true; continue;
                }
                // The loop ends at '>' or '/>'; anything else is taken as an unknown attribute and
                // skipped, so attribute order in the input is free.
                if (s.pwDoc[s.cwPos] == '>' || s.pwDoc[s.cwPos] == '/' && s.pwDoc[s.cwPos + 1] == '>') break;
                s.SkipUnknownAttr();
            }
            s.szErrorContext = null;
            // Checked only after all attributes are read, so DEST may appear anywhere among them.
            if (!bScan_DEST)
                throw new XmlScanException(Error.missing_attr, "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGSIGNAL-GROUP-REF", s.iErrPos);
            // A plain '>' means content follows; otherwise ScanTo_ moves to the '>' and its result
            // becomes bScanEndTag, which callers use to decide whether to read an end tag.
            bScanEndTag = true;
            if (s.pwDoc[s.cwPos] == '>') s.cwPos++;
            else bScanEndTag = s.ScanTo_('>', true);
            if (bScanEndTag) {
                string sText = s.ScanText();
                // The text before the end tag is ScanText's result joined with what ScanEndText
                // returns for this element.
                obj.m_Value = sText + s.ScanEndText("SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGSIGNAL-GROUP-REF");
                s.SkipWhiteStart();
            }
            else {
                s.SkipWhiteStart();
            }
            return obj;
        }
    }
}
