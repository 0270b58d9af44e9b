/*
 * Models a TYPE-MAPPING wrapper element that holds at most one of two child mappings, an array
 * mapping or a record mapping, kept in Choice as ARObjectBase. ToXmlImpl writes the wrapper tags
 * and, between them, the child chosen by its runtime type. FromXml reads the wrapper's start tag
 * without keeping any attribute, then tries the array child and then the record child at the
 * current position. Each child's body is parsed by that type's own FromXml, and its end tag is
 * matched here. Around each attempt the scanner's nParseLevel and aszContextTags are raised and
 * lowered so errors carry the tag path, and Choice stays null when neither child is found.
 */
using FixedSet = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING {
        /// <summary>
        /// Only the two mapping types are written; null or any other ARObjectBase yields an empty
        /// wrapper.
        /// </summary>
        protected ARObjectBase m_Choice;
        public ARObjectBase Choice { get { return m_Choice; } set { m_Choice = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ToXmlImpl(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag) {
            // The reserved length covers only '<' plus the tag name; the child's text is written
            // by its own ToXml.
            int cbLength = 5 + sTag.Length; // estimate the length needed
            sbXml.EnsureCapacity((uint)cbLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The child starts on a new line after the start tag.
            sbXml.Append('>', '\r', '\n');
            // Both type tests run in sequence, and each matching child is written with its element
            // name as both tag and expected type.
            SENDER_REC_ARRAY_TYPE_MAPPING o
                = m_Choice as SENDER_REC_ARRAY_TYPE_MAPPING;
            if (o != null) {
                o.ToXml(sbXml, "SENDER-REC-ARRAY-TYPE-MAPPING", "SENDER-REC-ARRAY-TYPE-MAPPING");
            }
            SENDER_REC_RECORD_TYPE_MAPPING o0
                = m_Choice as SENDER_REC_RECORD_TYPE_MAPPING;
            if (o0 != null) {
                o0.ToXml(sbXml, "SENDER-REC-RECORD-TYPE-MAPPING", "SENDER-REC-RECORD-TYPE-MAPPING");
            }

            // The end tag gets no CRLF here; the public ToXml adds it.
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }

        public static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING FromXml(string sXml) {
            using (FixedSet s = new FixedSet(sXml, "TYPE-MAPPING", false)) {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        internal static unsafe SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING FromXml(
                FixedSet s, out bool bScanEndTag) {

            SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING obj =
                new SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING();
            // No attributes are stored; if the start tag isn't closed right away, ScanTo_ moves to
            // '>' and its result tells whether children follow.
            bScanEndTag = true;
            {   // ScanAttrs
                if (s.pwDoc[s.cwPos] == '>') s.cwPos++;
                else bScanEndTag = s.ScanTo_('>', true);
            }
            if (bScanEndTag) {
                s.SkipWhiteStart();
                // Collects the one child found; it is copied to obj only after both candidates are
                // tried.
                ARObjectBase c_Choice = null;
                {
                    // Raising the level and naming the expected tag lets a failure inside the
                    // child report where it occurred; the level is lowered again whether or not
                    // the tag matched.
                    ++s.nParseLevel;
                    s.aszContextTags[s.nParseLevel] = "SENDER-REC-ARRAY-TYPE-MAPPING";
                    // 31 covers '<', the 29-character name and one more character at offset 30,
                    // the offset passed to bContinue.
                    s.EnsureLength(31);
                    if ('<' == s.pwDoc[s.cwPos] && 'S' == s.pwDoc[s.cwPos + 1] && 'E' == s.pwDoc[s.cwPos + 2]
                        && 'N' == s.pwDoc[s.cwPos + 3] && 'D' == s.pwDoc[s.cwPos + 4] && 'E' == s.pwDoc[s.cwPos + 5]
                        && 'R' == s.pwDoc[s.cwPos + 6] && '-' == s.pwDoc[s.cwPos + 7] && 'R' == s.pwDoc[s.cwPos + 8]
                        && 'E' == s.pwDoc[s.cwPos + 9] && 'C' == s.pwDoc[s.cwPos + 10] && '-' == s.pwDoc[s.cwPos + 11]
                        && 'A' == s.pwDoc[s.cwPos + 12] && 'R' == s.pwDoc[s.cwPos + 13] && 'R' == s.pwDoc[s.cwPos + 14]
                        && 'A' == s.pwDoc[s.cwPos + 15] && 'Y' == s.pwDoc[s.cwPos + 16] && '-' == s.pwDoc[s.cwPos + 17]
                        && 'T' == s.pwDoc[s.cwPos + 18] && 'Y' == s.pwDoc[s.cwPos + 19] && 'P' == s.pwDoc[s.cwPos + 20]
                        && 'E' == s.pwDoc[s.cwPos + 21] && '-' == s.pwDoc[s.cwPos + 22] && 'M' == s.pwDoc[s.cwPos + 23]
                        && 'A' == s.pwDoc[s.cwPos + 24] && 'P' == s.pwDoc[s.cwPos + 25] && 'P' == s.pwDoc[s.cwPos + 26]
                        && 'I' == s.pwDoc[s.cwPos + 27] && 'N' == s.pwDoc[s.cwPos + 28] && 'G' == s.pwDoc[s.cwPos + 29]
                        && s.bContinue(30)) { // SENDER-REC-ARRAY-TYPE-MAPPING
                        s.cwPos += 30;
                        // In this first block c_Choice is always still null; the same test matters
                        // in the record block.
                        if (c_Choice != null)
                            throw new XmlScanException(Error._1_child_expected, "SENDER-REC-ARRAY-TYPE-MAPPING", s.iErrPos);
                        bool bEndTagPresent;
                        // The child parses its own attributes and content and reports whether an
                        // end tag has to be read.
                        c_Choice = SENDER_REC_ARRAY_TYPE_MAPPING.FromXml(s, out bEndTagPresent);
                        if (bEndTagPresent) {                    // read end tag:
                            // 32 covers "</", the 29-character name and the character after it.
                            s.EnsureLength(32);
                            if ('<' == s.pwDoc[s.cwPos] && '/' == s.pwDoc[s.cwPos + 1] && 'S' == s.pwDoc[s.cwPos + 2]
                                && 'E' == s.pwDoc[s.cwPos + 3] && 'N' == s.pwDoc[s.cwPos + 4] && 'D' == s.pwDoc[s.cwPos + 5]
                                && 'E' == s.pwDoc[s.cwPos + 6] && 'R' == s.pwDoc[s.cwPos + 7] && '-' == s.pwDoc[s.cwPos + 8]
                                && 'R' == s.pwDoc[s.cwPos + 9] && 'E' == s.pwDoc[s.cwPos + 10] && 'C' == s.pwDoc[s.cwPos + 11]
                                && '-' == s.pwDoc[s.cwPos + 12] && 'A' == s.pwDoc[s.cwPos + 13] && 'R' == s.pwDoc[s.cwPos + 14]
                                && 'R' == s.pwDoc[s.cwPos + 15] && 'A' == s.pwDoc[s.cwPos + 16] && 'Y' == s.pwDoc[s.cwPos + 17]
                                && '-' == s.pwDoc[s.cwPos + 18] && 'T' == s.pwDoc[s.cwPos + 19] && 'Y' == s.pwDoc[s.cwPos + 20]
                                && 'P' == s.pwDoc[s.cwPos + 21] && 'E' == s.pwDoc[s.cwPos + 22] && '-' == s.pwDoc[s.cwPos + 23]
                                && 'M' == s.pwDoc[s.cwPos + 24] && 'A' == s.pwDoc[s.cwPos + 25] && 'P' == s.pwDoc[s.cwPos + 26]
                                && 'P' == s.pwDoc[s.cwPos + 27] && 'I' == s.pwDoc[s.cwPos + 28] && 'N' == s.pwDoc[s.cwPos + 29]
                                && 'G' == s.pwDoc[s.cwPos + 30]) { // SENDER-REC-ARRAY-TYPE-MAPPING
                                s.cwPos += 31;
                                // After the name a '>' is consumed directly; otherwise ScanTo_
                                // moves on to the next '>'.
                                if (s.pwDoc[s.cwPos] == '>') s.cwPos++;
                                else s.ScanTo_('>', false);
                            }
                            else {
                                // Anything other than the expected end tag at this point is
                                // reported through Error_overlong_element.
                                s.Error_overlong_element("SENDER-REC-ARRAY-TYPE-MAPPING");
                            }
                        }
                    }
                    --s.nParseLevel;
                }
                {
                    ++s.nParseLevel;
                    s.aszContextTags[s.nParseLevel] = "SENDER-REC-RECORD-TYPE-MAPPING";
                    // 32 covers '<', the 30-character name and one more character at offset 31,
                    // the offset passed to bContinue.
                    s.EnsureLength(32);
                    // Example: for "<SENDER-REC-RECORD-TYPE-MAPPING>" the array test fails at
                    // offset 12 ('R' against 'A'), so matching reaches this test.
                    if ('<' == s.pwDoc[s.cwPos] && 'S' == s.pwDoc[s.cwPos + 1] && 'E' == s.pwDoc[s.cwPos + 2]
                        && 'N' == s.pwDoc[s.cwPos + 3] && 'D' == s.pwDoc[s.cwPos + 4] && 'E' == s.pwDoc[s.cwPos + 5]
                        && 'R' == s.pwDoc[s.cwPos + 6] && '-' == s.pwDoc[s.cwPos + 7] && 'R' == s.pwDoc[s.cwPos + 8]
                        && 'E' == s.pwDoc[s.cwPos + 9] && 'C' == s.pwDoc[s.cwPos + 10] && '-' == s.pwDoc[s.cwPos + 11]
                        && 'R' == s.pwDoc[s.cwPos + 12] && 'E' == s.pwDoc[s.cwPos + 13] && 'C' == s.pwDoc[s.cwPos + 14]
                        && 'O' == s.pwDoc[s.cwPos + 15] && 'R' == s.pwDoc[s.cwPos + 16] && 'D' == s.pwDoc[s.cwPos + 17]
                        && '-' == s.pwDoc[s.cwPos + 18] && 'T' == s.pwDoc[s.cwPos + 19] && 'Y' == s.pwDoc[s.cwPos + 20]
                        && 'P' == s.pwDoc[s.cwPos + 21] && 'E' == s.pwDoc[s.cwPos + 22] && '-' == s.pwDoc[s.cwPos + 23]
                        && 'M' == s.pwDoc[s.cwPos + 24] && 'A' == s.pwDoc[s.cwPos + 25] && 'P' == s.pwDoc[s.cwPos + 26]
                        && 'P' == s.pwDoc[s.cwPos + 27] && 'I' == s.pwDoc[s.cwPos + 28] && 'N' == s.pwDoc[s.cwPos + 29]
                        && 'G' == s.pwDoc[s.cwPos + 30]
                        && s.bContinue(31)) { // SENDER-REC-RECORD-TYPE-MAPPING
                        s.cwPos += 31;
                        // A non-null value here means an array child was already read, so a record
                        // child after it is rejected as a second child.
                        if (c_Choice != null)
                            throw new XmlScanException(Error._1_child_expected, "SENDER-REC-RECORD-TYPE-MAPPING", s.iErrPos);
                        bool bEndTagPresent;
                        c_Choice = SENDER_REC_RECORD_TYPE_MAPPING.FromXml(s, out bEndTagPresent);
                        if (bEndTagPresent) {                    // read end tag:
                            // 33 covers "</", the 30-character name and the character after it.
                            s.EnsureLength(33);
                            if ('<' == s.pwDoc[s.cwPos] && '/' == s.pwDoc[s.cwPos + 1] && 'S' == s.pwDoc[s.cwPos + 2]
                                && 'E' == s.pwDoc[s.cwPos + 3] && 'N' == s.pwDoc[s.cwPos + 4] && 'D' == s.pwDoc[s.cwPos + 5]
                                && 'E' == s.pwDoc[s.cwPos + 6] && 'R' == s.pwDoc[s.cwPos + 7] && '-' == s.pwDoc[s.cwPos + 8]
                                && 'R' == s.pwDoc[s.cwPos + 9] && 'E' == s.pwDoc[s.cwPos + 10] && 'C' == s.pwDoc[s.cwPos + 11]
                                && '-' == s.pwDoc[s.cwPos + 12] && 'R' == s.pwDoc[s.cwPos + 13] && 'E' == s.pwDoc[s.cwPos + 14]
                                && 'C' == s.pwDoc[s.cwPos + 15] && 'O' == s.pwDoc[s.cwPos + 16] && 'R' == s.pwDoc[s.cwPos + 17]
                                && 'D' == s.pwDoc[s.cwPos + 18] && '-' == s.pwDoc[s.cwPos + 19] && 'T' == s.pwDoc[s.cwPos + 20]
                                && 'Y' == s.pwDoc[s.cwPos + 21] && 'P' == s.pwDoc[s.cwPos + 22] && 'E' == s.pwDoc[s.cwPos + 23]
                                && '-' == s.pwDoc[s.cwPos + 24] && 'M' == s.pwDoc[s.cwPos + 25] && 'A' == s.pwDoc[s.cwPos + 26]
                                && 'P' == s.pwDoc[s.cwPos + 27] && 'P' == s.pwDoc[s.cwPos + 28] && 'I' == s.pwDoc[s.cwPos + 29]
                                && 'N' == s.pwDoc[s.cwPos + 30] && 'G' == s.pwDoc[s.cwPos + 31]) { // SENDER-REC-RECORD-TYPE-MAPPING
                                s.cwPos += 32;
                                if (s.pwDoc[s.cwPos] == '>') s.cwPos++;
                                else s.ScanTo_('>', false);
                            }
                            else {
                                s.Error_overlong_element("SENDER-REC-RECORD-TYPE-MAPPING");
                            }
                        }
                    }
                    --s.nParseLevel;
                }
                // Null when neither child tag was found at the current position.
                obj.m_Choice = c_Choice;
                // Leaves the scanner past any whitespace after the last child.
                s.SkipWhiteStart();
            }
            else {
                s.SkipWhiteStart();
            }
            return obj;
        }
    }
}
