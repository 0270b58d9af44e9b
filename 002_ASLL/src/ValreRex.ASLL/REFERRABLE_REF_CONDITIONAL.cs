/*
 * Maps a REFERRABLE-REF-CONDITIONAL element to and from XML text, holding its optional
 * REFERRABLE-REF and VARIATION-POINT children plus the S and T attributes. WriteElement writes the
 * start tag with its attributes, then each non-null child in a fixed order, then the end tag.
 * FromXml opens a scanner on the text and hands it to Scan, which reads the attributes and then
 * tries each child in the same order that WriteElement writes them. Each read is matched against
 * fixed packed character values at the scanner's current position, using the At helper.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERRABLE_REF_CONDITIONAL;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public partial class REFERRABLE_REF_CONDITIONAL : ARObjectBase {
        /// <summary>
        /// Stays null unless set or scanned; a null child is left out of the XML by WriteElement.
        /// </summary>
        protected REFERRABLE_REF_CONDITIONALREFERRABLE_REF m_REFERRABLE_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        public REFERRABLE_REF_CONDITIONALREFERRABLE_REF REFERRABLE_REF {
            get {
                return this.m_REFERRABLE_REF;
            }
            set {
                this.m_REFERRABLE_REF = value;
            }
        }
        public VARIATION_POINT VARIATION_POINT {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }
        /// <summary>
        /// Appends a line break after the element's end tag, which WriteElement itself does not do.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            LibraryState.EnsureReady();
            this.WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType) {
            // Sizes the buffer from fixed overhead plus up to 8 units per attribute character,
            // leaving room for escaping; for tag "X" with both attributes null this gives
            // 5+1+5+5+26+12 = 54.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 26 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects a different element
            // type than this one.
            if (sType != "REFERRABLE-REF-CONDITIONAL") {
                sbXml.Append(" xsi:type=\"REFERRABLE-REF-CONDITIONAL\"");
            }
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            // Children must be written REFERRABLE-REF first: Scan tries that name before
            // VARIATION-POINT, so a VARIATION-POINT written first would leave the REFERRABLE-REF
            // unread.
            sbXml.Append('>', '\r', '\n');
            if (m_REFERRABLE_REF != null) {
                m_REFERRABLE_REF.ToXml(sbXml, "REFERRABLE-REF", "REFERRABLE-REF-CONDITIONALREFERRABLE-REF");
            }
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.AppendEndTag(sTag);
        }
        public static REFERRABLE_REF_CONDITIONAL FromXml(string sXml) {
            LibraryState.EnsureReady();
            // The scanner is disposed when the using block ends, and the end-tag flag from Scan is
            // discarded.
            using (XmlScanner scanner = new XmlScanner(sXml, "REFERRABLE-REF-CONDITIONAL", false)) {
                bool scanEndTag;
                return REFERRABLE_REF_CONDITIONAL.Scan(scanner, out scanEndTag);
            }
        }
        internal unsafe static REFERRABLE_REF_CONDITIONAL Scan(XmlScanner s, out bool bScanEndTag) {
            REFERRABLE_REF_CONDITIONAL referrableRefConditional = new REFERRABLE_REF_CONDITIONAL();
            bool hasS = false;
            bool hasT = false;
            // Each pass either reads one known attribute, skips an unknown one, or stops at the
            // end of the start tag; a repeated S or T throws.
            while (true) {
                s.SkipWhitespace();
                s.Reserve(2);
                s.CurrentAttribute = "S";
                // Reads two characters as one uint and compares them with a fixed value; on a
                // match both characters are consumed before the value is read.
                if (*(uint*)At(s, 0u) == 3997779u) {
                    s.Position += 2u;
                    if (hasS) {
                        throw new XmlScanException(Error.LmlDuplicateElement, "S", s.Location);
                    }
                    referrableRefConditional.m_S = s.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)At(s, 0u) == 3997780u) {
                    s.Position += 2u;
                    if (hasT) {
                        throw new XmlScanException(Error.LmlDuplicateElement, "T", s.Location);
                    }
                    referrableRefConditional.m_T = s.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                // Ends the loop on either of the two start-tag endings; any other text is taken as
                // an unknown attribute and skipped.
                if (*(ushort*)At(s, 0u) == 62 || *(ushort*)At(s, 0u) == 47 && *(ushort*)At(s, 1u) == 62) {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // If the single-character ending matched, it is consumed here; otherwise ReadTagClose
            // decides whether a body with children follows, and if it returns false, no children
            // are read.
            bScanEndTag = true;
            if (*(ushort*)At(s, 0u) == 62) {
                s.Position++;
            } else {
                bScanEndTag = s.ReadTagClose();
            }
            if (bScanEndTag) {
                s.SkipWhitespace();
                // Depth and ElementStack are set to the expected child before the test and
                // restored afterwards, whether or not that child is present.
                s.Depth++;
                s.ElementStack[s.Depth] = "REFERRABLE-REF";
                s.Reserve(16);
                // Each chunk minus its expected value is OR-ed into one total, which is zero only
                // if every chunk matches; IsNameEnd then rejects longer names that share this
                // prefix.
                if (*(ushort*)At(s, 0u) == 60 && *(ushort*)At(s, 1u) == 82
                    && (*(long*)At(s, 1u) - 19422074045268050L | *(long*)At(s, 5u) - 18577627641151570L | *(long*)At(s, 9u) - 23081141368324172L | (long)(ulong)(*(uint*)At(s, 13u) - 4587589u)) == 0L
                    && s.IsNameEnd(15u)) {
                    s.Position += 15u;
                    bool refEndTag;
                    referrableRefConditional.m_REFERRABLE_REF = REFERRABLE_REF_CONDITIONALREFERRABLE_REF.Scan(s, out refEndTag);
                    if (refEndTag) {
                        // When the child says it has an end tag, that tag is checked against the
                        // expected name, and any mismatch throws ThrowUnexpectedEndTag.
                        s.Reserve(17);
                        if (((long)(ulong)(*(uint*)At(s, 0u) - 3080252u) | *(long*)At(s, 2u) - 19422074045268050L | *(long*)At(s, 6u) - 18577627641151570L | *(long*)At(s, 10u) - 23081141368324172L | (long)(ulong)(*(uint*)At(s, 14u) - 4587589u)) != 0L) {
                            s.ThrowUnexpectedEndTag("REFERRABLE-REF");
                        }
                        s.Position += 16u;
                        if (*(ushort*)At(s, 0u) == 62) {
                            s.Position++;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // A missing child leaves its field null instead of raising an error.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "VARIATION-POINT";
                s.Reserve(17);
                // Same pattern as for REFERRABLE-REF, but the name is one character longer, so 17
                // characters are reserved and the name must end at offset 16.
                if (*(ushort*)At(s, 0u) == 60 && *(ushort*)At(s, 1u) == 86
                    && (*(long*)At(s, 1u) - 20548025491456086L | *(long*)At(s, 5u) - 22236836698259521L | *(long*)At(s, 9u) - 22236866760474702L | (long)(ulong)(*(uint*)At(s, 13u) - 5111881u) | (long)(ulong)(uint)(*(ushort*)At(s, 15u) - 84)) == 0L
                    && s.IsNameEnd(16u)) {
                    s.Position += 16u;
                    bool variationPointEndTag;
                    referrableRefConditional.m_VARIATION_POINT = VARIATION_POINT.Scan(s, out variationPointEndTag);
                    if (variationPointEndTag) {
                        s.Reserve(18);
                        if (((long)(ulong)(*(uint*)At(s, 0u) - 3080252u) | *(long*)At(s, 2u) - 20548025491456086L | *(long*)At(s, 6u) - 22236836698259521L | *(long*)At(s, 10u) - 22236866760474702L | (long)(ulong)(*(uint*)At(s, 14u) - 5111881u) | (long)(ulong)(uint)(*(ushort*)At(s, 16u) - 84)) != 0L) {
                            s.ThrowUnexpectedEndTag("VARIATION-POINT");
                        }
                        s.Position += 17u;
                        if (*(ushort*)At(s, 0u) == 62) {
                            s.Position++;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            } else {
                s.SkipWhitespace();
            }
            return referrableRefConditional;
        }
        /// <summary>
        /// Characters are two bytes wide, so the offset counts characters; with Position 10 and
        /// offset 3 the pointer is Buffer plus 26 bytes.
        /// </summary>
        private static unsafe byte* At(XmlScanner s, uint offset) {
            return (byte*)s.Buffer + (s.Position + offset) * 2ul;
        }
    }
}
