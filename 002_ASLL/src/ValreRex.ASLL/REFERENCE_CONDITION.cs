/*
 * Reads and writes the XML form of two element types: REFERENCE_CONDITION, which has S and T
 * attributes and up to four optional children, and REFERENCE_TAILORINGSHORT_NAME_FRAGMENTS, a
 * wrapper around a repeated SHORT-NAME-FRAGMENT list. Writing goes through ToXml, which calls
 * WriteXml and then appends CRLF. WriteXml opens the tag, passes each non-null child to that
 * child's own ToXml, and closes with EndTag. Reading goes through the string FromXml, which builds
 * a scanner and calls the scanner-based FromXml. That method walks pcData from nCharPos with
 * unsafe fixed-width compares and hands each recognised child to that type's FromXml. Both readers
 * raise the scanner's nDeep and asEndTags state around each child and restore it afterward, and
 * they report through bScanEndTag whether the caller must still match a closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERENCE_CONDITION;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class REFERENCE_CONDITION : ARObjectBase {
        /// <summary>
        /// Optional child values. Each one is written only when non-null and stays null after
        /// reading when its element is absent.
        /// </summary>
        protected POSITIVE_INTEGER m_LOWER_MULTIPLICITY;
        protected POSITIVE_INTEGER m_UPPER_MULTIPLICITY;
        protected BOOLEAN m_UPPER_MULTIPLICITY_INFINITE;
        protected REFERENCE_CONDITIONREFERENCE_REF m_REFERENCE_REF;
        /// <summary>
        /// The properties read and write the fields directly with no checks, so assigning null
        /// removes that child from the written output.
        /// </summary>
        public POSITIVE_INTEGER LOWER_MULTIPLICITY {
            get {
                return m_LOWER_MULTIPLICITY;
            }
            set {
                m_LOWER_MULTIPLICITY = value;
            }
        }
        public POSITIVE_INTEGER UPPER_MULTIPLICITY {
            get {
                return m_UPPER_MULTIPLICITY;
            }
            set {
                m_UPPER_MULTIPLICITY = value;
            }
        }
        public BOOLEAN UPPER_MULTIPLICITY_INFINITE {
            get {
                return m_UPPER_MULTIPLICITY_INFINITE;
            }
            set {
                m_UPPER_MULTIPLICITY_INFINITE = value;
            }
        }
        public REFERENCE_CONDITIONREFERENCE_REF REFERENCE_REF {
            get {
                return m_REFERENCE_REF;
            }
            set {
                m_REFERENCE_REF = value;
            }
        }
        /// <summary>
        /// Public entry for writing. TouchAssembly runs first, then the element is written and a
        /// CRLF is appended after the whole element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ASLL.Assembly.TouchAssembly();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves buffer space for the start tag: the tag name, the S and T values at up to 8
            // bytes per character, and fixed markup.
            int nNeededSize = 5 /* spaces... */
                + sTag.Length
                + 5 + (m_S != null ? (m_S.Length * 8 /* max UTF-8 encoding */) : 0)
                + 5 + (m_T != null ? (m_T.Length * 8 /* max UTF-8 encoding */) : 0)
                + 19 /* " xsi:type=\"REFERENCE-CONDITION\"" */
                + 8 + 4 /* <...>\r\n...</...> */
                ;
            sbXml.Ensure((uint)nNeededSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The type attribute is left out when the caller's expected type is already
            // REFERENCE-CONDITION. With sType "REFERENCE-CONDITION" the output is just the tag,
            // while any other sType adds xsi:type.
            if (sType != "REFERENCE-CONDITION") sbXml.Write(" xsi:type=\"REFERENCE-CONDITION\"");
            // S and T are written only when non-null, and their values are escaped for XML.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.XmlEscapedWrite(m_S); sbXml.Write('\"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.XmlEscapedWrite(m_T); sbXml.Write('\"'); }
            sbXml.Write('>', '\r', '\n');
            // Children are written in this fixed order, which is the same order FromXml probes for
            // them. A null child is skipped.
            if (m_LOWER_MULTIPLICITY != null) m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER");
            if (m_UPPER_MULTIPLICITY != null) m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER");
            if (m_UPPER_MULTIPLICITY_INFINITE != null) m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN");
            if (m_REFERENCE_REF != null) m_REFERENCE_REF.ToXml(sbXml, "REFERENCE-REF", "REFERENCE-CONDITIONREFERENCE-REF");
            sbXml.EndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone string whose root is REFERENCE-CONDITION. The scanner is disposed on
        /// return and the end-tag flag is discarded.
        /// </summary>
        public static REFERENCE_CONDITION FromXml(string sXml) {
            ASLL.Assembly.TouchAssembly();
            using (var s = new global::Native.XmlStreamScanner(sXml, "REFERENCE-CONDITION", false)) {
                return FromXml(s, out _);
            }
        }
        /// <summary>
        /// Expects the scanner inside the start tag, just after the element name, at the
        /// attributes. Returns the built object and sets bScanEndTag true when the element has
        /// content and the caller must still match its closing tag.
        /// </summary>
        internal static unsafe REFERENCE_CONDITION FromXml(XmlScanner s, out bool bScanEndTag) {
            var o = new REFERENCE_CONDITION();
            bool bS = false;
            bool bT = false;
            // Attribute loop. Each pass accepts S= or T=, stops at > or />, and sends anything
            // else to XmlScanExceptionAttributeStrange. Ensure(2) makes the two-character
            // lookahead readable.
            while (true) {
                s.TrimComment();
                s.Ensure(2);
                // sLastName holds the name of the attribute being tried and is reset to null once
                // the loop ends.
                s.sLastName = "S";
                if (s.pcData[s.nCharPos] == 'S' && s.pcData[s.nCharPos + 1] == '=') {
                    s.nCharPos += 2;
                    // A second S attribute throws AttributeNameRepeated with the current line
                    // number. T is handled the same way below.
                    if (bS) throw new XmlScanException(Error.AttributeNameRepeated, "S", s.nLine);
                    o.m_S = s.GetAttributeValue();
                    bS = true;
                } else {
                    s.sLastName = "T";
                    if (s.pcData[s.nCharPos] == 'T' && s.pcData[s.nCharPos + 1] == '=') {
                        s.nCharPos += 2;
                        if (bT) throw new XmlScanException(Error.AttributeNameRepeated, "T", s.nLine);
                        o.m_T = s.GetAttributeValue();
                        bT = true;
                    } else if (s.pcData[s.nCharPos] == '>' || (s.pcData[s.nCharPos] == '/' && s.pcData[s.nCharPos + 1] == '>')) {
                        break;
                    } else {
                        s.XmlScanExceptionAttributeStrange();
                    }
                }
            }
            s.sLastName = null;
            bScanEndTag = true;
            // A plain > means content follows. Otherwise the loop stopped at />, and
            // AttributeEndScan's result is used. When that result is false, the children are
            // skipped and only TrimComment runs.
            if (s.pcData[s.nCharPos] == '>') {
                s.nCharPos++;
            } else {
                bScanEndTag = s.AttributeEndScan();
            }
            if (bScanEndTag) {
                bool bChildEndTag;
                s.TrimComment();
                // Each child probe raises nDeep, stores that child's name in asEndTags at the new
                // depth, and lowers nDeep again whether or not the child was present.
                s.nDeep++;
                s.asEndTags[s.nDeep] = "LOWER-MULTIPLICITY";
                // Ensure(20) covers '<', the 18-character name, and one more character for the
                // IsNameEnd check at offset 19.
                s.Ensure(20);
                // The name is tested by comparing the upcoming characters against fixed constants
                // in wide reads. When the test fails nothing is consumed and the next optional
                // child is tried. On a match nCharPos moves 19 past '<' and the name, and
                // POSITIVE_INTEGER.FromXml reads the rest of the child.
                if (s.pcData[s.nCharPos] == '<' && s.pcData[s.nCharPos + 1] == 'L' && (
                            *(long*)(s.pcData + s.nCharPos + 1) == 19422147060367436L &&
                            *(long*)(s.pcData + s.nCharPos + 5) == 23925703735836754L &&
                            *(long*)(s.pcData + s.nCharPos + 9) == 22518311674970188L &&
                            *(long*)(s.pcData + s.nCharPos + 13) == 20547961067470924L &&
                            *(uint*)(s.pcData + s.nCharPos + 17) == 5832788u &&
                            s.IsNameEnd(19u))) {
                    s.nCharPos += 19;
                    o.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER.FromXml(s, out bChildEndTag);
                    // The closing tag is checked only when the child reported content. '</' plus
                    // the 18-character name is 20 characters, and the '>' after it makes 21, hence
                    // Ensure(21). A mismatch raises WrongEndTag and a missing '>' raises
                    // TagNotClosed.
                    if (bChildEndTag) {
                        s.Ensure(21);
                        if (!(*(uint*)(s.pcData + s.nCharPos) == 3080252u &&
                            *(long*)(s.pcData + s.nCharPos + 2) == 19422147060367436L &&
                            *(long*)(s.pcData + s.nCharPos + 6) == 23925703735836754L &&
                            *(long*)(s.pcData + s.nCharPos + 10) == 22518311674970188L &&
                            *(long*)(s.pcData + s.nCharPos + 14) == 20547961067470924L &&
                            *(uint*)(s.pcData + s.nCharPos + 18) == 5832788u)) s.XmlScanExceptionWrongEndTag("LOWER-MULTIPLICITY");
                        s.nCharPos += 20;
                        if (s.pcData[s.nCharPos] == '>') s.nCharPos++; else s.XmlScanExceptionTagNotClosed();
                    }
                }
                s.nDeep--;
                s.TrimComment();
                s.nDeep++;
                // Same steps as LOWER-MULTIPLICITY with another 18-character name, so the offsets
                // 19, 20 and 21 repeat.
                s.asEndTags[s.nDeep] = "UPPER-MULTIPLICITY";
                s.Ensure(20);
                if (s.pcData[s.nCharPos] == '<' && s.pcData[s.nCharPos + 1] == 'U' && (
                            *(long*)(s.pcData + s.nCharPos + 1) == 19422116995661909L &&
                            *(long*)(s.pcData + s.nCharPos + 5) == 23925703735836754L &&
                            *(long*)(s.pcData + s.nCharPos + 9) == 22518311674970188L &&
                            *(long*)(s.pcData + s.nCharPos + 13) == 20547961067470924L &&
                            *(uint*)(s.pcData + s.nCharPos + 17) == 5832788u &&
                            s.IsNameEnd(19u))) {
                    s.nCharPos += 19;
                    o.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER.FromXml(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.Ensure(21);
                        if (!(*(uint*)(s.pcData + s.nCharPos) == 3080252u &&
                            *(long*)(s.pcData + s.nCharPos + 2) == 19422116995661909L &&
                            *(long*)(s.pcData + s.nCharPos + 6) == 23925703735836754L &&
                            *(long*)(s.pcData + s.nCharPos + 10) == 22518311674970188L &&
                            *(long*)(s.pcData + s.nCharPos + 14) == 20547961067470924L &&
                            *(uint*)(s.pcData + s.nCharPos + 18) == 5832788u)) s.XmlScanExceptionWrongEndTag("UPPER-MULTIPLICITY");
                        s.nCharPos += 20;
                        if (s.pcData[s.nCharPos] == '>') s.nCharPos++; else s.XmlScanExceptionTagNotClosed();
                    }
                }
                s.nDeep--;
                s.TrimComment();
                s.nDeep++;
                // UPPER-MULTIPLICITY-INFINITE is 27 characters, giving Ensure(29) and a
                // 28-character skip for the start tag. The close is 29 characters for '</' and the
                // name, and Ensure(30) includes its '>'. BOOLEAN.FromXml parses the value.
                s.asEndTags[s.nDeep] = "UPPER-MULTIPLICITY-INFINITE";
                s.Ensure(29);
                if (s.pcData[s.nCharPos] == '<' && s.pcData[s.nCharPos + 1] == 'U' && (
                            *(long*)(s.pcData + s.nCharPos + 1) == 19422116995661909L &&
                            *(long*)(s.pcData + s.nCharPos + 5) == 23925703735836754L &&
                            *(long*)(s.pcData + s.nCharPos + 9) == 22518311674970188L &&
                            *(long*)(s.pcData + s.nCharPos + 13) == 20547961067470924L &&
                            *(long*)(s.pcData + s.nCharPos + 17) == 20547866579238996L &&
                            *(long*)(s.pcData + s.nCharPos + 21) == 21955361720631374L &&
                            *(uint*)(s.pcData + s.nCharPos + 25) == 5505097u &&
                            *(ushort*)(s.pcData + s.nCharPos + 27) == 69 && s.IsNameEnd(28u))) {
                    s.nCharPos += 28;
                    o.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN.FromXml(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.Ensure(30);
                        if (!(*(uint*)(s.pcData + s.nCharPos) == 3080252u &&
                            *(long*)(s.pcData + s.nCharPos + 2) == 19422116995661909L &&
                            *(long*)(s.pcData + s.nCharPos + 6) == 23925703735836754L &&
                            *(long*)(s.pcData + s.nCharPos + 10) == 22518311674970188L &&
                            *(long*)(s.pcData + s.nCharPos + 14) == 20547961067470924L &&
                            *(long*)(s.pcData + s.nCharPos + 18) == 20547866579238996L &&
                            *(long*)(s.pcData + s.nCharPos + 22) == 21955361720631374L &&
                            *(uint*)(s.pcData + s.nCharPos + 26) == 5505097u &&
                            *(ushort*)(s.pcData + s.nCharPos + 28) == 69)) s.XmlScanExceptionWrongEndTag("UPPER-MULTIPLICITY-INFINITE");
                        s.nCharPos += 29;
                        if (s.pcData[s.nCharPos] == '>') s.nCharPos++; else s.XmlScanExceptionTagNotClosed();
                    }
                }
                s.nDeep--;
                s.TrimComment();
                s.nDeep++;
                // REFERENCE-REF is 13 characters, so the offsets become 14, 15 and 16. The child
                // is parsed by REFERENCE_CONDITIONREFERENCE_REF.FromXml.
                s.asEndTags[s.nDeep] = "REFERENCE-REF";
                s.Ensure(15);
                if (s.pcData[s.nCharPos] == '<' && s.pcData[s.nCharPos + 1] == 'R' && (
                            *(long*)(s.pcData + s.nCharPos + 1) == 19422074045268050L &&
                            *(long*)(s.pcData + s.nCharPos + 5) == 18859158451585106L &&
                            *(long*)(s.pcData + s.nCharPos + 9) == 19422125583302725L &&
                            *(ushort*)(s.pcData + s.nCharPos + 13) == 70 && s.IsNameEnd(14u))) {
                    s.nCharPos += 14;
                    o.m_REFERENCE_REF = REFERENCE_CONDITIONREFERENCE_REF.FromXml(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.Ensure(16);
                        if (!(*(uint*)(s.pcData + s.nCharPos) == 3080252u &&
                            *(long*)(s.pcData + s.nCharPos + 2) == 19422074045268050L &&
                            *(long*)(s.pcData + s.nCharPos + 6) == 18859158451585106L &&
                            *(long*)(s.pcData + s.nCharPos + 10) == 19422125583302725L &&
                            *(ushort*)(s.pcData + s.nCharPos + 14) == 70)) s.XmlScanExceptionWrongEndTag("REFERENCE-REF");
                        s.nCharPos += 15;
                        if (s.pcData[s.nCharPos] == '>') s.nCharPos++; else s.XmlScanExceptionTagNotClosed();
                    }
                }
                s.nDeep--;
                // Comments after the last child probe are skipped before the object is returned to
                // the caller.
                s.TrimComment();
            } else {
                s.TrimComment();
            }
            return o;
        }
    }
    public partial class REFERENCE_TAILORINGSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Holds the repeated SHORT-NAME-FRAGMENT children in document order. It is null when the
        /// parsed element had none.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ASLL.Assembly.TouchAssembly();
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the open tag, each non-null list item as a SHORT-NAME-FRAGMENT element, and the
        /// end tag. A null or empty list gives an element with no children.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            int nNeededSize = 5 /* spaces... */
                + sTag.Length
                ;
            sbXml.Ensure((uint)nNeededSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (var item in m_SHORT_NAME_FRAGMENT) if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
            sbXml.EndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone string whose root is SHORT-NAME-FRAGMENTS and discards the end-tag
        /// flag.
        /// </summary>
        public static REFERENCE_TAILORINGSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            ASLL.Assembly.TouchAssembly();
            using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                return FromXml(s, out _);
            }
        }
        /// <summary>
        /// This element reads no attributes, so parsing starts at the end of the start tag. A &gt;
        /// means content follows; otherwise TagEndScan decides whether there is any.
        /// </summary>
        internal static unsafe REFERENCE_TAILORINGSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag) {
            var o = new REFERENCE_TAILORINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.pcData[s.nCharPos] == '>') {
                s.nCharPos++;
            } else {
                bScanEndTag = s.TagEndScan();
            }
            if (bScanEndTag) {
                s.nDeep++;
                // asEndTags is set once for the whole loop because every child has the same name.
                s.asEndTags[s.nDeep] = "SHORT-NAME-FRAGMENT";
                // Reads SHORT-NAME-FRAGMENT elements until the next item is not one, and then
                // stops without consuming it.
                while (true) {
                    s.TrimComment();
                    s.Ensure(21);
                    if (s.pcData[s.nCharPos] == '<' && s.pcData[s.nCharPos + 1] == 'S' && (
                            *(long*)(s.pcData + s.nCharPos + 1) == 23081287397408851L &&
                            *(long*)(s.pcData + s.nCharPos + 5) == 18296208496590932L &&
                            *(long*)(s.pcData + s.nCharPos + 9) == 19703441647796301L &&
                            *(long*)(s.pcData + s.nCharPos + 13) == 21673878153658450L &&
                            *(uint*)(s.pcData + s.nCharPos + 17) == 5111877u &&
                            *(ushort*)(s.pcData + s.nCharPos + 19) == 84 && s.IsNameEnd(20u))) {
                        s.nCharPos += 20;
                        // The list is created on the first match, so a wrapper with no fragments
                        // yields null rather than an empty list.
                        if (o.m_SHORT_NAME_FRAGMENT == null) o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bChildEndTag;
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bChildEndTag));
                        if (bChildEndTag) {
                            // SHORT-NAME-FRAGMENT is 19 characters, so the start skip is 20 and
                            // '</' plus the name is 21. Ensure(22) includes the final '>'.
                            s.Ensure(22);
                            if (!(*(uint*)(s.pcData + s.nCharPos) == 3080252u &&
                            *(long*)(s.pcData + s.nCharPos + 2) == 23081287397408851L &&
                            *(long*)(s.pcData + s.nCharPos + 6) == 18296208496590932L &&
                            *(long*)(s.pcData + s.nCharPos + 10) == 19703441647796301L &&
                            *(long*)(s.pcData + s.nCharPos + 14) == 21673878153658450L &&
                            *(uint*)(s.pcData + s.nCharPos + 18) == 5111877u &&
                            *(ushort*)(s.pcData + s.nCharPos + 20) == 84)) s.XmlScanExceptionWrongEndTag("SHORT-NAME-FRAGMENT");
                            s.nCharPos += 21;
                            if (s.pcData[s.nCharPos] == '>') s.nCharPos++; else s.XmlScanExceptionTagNotClosed();
                        }
                    } else {
                        break;
                    }
                }
                // TrimExcess drops spare capacity left over from growing the list while adding.
                if (o.m_SHORT_NAME_FRAGMENT != null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.nDeep--;
                s.TrimComment();
            } else {
                s.TrimComment();
            }
            return o;
        }
    }
}
