/*
 * Holds one mode-switch event: the attributes S, T and UUID plus fourteen child elements, and
 * converts it to and from XML. ___ToXml reserves space for the start tag, writes each attribute
 * only when it is set, then passes each non-null child to that child's own ToXml in a fixed order.
 * FromXml reads the attributes in any order, then walks the children in that same fixed order.
 * Every child is optional except SHORT-NAME, and a name is pushed onto the scanner's position
 * stack around each step. Children are recognised by comparing packed characters at the cursor
 * with constants, and each child's closing tag is matched here whenever the child reports one.
 */
using XmlFileScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_MODE_SWITCH_EVENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class SWC_MODE_SWITCH_EVENT : ARIdentifiable {
        /// <summary>
        /// Each child property maps to one child element. ___ToXml writes it only when it is not
        /// null. FromXml sets it only when the element is found at its place in the fixed order, so
        /// an absent element leaves the property null.
        /// </summary>
        protected SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        protected SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
        public SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF {
            get {
                return this.m_ACTIVATION_REASON_REPRESENTATION_REF;
            }
            set {
                this.m_ACTIVATION_REASON_REPRESENTATION_REF = value;
            }
        }
        protected SWC_MODE_SWITCH_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;
        public SWC_MODE_SWITCH_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS {
            get {
                return this.m_DISABLED_MODE_IREFS;
            }
            set {
                this.m_DISABLED_MODE_IREFS = value;
            }
        }
        protected SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;
        public SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF {
            get {
                return this.m_START_ON_EVENT_REF;
            }
            set {
                this.m_START_ON_EVENT_REF = value;
            }
        }
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }
        protected MODE_ACTIVATION_KIND m_ACTIVATION;
        public MODE_ACTIVATION_KIND ACTIVATION {
            get {
                return this.m_ACTIVATION;
            }
            set {
                this.m_ACTIVATION = value;
            }
        }
        protected SWC_MODE_SWITCH_EVENTMODE_IREFS m_MODE_IREFS;
        public SWC_MODE_SWITCH_EVENTMODE_IREFS MODE_IREFS {
            get {
                return this.m_MODE_IREFS;
            }
            set {
                this.m_MODE_IREFS = value;
            }
        }
        /// <summary>
        /// Unlike ___ToXml, this entry appends CRLF after the closing tag, so the next sibling
        /// starts on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            this.___ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void ___ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Sizes the start tag only: 5 plus the tag length, then a fixed cost plus eight units
            // per character (the << 3) for each of S, T and UUID, then 33. Example: a 21-character
            // tag with only a 36-character UUID gives 5+21+5+5+8+288+33 = 365. Children are not
            // counted here, because each one writes through its own ToXml.
            var l = 5;
            l += sTag.Length;
            l += 5;
            l += (m_S == null ? 0 : (m_S.Length << 3));
            l += 5;
            l += (m_T == null ? 0 : (m_T.Length << 3));
            l += 8;
            l += (m_UUID == null ? 0 : (m_UUID.Length << 3));
            l += 21 + 12;
            sbXml.CheckBufferSpace((uint)l);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the type name the caller expects differs from this
            // element's own.
            if (sType != "SWC-MODE-SWITCH-EVENT") {
                sbXml.Write(" xsi:type=\"SWC-MODE-SWITCH-EVENT\"");
            }
            // Attributes are written in the order S, T, UUID, each only when it is not null, with
            // the value passed through WriteEscaped.
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null) {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
            // Children are written in exactly the order FromXml reads them. FromXml tests each
            // position only once, so reordering these calls without changing the reader would
            // leave a written child unread.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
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
            if (m_ACTIVATION_REASON_REPRESENTATION_REF != null) {
                m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "SWC-MODE-SWITCH-EVENTACTIVATION-REASON-REPRESENTATION-REF");
            }
            if (m_DISABLED_MODE_IREFS != null) {
                m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
            }
            if (m_START_ON_EVENT_REF != null) {
                m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "SWC-MODE-SWITCH-EVENTSTART-ON-EVENT-REF");
            }
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ACTIVATION != null) {
                m_ACTIVATION.ToXml(sbXml, "ACTIVATION", "MODE-ACTIVATION-KIND");
            }
            if (m_MODE_IREFS != null) {
                m_MODE_IREFS.ToXml(sbXml, "MODE-IREFS");
            }
            // The end tag uses sTag, the name the caller chose, to match the start tag written
            // above.
            sbXml.WriteEndTag(sTag);
        }
        public static SWC_MODE_SWITCH_EVENT FromXml(string sXml) {
            using (XmlFileScanner s = new XmlFileScanner(sXml, "SWC-MODE-SWITCH-EVENT", false)) {
                // The flag that says whether a closing tag follows is dropped, because no
                // enclosing parser is there to consume it.
                return FromXml(s, out bool b);
            }
        }
        /// <summary>
        /// Expects the cursor just past the element name, where attributes begin. bScanEndTag comes
        /// back true when the element has content, and the caller then matches this element's
        /// closing tag.
        /// </summary>
        static unsafe internal SWC_MODE_SWITCH_EVENT FromXml(XmlFileScanner s, out bool bScanEndTag) {
            SWC_MODE_SWITCH_EVENT oInstance = new SWC_MODE_SWITCH_EVENT();
            bool m_S_ScannedFlag = false;
            bool m_T_ScannedFlag = false;
            bool m_UUID_ScannedFlag = false;
            // Each pass skips spaces and tries S, T and UUID at the cursor, so their order in the
            // input does not matter. A repeated attribute throws DuplicateAttribute with the
            // scanner's line number.
            while (true) {
                s.ScanSpaces();
                // Five characters are needed because the UUID test reads a long (four characters)
                // at the cursor plus one more character at offset 4.
                s.CheckRemainingXmlLength(5);
                // IT holds the name of the attribute being tried at each test, and it is reset to
                // null once the attribute loop ends.
                s.IT = "S";
                // Reads two characters at once as a uint and compares them with a single constant;
                // the m_I << 1 offset treats each character as two bytes. A match consumes both
                // characters before the value is scanned.
                if ((*(uint*)((s.m_P + ((uint)s.m_I << 1)))) == 3997779U) {
                    s.m_I += 2;
                    if (m_S_ScannedFlag) {
                        // The duplicate check runs after m_I has advanced, so a repeat is rejected
                        // after its name is consumed and before its value is read.
                        throw new XmlScanException(Error.DuplicateAttribute,  "S",  s.LineNumber);
                    }
                    oInstance.m_S = s.ScanAttribute();
                    m_S_ScannedFlag = true;
                    continue;
                }
                s.IT = "T";
                if ((*(uint*)((s.m_P + ((uint)s.m_I << 1)))) == 3997780U) {
                    s.m_I += 2;
                    if (m_T_ScannedFlag) {
                        throw new XmlScanException(Error.DuplicateAttribute,  "T",  s.LineNumber);
                    }
                    oInstance.m_T = s.ScanAttribute();
                    m_T_ScannedFlag = true;
                    continue;
                }
                s.IT = "UUID";
                // The one-character test is a cheap first reject. The long compare then covers
                // four characters, a fifth is checked on its own, and all five are consumed.
                if ((*(ushort*)((s.m_P + ((uint)s.m_I << 1)))) == 85 && ((*(long*)((s.m_P + ((uint)s.m_I << 1)))) - 19140611954507861L) == 0 && ((*(ushort*)((s.m_P + ((uint)(s.m_I + 4) << 1)))) - 61) == 0) {
                    s.m_I += 5;
                    if (m_UUID_ScannedFlag) {
                        throw new XmlScanException(Error.DuplicateAttribute,  "UUID",  s.LineNumber);
                    }
                    oInstance.m_UUID = s.ScanAttribute();
                    m_UUID_ScannedFlag = true;
                    continue;
                }
                // Ends the loop at 62 ('>') or at 47 followed by 62 ('/>'), without consuming
                // either.
                if ((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 62 || (((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 47 && (((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 1) << 1)))))) == 62) {
                    break;
                }
                // Reached only when none of S, T or UUID matched and the start tag is still open,
                // so unknown attributes are skipped here.
                s.SkipAttribute();
            }
            s.IT = null;
            bScanEndTag = true;
            // A '>' opens content and is consumed. Otherwise SkipOverEmptyElement handles the
            // rest, and its result becomes bScanEndTag. When that result is false, no child is
            // read and every child field stays null, SHORT-NAME included.
            if (((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))  == ('>')) {
                s.m_I += 1;
            } else {
                bScanEndTag = s.SkipOverEmptyElement();
            }
            if (bScanEndTag) {
                s.ScanSpaces();
                // Every child step below uses the same frame: increment m_Curr, store the expected
                // name in m_PosStack, try the match, then decrement m_Curr. The stack depth is
                // therefore the same before and after each step.
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "SHORT-NAME";
                // Twelve characters are needed: the start-tag compare reads through index 10 (a
                // uint at offset 9), and AhaedOkay is then passed 11, the prefix length consumed
                // on a match.
                s.CheckRemainingXmlLength(12);
                // The character at offset 2 is tested alone before the long compares, which start
                // at offset 1 and overlap it. AhaedOkay at the prefix length is the last
                // condition.
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60) && ((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 72) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 23081287397408851L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 18296208496590932L) == 0) && ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 4522061U))) == 0) && s.AhaedOkay(11)) {
                    s.m_I += 11;
                    bool bChildEndTag;
                    // bChildEndTag reports whether the child has left a closing tag for this
                    // method to match.
                    oInstance.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.CheckRemainingXmlLength(13);
                        // ORing the differences gives zero only when every part matches, so one
                        // test checks the whole closing tag. The long constants are those of the
                        // start-tag test shifted one position right, after a leading constant that
                        // every closing-tag check in this method shares.
                        if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 23081287397408851L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 18296208496590932L) | (((int)(*(uint*)((s.m_P + ((uint)(s.m_I + 10) << 1)))) - 4522061)))) != 0) {
                            s.ScanEndTagException("SHORT-NAME");
                        }
                        // Twelve characters are consumed, one more than the start prefix. The next
                        // character is then tested: 62 is the same '>' test used after the
                        // attributes and is consumed directly, and anything else goes to
                        // ScanEndTag.
                        s.m_I += 12;
                        if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                        {
                            s.m_I += 1;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                } else {
                    // SHORT-NAME is the only child whose absence throws, and it throws only when
                    // the element has content.
                    throw new XmlScanException(Error.UnexpectedMember,  "SHORT-NAME",  s.LineNumber);
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two characters: the compare reads longs at offsets 1, 5, 9, 13 and 17,
                // reaching index 20, and AhaedOkay is given 21.
                s.CheckRemainingXmlLength(22);
                // Optional children are tested in two stages, the first character alone and then
                // the rest. When either stage fails, nothing is consumed and the field stays null.
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    // The constants at offsets 1 and 5 are the same as in the SHORT-NAME test, so
                    // those positions alone do not tell the two tags apart. SHORT-NAME has already
                    // been consumed on this path.
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 72) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 23081287397408851L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 18296208496590932L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 19703441647796301L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 13) << 1))))) - 21673878153658450L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 17) << 1))))) - 23362783849349189L) == 0) && s.AhaedOkay(21)) {
                        s.m_I += 21;
                        bool bChildEndTag;
                        // The nested parser receives the scanner with the cursor just past the
                        // 21-character prefix.
                        oInstance.m_SHORT_NAME_FRAGMENTS = SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            // Twenty-three characters: the closing compare runs through index 21,
                            // and index 22 is then checked for '>'.
                            s.CheckRemainingXmlLength(23);
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 23081287397408851L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 18296208496590932L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 10) << 1)))) - 19703441647796301L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 14) << 1)))) - 21673878153658450L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 18) << 1)))) - 23362783849349189L))) != 0) {
                                s.ScanEndTagException("SHORT-NAME-FRAGMENTS");
                            }
                            s.m_I += 22;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "LONG-NAME";
                // Eleven characters: the reads end at index 9 with a ushort at offset 9, and
                // AhaedOkay is given 10.
                s.CheckRemainingXmlLength(11);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 79) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 19985058359083084L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 21673852384706605L) == 0) && ((((long)(((ulong)(*(ushort*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 69U))) == 0) && s.AhaedOkay(10)) {
                        s.m_I += 10;
                        bool bChildEndTag;
                        // The child parser reads from just past the 10-character prefix.
                        oInstance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(12);
                            // The closing name ends with a single character compared as a ushort.
                            // That makes the check 11 characters long, and the extra character
                            // requested is the '>' position.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 19985058359083084L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 21673852384706605L) | ((int)(((ulong)(*(ushort*)((s.m_P + ((uint)(s.m_I + 10) << 1))))) - 69U)))) != 0) {
                                s.ScanEndTagException("LONG-NAME");
                            }
                            s.m_I += 11;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "DESC";
                // DESC has the shortest prefix here. The reads reach index 4, AhaedOkay is given
                // 5, and six characters are requested.
                s.CheckRemainingXmlLength(6);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    // The whole name is covered by a single long at offset 1 plus the early
                    // character test at offset 2.
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 69) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 18859179926421572L) == 0) && s.AhaedOkay(5)) {
                        s.m_I += 5;
                        bool bChildEndTag;
                        oInstance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(7);
                            // The closing check reads six characters (a uint and a long), and the
                            // seventh is tested for '>'.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 18859179926421572L))) != 0) {
                                s.ScanEndTagException("DESC");
                            }
                            s.m_I += 6;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "CATEGORY";
                // The reads end at index 8 with two longs, so 10 characters cover them plus the
                // AhaedOkay position 9.
                s.CheckRemainingXmlLength(10);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 65) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 19422134174548035L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 25051625119744071L) == 0) && s.AhaedOkay(9)) {
                        s.m_I += 9;
                        bool bChildEndTag;
                        oInstance.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(11);
                            // The closing check is 10 characters long, a uint and two longs, and
                            // the eleventh is examined for '>'.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 19422134174548035L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 25051625119744071L))) != 0) {
                                s.ScanEndTagException("CATEGORY");
                            }
                            s.m_I += 10;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "ADMIN-DATA";
                s.CheckRemainingXmlLength(12);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    // Same layout as the SHORT-NAME test, with a uint at offset 9 closing the
                    // compare, so the same 12 characters are requested and 11 are consumed.
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 68) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 20548004016816193L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 18296165546917966L) == 0) && ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 4259924U))) == 0) && s.AhaedOkay(11)) {
                        s.m_I += 11;
                        bool bChildEndTag;
                        oInstance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(13);
                            // The tail is cast to int rather than to long, but it is ORed in the
                            // same way, so any mismatch still makes the total nonzero.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 20548004016816193L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 18296165546917966L) | ((int)(*(uint*)((s.m_P + ((uint)(s.m_I + 10) << 1)))) - 4259924))) != 0) {
                                s.ScanEndTagException("ADMIN-DATA");
                            }
                            s.m_I += 12;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "INTRODUCTION";
                // Fourteen characters: three longs from offset 1 reach index 12, and AhaedOkay is
                // given 13.
                s.CheckRemainingXmlLength(14);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 78) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 23081308872638537L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 18859188516290639L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 21955387490631764L) == 0) && s.AhaedOkay(13)) {
                        s.m_I += 13;
                        bool bChildEndTag;
                        oInstance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(15);
                            // The closing check of a uint and three longs covers 14 characters, so
                            // index 14 is the '>' position and 15 characters are requested.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 23081308872638537L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 18859188516290639L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 10) << 1)))) - 21955387490631764L))) != 0) {
                                s.ScanEndTagException("INTRODUCTION");
                            }
                            s.m_I += 14;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "ANNOTATIONS";
                // The odd-length name ends with a uint at offset 9 and a ushort at offset 11, so
                // the reads stop at index 11 and AhaedOkay is given 12.
                s.CheckRemainingXmlLength(13);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 78) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 22236858172702785L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 20548034081390676L) == 0) && ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 5111887U))) == 0) && ((((long)(((ulong)(*(ushort*)((s.m_P + ((uint)(s.m_I + 11) << 1))))) - 83U))) == 0) && s.AhaedOkay(12)) {
                        s.m_I += 12;
                        bool bChildEndTag;
                        oInstance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(14);
                            // The closing name ends with a uint at offset 10 and a ushort at
                            // offset 12, giving 13 characters before the '>' test at index 13.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 22236858172702785L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 20548034081390676L) | ((int)(*(uint*)((s.m_P + ((uint)(s.m_I + 10) << 1)))) - 5111887) | ((int)(((ulong)(*(ushort*)((s.m_P + ((uint)(s.m_I + 12) << 1))))) - 83U)))) != 0) {
                                s.ScanEndTagException("ANNOTATIONS");
                            }
                            s.m_I += 13;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "ACTIVATION-REASON-REPRESENTATION-REF";
                // This is the longest prefix here: nine longs run from offset 1 through index 36,
                // AhaedOkay is given 37, and 38 characters are requested.
                s.CheckRemainingXmlLength(38);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    // A mismatch in any of the nine longs rejects the whole tag. Nothing is
                    // consumed, so the cursor stays put for the DISABLED-MODE-IREFS test.
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 67) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 20548034081521729L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 20548034081390678L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 23081141368913999L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 13) << 1))))) - 22236879646687301L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 17) << 1))))) - 19422125583302734L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 21) << 1))))) - 23362719425101904L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 25) << 1))))) - 18296234268557381L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 29) << 1))))) - 21955387490631764L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 33) << 1))))) - 19703544727863341L) == 0) && s.AhaedOkay(37)) {
                        s.m_I += 37;
                        bool bChildEndTag;
                        oInstance.m_ACTIVATION_REASON_REPRESENTATION_REF = SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(39);
                            // A uint and nine longs from offset 2 cover 38 characters, and index
                            // 38 is the '>' position, hence 39 characters requested.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 20548034081521729L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 20548034081390678L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 10) << 1)))) - 23081141368913999L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 14) << 1)))) - 22236879646687301L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 18) << 1)))) - 19422125583302734L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 22) << 1)))) - 23362719425101904L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 26) << 1)))) - 18296234268557381L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 30) << 1)))) - 21955387490631764L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 34) << 1)))) - 19703544727863341L))) != 0) {
                                s.ScanEndTagException("ACTIVATION-REASON-REPRESENTATION-REF");
                            }
                            s.m_I += 38;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "DISABLED-MODE-IREFS";
                // Four longs reach index 16, then a uint at offset 17 and a ushort at offset 19
                // end the reads at index 19. AhaedOkay is given 20, so 21 characters are
                // requested.
                s.CheckRemainingXmlLength(21);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    // Twenty characters are consumed on a match, leaving the cursor where the
                    // child's attributes begin.
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 73) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 18296229973262404L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 19140594774048834L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 19140637723787309L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 13) << 1))))) - 23081261625835589L) == 0) && ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)(s.m_I + 17) << 1))))) - 4587589U))) == 0) && ((((long)(((ulong)(*(ushort*)((s.m_P + ((uint)(s.m_I + 19) << 1))))) - 83U))) == 0) && s.AhaedOkay(20)) {
                        s.m_I += 20;
                        bool bChildEndTag;
                        oInstance.m_DISABLED_MODE_IREFS = SWC_MODE_SWITCH_EVENTDISABLED_MODE_IREFS.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(22);
                            // The closing check covers 21 characters, ending with a ushort at
                            // offset 20, and index 21 is then tested for '>'.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 18296229973262404L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 19140594774048834L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 10) << 1)))) - 19140637723787309L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 14) << 1)))) - 23081261625835589L) | ((int)(*(uint*)((s.m_P + ((uint)(s.m_I + 18) << 1)))) - 4587589) | ((int)(((ulong)(*(ushort*)((s.m_P + ((uint)(s.m_I + 20) << 1))))) - 83U)))) != 0) {
                                s.ScanEndTagException("DISABLED-MODE-IREFS");
                            }
                            s.m_I += 21;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "START-ON-EVENT-REF";
                // Twenty characters: four longs and a uint at offset 17 cover indices 1 to 18, and
                // AhaedOkay is given 19.
                s.CheckRemainingXmlLength(20);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 84) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 23081227268653139L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 21955387488796756L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 19422142764744749L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 13) << 1))))) - 23081141369307214L) == 0) && ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)(s.m_I + 17) << 1))))) - 4587589U))) == 0) && s.AhaedOkay(19)) {
                        s.m_I += 19;
                        bool bChildEndTag;
                        oInstance.m_START_ON_EVENT_REF = SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(21);
                            // A uint and four longs reach index 17, and the uint at offset 18
                            // brings the check to 20 characters. Index 20 is then tested for '>'.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 23081227268653139L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 21955387488796756L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 10) << 1)))) - 19422142764744749L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 14) << 1)))) - 23081141369307214L) | ((int)(*(uint*)((s.m_P + ((uint)(s.m_I + 18) << 1)))) - 4587589))) != 0) {
                                s.ScanEndTagException("START-ON-EVENT-REF");
                            }
                            s.m_I += 20;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "VARIATION-POINT";
                // Seventeen characters: three longs, a uint at offset 13 and a ushort at offset 15
                // end at index 15, and AhaedOkay is given 16.
                s.CheckRemainingXmlLength(17);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 65) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 20548025491456086L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 22236836698259521L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 22236866760474702L) == 0) && ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)(s.m_I + 13) << 1))))) - 5111881U))) == 0) && ((((long)(((ulong)(*(ushort*)((s.m_P + ((uint)(s.m_I + 15) << 1))))) - 84U))) == 0) && s.AhaedOkay(16)) {
                        s.m_I += 16;
                        bool bChildEndTag;
                        oInstance.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(18);
                            // The closing check ends with a ushort at offset 16, so 17 characters
                            // are consumed, and the eighteenth requested covers the '>' position.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 20548025491456086L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 22236836698259521L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 10) << 1)))) - 22236866760474702L) | ((int)(*(uint*)((s.m_P + ((uint)(s.m_I + 14) << 1)))) - 5111881) | ((int)(((ulong)(*(ushort*)((s.m_P + ((uint)(s.m_I + 16) << 1))))) - 84U)))) != 0) {
                                s.ScanEndTagException("VARIATION-POINT");
                            }
                            s.m_I += 17;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "ACTIVATION";
                // Twelve characters: two longs and a uint at offset 9 end at index 10, and
                // AhaedOkay is given 11.
                s.CheckRemainingXmlLength(12);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    // The constants at offsets 1 and 5 are those of the
                    // ACTIVATION-REASON-REPRESENTATION-REF test, so those positions alone do not
                    // separate the two tags. This test ends with a uint at offset 9 and
                    // AhaedOkay(11).
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 67) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 20548034081521729L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 20548034081390678L) == 0) && ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 5111887U))) == 0) && s.AhaedOkay(11)) {
                        s.m_I += 11;
                        bool bChildEndTag;
                        oInstance.m_ACTIVATION = MODE_ACTIVATION_KIND.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(13);
                            // The closing check of a uint, two longs and a uint at offset 10
                            // covers 12 characters before the '>' test.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 20548034081521729L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 20548034081390678L) | ((int)(*(uint*)((s.m_P + ((uint)(s.m_I + 10) << 1)))) - 5111887))) != 0) {
                                s.ScanEndTagException("ACTIVATION");
                            }
                            s.m_I += 12;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                s.m_Curr -= 1;
                s.ScanSpaces();
                s.m_Curr++;
                s.m_PosStack[s.m_Curr] = "MODE-IREFS";
                s.CheckRemainingXmlLength(12);
                if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1)))))) == 60)
                ) {
                    // Same widths as the ACTIVATION test (two longs and a uint at offset 9), so
                    // again 11 characters are consumed.
                    if (((((short)(*(ushort*)((s.m_P + ((uint)(s.m_I + 2) << 1)))))) == 79) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 1) << 1))))) - 19422065455988813L) == 0) && ((((long)(*(long*)((s.m_P + ((uint)(s.m_I + 5) << 1))))) - 19422125585137709L) == 0) && ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)(s.m_I + 9) << 1))))) - 5439558U))) == 0) && s.AhaedOkay(11)) {
                        s.m_I += 11;
                        bool bChildEndTag;
                        oInstance.m_MODE_IREFS = SWC_MODE_SWITCH_EVENTMODE_IREFS.FromXml(s, out bChildEndTag);
                        if (bChildEndTag) {
                            s.CheckRemainingXmlLength(13);
                            // This is the last child's closing check. After it, the frame is
                            // popped and trailing whitespace is skipped.
                            if ((((long)(((ulong)(*(uint*)((s.m_P + ((uint)s.m_I << 1))))) - 3080252U) | ((*(long*)((s.m_P + ((uint)(s.m_I + 2) << 1)))) - 19422065455988813L) | ((*(long*)((s.m_P + ((uint)(s.m_I + 6) << 1)))) - 19422125585137709L) | ((int)(((ulong)(*(uint*)((s.m_P + ((uint)(s.m_I + 10) << 1))))) - 5439558U)))) != 0) {
                                s.ScanEndTagException("MODE-IREFS");
                            }
                            s.m_I += 12;
                            if (((((short)(*(ushort*)((s.m_P + ((uint)s.m_I << 1))))))) == 62)
                            {
                                s.m_I += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                }
                // Pops the last child's name. Any child not matched at its place in the order is
                // left at the cursor for the caller's closing-tag check.
                s.m_Curr -= 1;
                s.ScanSpaces();
            } else {
                // The empty-element path also skips trailing whitespace, so both branches leave
                // the cursor at the next token.
                s.ScanSpaces();
            }
            return oInstance;
        }
    }
}
