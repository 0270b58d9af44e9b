/*
 * Serializes and parses three XML element types: two list wrappers that hold repeated child
 * elements, and a reference element with a required DEST enum attribute, optional string
 * attributes kept in its base class, and text content. Writing goes through XmlStreamWriter: each
 * wrapper writes its start tag, then each non-null child through the child's ToXml, then its end
 * tag. Reading goes through one XmlStreamScanner whose buffer pointer, position, depth and tag
 * stack every m_FromXmlSB_ advances in place. Each wrapper parser therefore calls the child parser
 * directly and then consumes that child's closing tag itself. The public FromXml methods build a
 * scanner for a single root element and pass it to m_FromXmlSB_.
 */
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
    using ValreRex.Xml;
    using ValreRex.Xml.Helper;
    using System.Collections.Generic;

    public partial class MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null until a list is assigned or a child element is parsed; a null or empty list
        /// writes an element with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// m_ToXmlSB_ stops right after the end tag; the trailing line break is added only here.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            RuntimeGuard.Instance.Check();
            this.m_ToXmlSB_(sbXml, sTag);
            sbXml.Write("\r\n");
        }

        internal void m_ToXmlSB_(XmlStreamWriter sbXml, string sTag) {
            // Reserves room for the start tag only, not for the children or the end tag: for sTag
            // "SHORT-NAME-FRAGMENTS" (20 characters) the estimate is 5 + 20 = 25.
            int length = 5 + sTag.Length;
            sbXml.EnsureWritable((uint)length);
            sbXml.Write("<");
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");
            if (this.m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT value_ in this.m_SHORT_NAME_FRAGMENT) {
                    // Null entries are skipped, so they are lost on a write-then-read round trip.
                    if (value_ != null) {
                        value_.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEnd(sTag);
        }

        public static MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            RuntimeGuard.Instance.Check();
            // The scanner is created for the root tag and disposed when parsing returns; the
            // end-tag flag from m_FromXmlSB_ is discarded.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return m_FromXmlSB_(scanner, out bScanEndTag);
            }
        }

        internal static unsafe MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS m_FromXmlSB_(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS value_ = new MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the tag name means content follows; otherwise
            // ScanAttributesAndBeginTagEnd reads what follows the tag name, and its result decides
            // whether children are scanned at all.
            if (*((char*)(void*)s.m_pBuffer + s.m_nPos) == '>') {
                s.m_nPos++;
            }
            else {
                bScanEndTag = s.ScanAttributesAndBeginTagEnd();
            }
            if (bScanEndTag) {
                ++s.m_nDepth;
                // The expected child tag is recorded at the new depth before scanning children;
                // the depth is decremented again once the loop ends.
                s.m_asTagStack[s.m_nDepth] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.SkipWhitespace();
                    // The requested count covers every buffer position the following comparison
                    // reads.
                    s.EnsureCanScan(21);
                    char* p = (char*)(void*)s.m_pBuffer + s.m_nPos;
                    // Matches the child start tag without a per-character loop: each chunk of the
                    // buffer is subtracted from a fixed constant and the differences are ORed, so
                    // any mismatching chunk makes the result nonzero. A mismatch, or a false
                    // result from EnsureCanScanMultipleUpdateStats, ends the list; this is how the
                    // loop stops at anything that is not another child.
                    if (p[0] != '<' || p[1] != 'S'
                        || ((*(long*)(p + 1) - 23081287397408851L)
                            | (*(long*)(p + 5) - 18296208496590932L)
                            | (*(long*)(p + 9) - 19703441647796301L)
                            | (*(long*)(p + 13) - 21673878153658450L)
                            | (long)(*(uint*)(p + 17) - 5111877u)
                            | (long)(uint)(p[19] - 84)) != 0L
                        || !s.EnsureCanScanMultipleUpdateStats(20U)) {
                        break;
                    }
                    // The advance of 20 must stay equal to the span the comparison above checks,
                    // or the child parser would start at the wrong position.
                    s.m_nPos += 20;
                    // The list is created lazily, so a wrapper with no children parses back with a
                    // null list.
                    if (value_.m_SHORT_NAME_FRAGMENT == null) {
                        value_.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndTag1;
                    value_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.m_FromXmlSB_(s, out bScanEndTag1));
                    // The child parser reports whether it has content and a closing tag still to
                    // consume; when it reports false, nothing more is read for that child.
                    if (bScanEndTag1) {
                        s.EnsureCanScan(22);
                        char* e = (char*)(void*)s.m_pBuffer + s.m_nPos;
                        // Checks the closing tag with the same subtract-and-OR test, starting with
                        // a two-character chunk; a mismatch is reported through EqualsCheckFailed
                        // with the child's tag name, and after that call the position advances by
                        // 21 regardless.
                        if (((long)(*(uint*)e - 3080252u)
                            | (*(long*)(e + 2) - 23081287397408851L)
                            | (*(long*)(e + 6) - 18296208496590932L)
                            | (*(long*)(e + 10) - 19703441647796301L)
                            | (*(long*)(e + 14) - 21673878153658450L)
                            | (long)(*(uint*)(e + 18) - 5111877u)
                            | (long)(uint)(e[20] - 84)) != 0L) {
                            s.EqualsCheckFailed("SHORT-NAME-FRAGMENT");
                        }
                        s.m_nPos += 21;
                        // After the closing tag name, a '>' is consumed directly; anything else is
                        // handled by ScanAttributesAndEndTag.
                        if (*((char*)(void*)s.m_pBuffer + s.m_nPos) == '>') {
                            s.m_nPos++;
                        }
                        else {
                            s.ScanAttributesAndEndTag();
                        }
                    }
                }
                // Capacity left over from growing the list is released once all children are read.
                if (value_.m_SHORT_NAME_FRAGMENT != null) {
                    value_.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Depth is restored and whitespace skipped, leaving the position at whatever
                // follows the last child; this method does not consume its own closing tag, just
                // as the caller does that work for each child here.
                --s.m_nDepth;
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return value_;
        }
    }

    /// <summary>
    /// Reference element: DEST is required when reading and always written; S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX are fields declared in ARRefBase; the element's text content is
    /// held in Value.
    /// </summary>
    public class MODE_DECLARATION_MAPPINGFIRST_MODE_REFSFIRST_MODE_REF:ARRefBase {
        protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;

        protected string m_Value = null;

        public MODE_DECLARATION__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            RuntimeGuard.Instance.Check();
            this.m_ToXmlSB_(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }

        internal void m_ToXmlSB_(XmlStreamWriter sbXml, string sTag, string sType) {
            // Buffer estimate of fixed markup plus eight per character of each non-null string
            // attribute; with sTag "FIRST-MODE-REF" (14 characters) and all strings null it is
            // 5+14+8+16+5+5+8+19+9+53+12 = 154, and an S of two characters adds 16 for 170. Value
            // is not counted.
            int length = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 53 + 12;
            sbXml.EnsureWritable((uint)length);
            sbXml.Write("<");
            sbXml.Write(sTag);
            // xsi:type is written only when the caller passes a different type name; the
            // FIRST-MODE-REFS wrapper passes exactly this name, so its children omit it.
            if (sType != "MODE-DECLARATION-MAPPINGFIRST-MODE-REFSFIRST-MODE-REF") {
                sbXml.Write(" xsi:type=\"MODE-DECLARATION-MAPPINGFIRST-MODE-REFSFIRST-MODE-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only enum values below 1 get their serialized text from the m_DEST table; for a
            // value of 1 or more DEST is written with empty quotes.
            if ((int)m_DEST < 1)
                sbXml.WriteRaw(MODE_DECLARATION__SUBTYPES_ENUM_SERIALIZATIONS.m_DEST[(int)m_DEST]);
            sbXml.Write("\"");
            // Each optional attribute is written only when its field is non-null, with its value
            // escaped.
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write("\"");
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write("\"");
            }
            if (m_BASE != null) {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write("\"");
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write("\"");
            }
            if (m_INDEX != null) {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write("\"");
            }
            sbXml.Write(">");
            // A null Value gives an element with no text between the start and end tags.
            if (m_Value != null) {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEnd(sTag);
        }

        public static MODE_DECLARATION_MAPPINGFIRST_MODE_REFSFIRST_MODE_REF FromXml(string sXml) {
            RuntimeGuard.Instance.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "FIRST-MODE-REF", false)) {
                bool bScanEndTag;
                return m_FromXmlSB_(scanner, out bScanEndTag);
            }
        }

        internal static unsafe MODE_DECLARATION_MAPPINGFIRST_MODE_REFSFIRST_MODE_REF m_FromXmlSB_(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            MODE_DECLARATION_MAPPINGFIRST_MODE_REFSFIRST_MODE_REF value_ = new MODE_DECLARATION_MAPPINGFIRST_MODE_REFSFIRST_MODE_REF();
            // One flag per attribute: the flags reject repeats and let the DEST requirement be
            // checked after the loop.
            bool bm_DESTRead = false;
            bool bm_SRead = false;
            bool bm_TRead = false;
            bool bm_BASERead = false;
            bool bm_BLUEPRINT_VALUERead = false;
            bool bm_INDEXRead = false;
            while (true) {
                s.SkipWhitespace();
                // Sixteen characters cover the widest comparison below, which reads through p[15].
                s.EnsureCanScan(16);
                char* p = (char*)(void*)s.m_pBuffer + s.m_nPos;
                // The attribute name is set before each test and kept in the scanner while a
                // matching value is read; it is cleared once the loop ends.
                s.m_sAttributeName = "DEST";
                // The single-character test on p[1] filters cheaply before the wide
                // subtract-and-OR comparison; a match advances by 5 characters, to where
                // ScanEnumAttribute starts.
                if (p[1] == 'E' && ((*(long*)p - 23644254530502724L) | (long)(uint)(p[4] - 61)) == 0L) {
                    s.m_nPos += 5;
                    // A repeated attribute throws S_UNKNOWN_ATTRIB instead of overwriting the
                    // first value; the same rule holds for every attribute below.
                    if (bm_DESTRead) {
                        throw new XmlScanException(Error.S_UNKNOWN_ATTRIB, "DEST", s.m_nLocation);
                    }
                    // The enum value is resolved through the same serialization table that
                    // m_ToXmlSB_ writes from.
                    value_.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM)s.ScanEnumAttribute(MODE_DECLARATION__SUBTYPES_ENUM_SERIALIZATIONS.m_DEST);
                    bm_DESTRead = true;
                    continue;
                }
                s.m_sAttributeName = "S";
                // Compares two characters at once as a single 32-bit value; a match advances by 2.
                if (*(uint*)p == 3997779U) {
                    s.m_nPos += 2;
                    if (bm_SRead) {
                        throw new XmlScanException(Error.S_UNKNOWN_ATTRIB, "S", s.m_nLocation);
                    }
                    value_.m_S = s.ScanAttributeValue();
                    bm_SRead = true;
                    continue;
                }
                s.m_sAttributeName = "T";
                if (*(uint*)p == 3997780U) {
                    s.m_nPos += 2;
                    if (bm_TRead) {
                        throw new XmlScanException(Error.S_UNKNOWN_ATTRIB, "T", s.m_nLocation);
                    }
                    value_.m_T = s.ScanAttributeValue();
                    bm_TRead = true;
                    continue;
                }
                s.m_sAttributeName = "BASE";
                if (p[1] == 'A' && ((*(long*)p - 19422129879580738L) | (long)(uint)(p[4] - 61)) == 0L) {
                    s.m_nPos += 5;
                    if (bm_BASERead) {
                        throw new XmlScanException(Error.S_UNKNOWN_ATTRIB, "BASE", s.m_nLocation);
                    }
                    value_.m_BASE = s.ScanAttributeValue();
                    bm_BASERead = true;
                    continue;
                }
                s.m_sAttributeName = "BLUEPRINT-VALUE";
                // The longest attribute test: four 64-bit chunks must all match before the
                // position advances by 16.
                if (p[1] == 'L' && ((*(long*)p - 19422138470236226L)
                    | (*(long*)(p + 4) - 21955361721417808L)
                    | (*(long*)(p + 8) - 18296242856329300L)
                    | (*(long*)(p + 12) - 17170269937664076L)) == 0L) {
                    s.m_nPos += 16;
                    if (bm_BLUEPRINT_VALUERead) {
                        throw new XmlScanException(Error.S_UNKNOWN_ATTRIB, "BLUEPRINT-VALUE", s.m_nLocation);
                    }
                    value_.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bm_BLUEPRINT_VALUERead = true;
                    continue;
                }
                s.m_sAttributeName = "INDEX";
                if (p[1] == 'N' && ((*(long*)p - 19422065455923273L) | (long)(*(uint*)(p + 4) - 3997784u)) == 0L) {
                    s.m_nPos += 6;
                    if (bm_INDEXRead) {
                        throw new XmlScanException(Error.S_UNKNOWN_ATTRIB, "INDEX", s.m_nLocation);
                    }
                    value_.m_INDEX = s.ScanAttributeValue();
                    bm_INDEXRead = true;
                    continue;
                }
                // Attribute scanning stops at '>' or '/>'; any other text goes to AttributeUnknown
                // and the loop runs again from the new position.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) {
                    break;
                }
                s.AttributeUnknown();
            }
            s.m_sAttributeName = null;
            // DEST is mandatory; a start tag without it throws S_ATTRIB_NEEDED naming this element
            // type.
            if (!bm_DESTRead) {
                throw new XmlScanException(Error.S_ATTRIB_NEEDED, "MODE-DECLARATION-MAPPINGFIRST-MODE-REFSFIRST-MODE-REF", s.m_nLocation);
            }
            bScanEndTag = true;
            // '>' means content follows; otherwise ScanAttributesAndBeginTagEndWithContent decides
            // whether there is content and an end tag to read.
            if (*((char*)(void*)s.m_pBuffer + s.m_nPos) == '>') {
                s.m_nPos++;
            }
            else {
                bScanEndTag = s.ScanAttributesAndBeginTagEndWithContent();
            }
            if (bScanEndTag) {
                // Text is read in two calls and concatenated; when there is no content to read,
                // Value stays null.
                string m_Value = s.ScanText();
                value_.m_Value = m_Value + s.ScanTextAndEndTag();
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return value_;
        }
    }

    public partial class MODE_DECLARATION_MAPPINGFIRST_MODE_REFS {
        /// <summary>
        /// Same lazy-null rule as the SHORT-NAME-FRAGMENTS list: it stays null until a child is
        /// parsed or a list is assigned.
        /// </summary>
        protected List<MODE_DECLARATION_MAPPINGFIRST_MODE_REFSFIRST_MODE_REF> m_FIRST_MODE_REF = null;

        public List<MODE_DECLARATION_MAPPINGFIRST_MODE_REFSFIRST_MODE_REF> FIRST_MODE_REF {
            get {
                return m_FIRST_MODE_REF;
            }
            set {
                m_FIRST_MODE_REF = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            RuntimeGuard.Instance.Check();
            this.m_ToXmlSB_(sbXml, sTag);
            sbXml.Write("\r\n");
        }

        internal void m_ToXmlSB_(XmlStreamWriter sbXml, string sTag) {
            // For sTag "FIRST-MODE-REFS" (15 characters) the start-tag estimate is 5 + 15 = 20.
            int length = 5 + sTag.Length;
            sbXml.EnsureWritable((uint)length);
            sbXml.Write("<");
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");
            if (this.m_FIRST_MODE_REF != null) {
                foreach (MODE_DECLARATION_MAPPINGFIRST_MODE_REFSFIRST_MODE_REF value_ in this.m_FIRST_MODE_REF) {
                    if (value_ != null) {
                        // The type name passed here equals the one the child checks against, so no
                        // xsi:type attribute is written for these children.
                        value_.ToXml(sbXml, "FIRST-MODE-REF", "MODE-DECLARATION-MAPPINGFIRST-MODE-REFSFIRST-MODE-REF");
                    }
                }
            }
            sbXml.WriteEnd(sTag);
        }

        public static MODE_DECLARATION_MAPPINGFIRST_MODE_REFS FromXml(string sXml) {
            RuntimeGuard.Instance.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "FIRST-MODE-REFS", false)) {
                bool bScanEndTag;
                return m_FromXmlSB_(scanner, out bScanEndTag);
            }
        }

        internal static unsafe MODE_DECLARATION_MAPPINGFIRST_MODE_REFS m_FromXmlSB_(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            MODE_DECLARATION_MAPPINGFIRST_MODE_REFS value_ = new MODE_DECLARATION_MAPPINGFIRST_MODE_REFS();
            bScanEndTag = true;
            if (*((char*)(void*)s.m_pBuffer + s.m_nPos) == '>') {
                s.m_nPos++;
            }
            else {
                bScanEndTag = s.ScanAttributesAndBeginTagEnd();
            }
            if (bScanEndTag) {
                ++s.m_nDepth;
                // The child tag is pushed at the new depth and popped after the loop, as in the
                // SHORT-NAME-FRAGMENTS parser.
                s.m_asTagStack[s.m_nDepth] = "FIRST-MODE-REF";
                while (true) {
                    s.SkipWhitespace();
                    s.EnsureCanScan(16);
                    char* p = (char*)(void*)s.m_pBuffer + s.m_nPos;
                    // Same subtract-and-OR start-tag test as above, spanning 15 characters here;
                    // any mismatch or a false EnsureCanScanMultipleUpdateStats result ends the
                    // list.
                    if (p[0] != '<' || p[1] != 'F'
                        || ((*(long*)(p + 1) - 23362775259086918L)
                            | (*(long*)(p + 5) - 22236853875572820L)
                            | (*(long*)(p + 9) - 23081141368324164L)
                            | (long)(*(uint*)(p + 13) - 4587589u)) != 0L
                        || !s.EnsureCanScanMultipleUpdateStats(15U)) {
                        break;
                    }
                    // This advance of 15 and the closing-tag advance of 16 must stay equal to the
                    // spans their comparisons check.
                    s.m_nPos += 15;
                    if (value_.m_FIRST_MODE_REF == null) {
                        value_.m_FIRST_MODE_REF = new System.Collections.Generic.List<MODE_DECLARATION_MAPPINGFIRST_MODE_REFSFIRST_MODE_REF>();
                    }
                    bool bScanEndTag1;
                    value_.m_FIRST_MODE_REF.Add(MODE_DECLARATION_MAPPINGFIRST_MODE_REFSFIRST_MODE_REF.m_FromXmlSB_(s, out bScanEndTag1));
                    // A true flag means the child left its closing tag for this loop to check and
                    // consume.
                    if (bScanEndTag1) {
                        s.EnsureCanScan(17);
                        char* e = (char*)(void*)s.m_pBuffer + s.m_nPos;
                        // A mismatch is reported through EqualsCheckFailed with the child's tag
                        // name; the position then advances past the compared span either way.
                        if (((long)(*(uint*)e - 3080252u)
                            | (*(long*)(e + 2) - 23362775259086918L)
                            | (*(long*)(e + 6) - 22236853875572820L)
                            | (*(long*)(e + 10) - 23081141368324164L)
                            | (long)(*(uint*)(e + 14) - 4587589u)) != 0L) {
                            s.EqualsCheckFailed("FIRST-MODE-REF");
                        }
                        s.m_nPos += 16;
                        if (*((char*)(void*)s.m_pBuffer + s.m_nPos) == '>') {
                            s.m_nPos++;
                        }
                        else {
                            s.ScanAttributesAndEndTag();
                        }
                    }
                }
                // Releases spare list capacity once every child has been read.
                if (value_.m_FIRST_MODE_REF != null) {
                    value_.m_FIRST_MODE_REF.TrimExcess();
                }
                --s.m_nDepth;
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return value_;
        }
    }
}
