/*
 * Writes and reads an element with two optional attributes, S and T, and four optional child
 * values. ToXml and WriteXml write the start tag and the non-null attributes, then each non-null
 * child through its own ToXml in a fixed order, then the end tag. FromXml wraps a string in a
 * scanner and passes it to Parse. Parse reads attributes until the start tag ends, then tries each
 * child tag once in that same order and leaves a field null when its tag is not found. Parse works
 * directly on the scanner's byte buffer and cursor (Buff8, SPos) and on its tag stack (Tags,
 * Tidx); each child step pushes the stack and pops it again.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_TEXT_PROPS;
using d.h;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
    public partial class SW_TEXT_PROPS : ARObjectBase {
        /// <summary>
        /// Any of these may be null: WriteXml then leaves out that child, and Parse leaves it unset
        /// when the tag is absent.
        /// </summary>
        protected ARRAY_SIZE_SEMANTICS_ENUM m_ARRAY_SIZE_SEMANTICS;
        protected INTEGER_VALUE_VARIATION_POINT m_SW_MAX_TEXT_SIZE;
        protected SW_TEXT_PROPSBASE_TYPE_REF m_BASE_TYPE_REF;
        protected INTEGER m_SW_FILL_CHARACTER;
        public ARRAY_SIZE_SEMANTICS_ENUM ARRAY_SIZE_SEMANTICS { get { return m_ARRAY_SIZE_SEMANTICS; } set { m_ARRAY_SIZE_SEMANTICS = value; } }
        public INTEGER_VALUE_VARIATION_POINT SW_MAX_TEXT_SIZE { get { return m_SW_MAX_TEXT_SIZE; } set { m_SW_MAX_TEXT_SIZE = value; } }
        public SW_TEXT_PROPSBASE_TYPE_REF BASE_TYPE_REF { get { return m_BASE_TYPE_REF; } set { m_BASE_TYPE_REF = value; } }
        public INTEGER SW_FILL_CHARACTER { get { return m_SW_FILL_CHARACTER; } set { m_SW_FILL_CHARACTER = value; } }
        /// <summary>
        /// Runs oop.Initialize, then adds a line break after the end tag that WriteXml writes.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            oop.Initialize();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimates the start tag's size: fixed overheads, plus the tag length, plus 8 bytes
            // per attribute character. For a 10-character tag with no attributes:
            // 5+10+5+0+5+0+13+12 = 50.
            long lDefSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 13 + 12;
            sbXml.CheckCapacity((uint)lDefSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when sType differs from this element's own
            // type name.
            if (sType != "SW-TEXT-PROPS") sbXml.Write(" xsi:type=\"SW-TEXT-PROPS\"");
            if (m_S != null) {
                sbXml.Write(" S=\"");
                // Attribute values are escaped, so quotes or angle brackets inside m_S or m_T
                // cannot end the attribute early.
                sbXml.WriteXmlEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlEscaped(m_T);
                sbXml.Write('"');
            }
            sbXml.Write(">\r\n");
            // Parse checks each child only once, in this same order. Changing the order here would
            // stop later children from being read back.
            if (m_ARRAY_SIZE_SEMANTICS != null) m_ARRAY_SIZE_SEMANTICS.ToXml(sbXml, "ARRAY-SIZE-SEMANTICS", "ARRAY-SIZE-SEMANTICS-ENUM");
            if (m_SW_MAX_TEXT_SIZE != null) m_SW_MAX_TEXT_SIZE.ToXml(sbXml, "SW-MAX-TEXT-SIZE", "INTEGER-VALUE-VARIATION-POINT");
            if (m_BASE_TYPE_REF != null) m_BASE_TYPE_REF.ToXml(sbXml, "BASE-TYPE-REF", "SW-TEXT-PROPSBASE-TYPE-REF");
            if (m_SW_FILL_CHARACTER != null) m_SW_FILL_CHARACTER.ToXml(sbXml, "SW-FILL-CHARACTER", "INTEGER");
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// The using block disposes the scanner whether Parse returns or throws. The bScanEndTag
        /// result is dropped here.
        /// </summary>
        public static SW_TEXT_PROPS FromXml(string sXml) {
            oop.Initialize();
            using (XmlScanner s = new XmlScanner(sXml, "SW-TEXT-PROPS", false)) {
                bool bScanEndTag; return Parse(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes starting at the cursor, then reads the children only when bScanEndTag
        /// is true.
        /// </summary>
        internal static unsafe SW_TEXT_PROPS Parse(XmlScanner s, out bool bScanEndTag) {
            SW_TEXT_PROPS o = new SW_TEXT_PROPS();
            bool bS = false;
            bool bT = false;
            while (true) { s.SkipWhitespaces(); s.Ensure(2);
                s.Tag = "S"; if (*(uint*)(s.Buff8 + s.SPos) == 3997779u) {
                    // A repeated attribute throws DoubleAttribute; it does not overwrite the first
                    // value.
                    s.SPos += 2; if (bS) throw new XmlScanException(Error.DoubleAttribute, "S", s.Filename);
                    o.m_S = s.GetAttribVal();
                    bS = true; continue;
                } s.Tag = "T"; if (*(uint*)(s.Buff8 + s.SPos) == 3997780u) {
                    s.SPos += 2; if (bT) throw new XmlScanException(Error.DoubleAttribute, "T", s.Filename);
                    o.m_T = s.GetAttribVal();
                    bT = true; continue;
                } if (s.Buff8[s.SPos] == '>' || s.Buff8[s.SPos] == '/' && s.Buff8[s.SPos + 1] == '>') break;
                s.SkipAttributeValue(); continue;
            } s.Tag = null; bScanEndTag = true; if (s.Buff8[s.SPos] == '>') s.SPos++; else bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag) { s.SkipWhitespaces();
                // Pushes the child name onto Tags and buffers enough bytes, then compares '<' and
                // packed constants at the cursor and checks s.Space just after them.
                s.Tidx++; s.Tags[s.Tidx] = "ARRAY-SIZE-SEMANTICS"; s.Ensure(22);
                if (s.Buff8[s.SPos] == '<' && s.Buff8[s.SPos + 4] == 'A' && *(long*)(s.Buff8 + s.SPos + 1) == 18296225678884929L && *(long*)(s.Buff8 + s.SPos + 5) == 20548029785112665L && *(long*)(s.Buff8 + s.SPos + 9) == 23362616345034842L && *(long*)(s.Buff8 + s.SPos + 13) == 21955327361351749L && *(long*)(s.Buff8 + s.SPos + 17) == 23362710834577492L && s.Space(21)) { s.SPos += 21;
                    // On success the closing tag is compared against packed constants. On a
                    // mismatch, ScanEndTag is called with the expected name. The cursor then moves
                    // past the name and past '>' or through SkipTagEnd.
                    bool bSuccess; o.m_ARRAY_SIZE_SEMANTICS = ARRAY_SIZE_SEMANTICS_ENUM.Parse(s, out bSuccess);
                    if (bSuccess) { s.Ensure(23); if (*(uint*)(s.Buff8 + s.SPos) != 3080252u || *(long*)(s.Buff8 + s.SPos + 2) != 18296225678884929L || *(long*)(s.Buff8 + s.SPos + 6) != 20548029785112665L || *(long*)(s.Buff8 + s.SPos + 10) != 23362616345034842L || *(long*)(s.Buff8 + s.SPos + 14) != 21955327361351749L || *(long*)(s.Buff8 + s.SPos + 18) != 23362710834577492L) s.ScanEndTag("ARRAY-SIZE-SEMANTICS");
                        s.SPos += 22; if (s.Buff8[s.SPos] == '>') s.SPos++; else s.SkipTagEnd();
                    }
                } s.Tidx--; s.SkipWhitespaces();
                // The pop just before this keeps Tidx balanced whether or not the previous child
                // matched. An unmatched child leaves its field null and moves the cursor only past
                // whitespace.
                s.Tidx++; s.Tags[s.Tidx] = "SW-MAX-TEXT-SIZE"; s.Ensure(18);
                // Same pattern as above, with the lengths and offsets for this tag.
                if (s.Buff8[s.SPos] == '<' && s.Buff8[s.SPos + 4] == 'M' && *(long*)(s.Buff8 + s.SPos + 1) == 21673766485950547L && *(long*)(s.Buff8 + s.SPos + 5) == 23644091322990657L && *(long*)(s.Buff8 + s.SPos + 9) == 12666734734999621L && *(long*)(s.Buff8 + s.SPos + 13) == 19422159944876115L && s.Space(17)) { s.SPos += 17;
                    bool bSuccess; o.m_SW_MAX_TEXT_SIZE = INTEGER_VALUE_VARIATION_POINT.Parse(s, out bSuccess);
                    if (bSuccess) { s.Ensure(19); if (*(uint*)(s.Buff8 + s.SPos) != 3080252u || *(long*)(s.Buff8 + s.SPos + 2) != 21673766485950547L || *(long*)(s.Buff8 + s.SPos + 6) != 23644091322990657L || *(long*)(s.Buff8 + s.SPos + 10) != 12666734734999621L || *(long*)(s.Buff8 + s.SPos + 14) != 19422159944876115L) s.ScanEndTag("SW-MAX-TEXT-SIZE");
                        s.SPos += 18; if (s.Buff8[s.SPos] == '>') s.SPos++; else s.SkipTagEnd();
                    }
                } s.Tidx--; s.SkipWhitespaces();
                s.Tidx++; s.Tags[s.Tidx] = "BASE-TYPE-REF"; s.Ensure(15);
                // This comparison ends with a single-byte check at offset 13, because the
                // eight-byte reads do not cover the whole span.
                if (s.Buff8[s.SPos] == '<' && s.Buff8[s.SPos + 4] == 'E' && *(long*)(s.Buff8 + s.SPos + 1) == 19422129879580738L && *(long*)(s.Buff8 + s.SPos + 5) == 22518380394446893L && *(long*)(s.Buff8 + s.SPos + 9) == 19422125583302725L && s.Buff8[s.SPos + 13] == 'F' && s.Space(14)) { s.SPos += 14;
                    bool bSuccess; o.m_BASE_TYPE_REF = SW_TEXT_PROPSBASE_TYPE_REF.Parse(s, out bSuccess);
                    if (bSuccess) { s.Ensure(16); if (*(uint*)(s.Buff8 + s.SPos) != 3080252u || *(long*)(s.Buff8 + s.SPos + 2) != 19422129879580738L || *(long*)(s.Buff8 + s.SPos + 6) != 22518380394446893L || *(long*)(s.Buff8 + s.SPos + 10) != 19422125583302725L || s.Buff8[s.SPos + 14] != 'F') s.ScanEndTag("BASE-TYPE-REF");
                        s.SPos += 15; if (s.Buff8[s.SPos] == '>') s.SPos++; else s.SkipTagEnd();
                    }
                } s.Tidx--; s.SkipWhitespaces();
                s.Tidx++; s.Tags[s.Tidx] = "SW-FILL-CHARACTER"; s.Ensure(19);
                // As above, with a trailing single-byte check at offset 17 and a span of 18 bytes.
                if (s.Buff8[s.SPos] == '<' && s.Buff8[s.SPos + 4] == 'F' && *(long*)(s.Buff8 + s.SPos + 1) == 19703441648975955L && *(long*)(s.Buff8 + s.SPos + 5) == 12666700374474825L && *(long*)(s.Buff8 + s.SPos + 9) == 23081227267866691L && *(long*)(s.Buff8 + s.SPos + 13) == 19422134174679105L && s.Buff8[s.SPos + 17] == 'R' && s.Space(18)) { s.SPos += 18;
                    bool bSuccess; o.m_SW_FILL_CHARACTER = INTEGER.Parse(s, out bSuccess);
                    if (bSuccess) { s.Ensure(20); if (*(uint*)(s.Buff8 + s.SPos) != 3080252u || *(long*)(s.Buff8 + s.SPos + 2) != 19703441648975955L || *(long*)(s.Buff8 + s.SPos + 6) != 12666700374474825L || *(long*)(s.Buff8 + s.SPos + 10) != 23081227267866691L || *(long*)(s.Buff8 + s.SPos + 14) != 19422134174679105L || s.Buff8[s.SPos + 18] != 'R') s.ScanEndTag("SW-FILL-CHARACTER");
                        s.SPos += 19; if (s.Buff8[s.SPos] == '>') s.SPos++; else s.SkipTagEnd();
                    }
                } s.Tidx--; s.SkipWhitespaces();
            } else s.SkipWhitespaces();
            // Content after the last matched child is not read here. The cursor is left just after
            // that child.
            return o;
        }
    }
}
