/*
 * Reads and writes the XML form of an ETHERNET-PHYSICAL-CHANNEL element, with each child object
 * held in a nullable field. ToXml and ToXmlCore write the start tag with optional xsi:type, S, T
 * and UUID attributes, then each non-null child through its own ToXml in a fixed order, then the
 * end tag. FromXml wraps a string in a scanner and calls FromXmlCore. FromXmlCore reads the
 * attributes and then tries the children in that same order, passing the scanner to each child
 * type's FromXmlCore and consuming the child's end tag itself. Every step advances the scanner's
 * shared position _i and its tag stack, so the order of the checks matters.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_PHYSICAL_CHANNEL;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
    
    
    public partial class ETHERNET_PHYSICAL_CHANNEL : ARIdentifiable {
        
        /// <summary>
        /// Each child field may be null. A null field means the matching element was absent when
        /// read and is left out when written.
        /// </summary>
        protected ETHERNET_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        protected ETHERNET_PHYSICAL_CHANNELCOMM_CONNECTORS m_COMM_CONNECTORS;
        
        protected ETHERNET_PHYSICAL_CHANNELFRAME_TRIGGERINGS m_FRAME_TRIGGERINGS;
        
        protected ETHERNET_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS m_I_SIGNAL_TRIGGERINGS;
        
        protected ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS m_MANAGED_PHYSICAL_CHANNEL_REFS;
        
        protected ETHERNET_PHYSICAL_CHANNELPDU_TRIGGERINGS m_PDU_TRIGGERINGS;
        
        /// <summary>
        /// Unlike most child fields, this one uses a type without the ETHERNET_PHYSICAL_CHANNEL
        /// prefix. It is read and written with both a tag and a type name, as are SO-AD-CONFIG and
        /// VLAN.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        
        protected ETHERNET_PHYSICAL_CHANNELNETWORK_ENDPOINTS m_NETWORK_ENDPOINTS;
        
        protected SO_AD_CONFIG m_SO_AD_CONFIG;
        
        protected VLAN_CONFIG m_VLAN;
        
        /// <summary>
        /// The properties below are plain get and set with no checks. Setting null removes the
        /// element from ToXmlCore's output.
        /// </summary>
        public ETHERNET_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        
        public ETHERNET_PHYSICAL_CHANNELCOMM_CONNECTORS COMM_CONNECTORS {
            get { return m_COMM_CONNECTORS; }
            set { m_COMM_CONNECTORS = value; }
        }
        
        public ETHERNET_PHYSICAL_CHANNELFRAME_TRIGGERINGS FRAME_TRIGGERINGS {
            get { return m_FRAME_TRIGGERINGS; }
            set { m_FRAME_TRIGGERINGS = value; }
        }
        
        public ETHERNET_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS I_SIGNAL_TRIGGERINGS {
            get { return m_I_SIGNAL_TRIGGERINGS; }
            set { m_I_SIGNAL_TRIGGERINGS = value; }
        }
        
        public ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS MANAGED_PHYSICAL_CHANNEL_REFS {
            get { return m_MANAGED_PHYSICAL_CHANNEL_REFS; }
            set { m_MANAGED_PHYSICAL_CHANNEL_REFS = value; }
        }
        
        public ETHERNET_PHYSICAL_CHANNELPDU_TRIGGERINGS PDU_TRIGGERINGS {
            get { return m_PDU_TRIGGERINGS; }
            set { m_PDU_TRIGGERINGS = value; }
        }
        
        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        
        public ETHERNET_PHYSICAL_CHANNELNETWORK_ENDPOINTS NETWORK_ENDPOINTS {
            get { return m_NETWORK_ENDPOINTS; }
            set { m_NETWORK_ENDPOINTS = value; }
        }
        
        public SO_AD_CONFIG SO_AD_CONFIG {
            get { return m_SO_AD_CONFIG; }
            set { m_SO_AD_CONFIG = value; }
        }
        
        public VLAN_CONFIG VLAN {
            get { return m_VLAN; }
            set { m_VLAN = value; }
        }
        
        /// <summary>
        /// Writes the whole element and then a CR LF pair after its end tag. ToXmlCore writes the
        /// same element without that trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            DevTools.Debug.Assert();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Write((char)0x0D, (char)0x0A);
        }
        
        /// <summary>
        /// sType is the type name the surrounding context expects. It decides only whether an
        /// xsi:type attribute is written. The element body is always written in this class's own
        /// child order.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType) {
            const int SZ_S_ATTR = 5;
            const int SZ_T_ATTR = 5;
            const int SZ_UUID_ATTR = 8;
            const int SZ_XSI_TYPE_ATTR = 25;
            // Estimates the start tag's size: five plus the tag length, a fixed allowance for each
            // attribute name, eight units per character of each attribute value, the xsi:type text
            // and twelve spare. With the tag "ETHERNET-PHYSICAL-CHANNEL" (25 chars) and no S, T or
            // UUID, this gives 5+25+5+5+8+25+12 = 85. A 36-character UUID would add 288.
            int nSize = (5 + sTag.Length) + (SZ_S_ATTR + ((null == m_S) ? 0 : (m_S.Length * 8))) + (SZ_T_ATTR + ((null == m_T) ? 0 : (m_T.Length * 8))) + (SZ_UUID_ATTR + ((null == m_UUID) ? 0 : (m_UUID.Length * 8))) + SZ_XSI_TYPE_ATTR + 12;
            // The reserve covers only the start tag. Child elements are written afterwards by
            // their own ToXml calls.
            sbXml.IncreaseCapacityBy(((uint)(nSize)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // Called with sType "ETHERNET-PHYSICAL-CHANNEL", no xsi:type is written. Any other
            // sType, for example a base type's name, adds xsi:type so a reader can tell the actual
            // element type.
            if ((sType != "ETHERNET-PHYSICAL-CHANNEL")) {
                sbXml.Write(" xsi:type=\"ETHERNET-PHYSICAL-CHANNEL\"");
            }
            // Attribute values go through WriteEncoded, while the fixed attribute names and quotes
            // are written raw.
            if ((null != m_S)) {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(m_S);
                sbXml.Write('"');
            }
            if ((null != m_T)) {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(m_T);
                sbXml.Write('"');
            }
            if ((null != m_UUID)) {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEncoded(m_UUID);
                sbXml.Write('"');
            }
            // The start tag always ends with '>' followed by CR LF. This writer never emits an
            // empty element of the "/>" form, even when every child is null.
            sbXml.Write('>', '\r', '\n');
            // FromXmlCore requires SHORT-NAME, so output written while SHORT_NAME is null cannot
            // be read back by this class.
            if ((null != m_SHORT_NAME)) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Collection-like children take only a tag name. The single-object children above and
            // below also pass the type name, which becomes their sType.
            if ((null != m_SHORT_NAME_FRAGMENTS)) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if ((null != m_LONG_NAME)) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if ((null != m_DESC)) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if ((null != m_CATEGORY)) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if ((null != m_ADMIN_DATA)) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if ((null != m_INTRODUCTION)) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if ((null != m_ANNOTATIONS)) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // This order matches the order FromXmlCore looks for children. Moving a write here
            // without moving the matching read block breaks round-tripping.
            if ((null != m_COMM_CONNECTORS)) {
                m_COMM_CONNECTORS.ToXml(sbXml, "COMM-CONNECTORS");
            }
            if ((null != m_FRAME_TRIGGERINGS)) {
                m_FRAME_TRIGGERINGS.ToXml(sbXml, "FRAME-TRIGGERINGS");
            }
            if ((null != m_I_SIGNAL_TRIGGERINGS)) {
                m_I_SIGNAL_TRIGGERINGS.ToXml(sbXml, "I-SIGNAL-TRIGGERINGS");
            }
            if ((null != m_MANAGED_PHYSICAL_CHANNEL_REFS)) {
                m_MANAGED_PHYSICAL_CHANNEL_REFS.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REFS");
            }
            if ((null != m_PDU_TRIGGERINGS)) {
                m_PDU_TRIGGERINGS.ToXml(sbXml, "PDU-TRIGGERINGS");
            }
            if ((null != m_VARIATION_POINT)) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if ((null != m_NETWORK_ENDPOINTS)) {
                m_NETWORK_ENDPOINTS.ToXml(sbXml, "NETWORK-ENDPOINTS");
            }
            if ((null != m_SO_AD_CONFIG)) {
                m_SO_AD_CONFIG.ToXml(sbXml, "SO-AD-CONFIG", "SO-AD-CONFIG");
            }
            if ((null != m_VLAN)) {
                m_VLAN.ToXml(sbXml, "VLAN", "VLAN-CONFIG");
            }
            // The end tag uses the same sTag as the start tag, so a caller-chosen element name is
            // closed consistently.
            sbXml.EndTag(sTag);
        }
        
        /// <summary>
        /// Parses a complete ETHERNET-PHYSICAL-CHANNEL element from a string. The using block
        /// disposes the scanner whether parsing returns or throws.
        /// </summary>
        public static ETHERNET_PHYSICAL_CHANNEL FromXml(string sXml) {
            DevTools.Debug.Assert();
            using (XmlScanner scanner = new XmlScanner(sXml, "ETHERNET-PHYSICAL-CHANNEL", false)) {
                bool bScanEndTag;
                // The end-tag flag is discarded here because nothing outside this string follows
                // the element.
                return FromXmlCore(scanner, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Compares sText with the buffer characters starting at the current position, without
        /// moving _i. It reads sText.Length characters directly through a pointer. Every caller
        /// first calls EnsureLength with at least that many characters.
        /// </summary>
        private static unsafe bool IsTextAt(XmlScanner s, string sText) {
            char* p = s.Buffer + s._i;
            for (int i = 0; i < sText.Length; i++) {
                if (p[i] != sText[i]) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Runs after "&lt;/NAME" has been consumed. A '&gt;' at the cursor is simply stepped over.
        /// Anything else is left to SkipToEndOfEndTag.
        /// </summary>
        private static unsafe void FinishEndTag(XmlScanner s) {
            if ((s.Buffer[s._i] == '>')) {
                s._i = (s._i + 1);
            }
            else {
                s.SkipToEndOfEndTag();
            }
        }
        
        /// <summary>
        /// Expects the scanner to be positioned just after the element name, as each parent does by
        /// advancing _i past "&lt;NAME" before calling a child's FromXmlCore. It reports through
        /// bScanEndTag whether this element has its own end tag still to be consumed by the caller.
        /// </summary>
        internal static unsafe ETHERNET_PHYSICAL_CHANNEL FromXmlCore(XmlScanner s, out bool bScanEndTag) {
            ETHERNET_PHYSICAL_CHANNEL lResult = new ETHERNET_PHYSICAL_CHANNEL();
            bool bSGet = false;
            bool bTGet = false;
            bool bUUIDGet = false;
            // The attribute loop exits only through the break on '>' or "/>". Otherwise it leaves
            // by an exception from a duplicate attribute or from the scanner.
            for (; ; ) {
                s.SkipWhiteSpace();
                // Five characters is the longest attribute prefix checked, "UUID=".
                s.EnsureLength(5);
                // Tag is set to the attribute name being tried before each comparison and is reset
                // to null after the loop.
                s.Tag = "S";
                if (IsTextAt(s, "S=")) {
                    s._i = (s._i + 2);
                    // An attribute seen twice throws DuplicateAttribute instead of overwriting the
                    // first value. For example, S="a" S="b" fails at the second S.
                    if (bSGet) {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.EscTag);
                    }
                    lResult.m_S = s.GetAttribute();
                    bSGet = true;
                }
                else {
                    s.Tag = "T";
                    if (IsTextAt(s, "T=")) {
                        s._i = (s._i + 2);
                        if (bTGet) {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.EscTag);
                        }
                        lResult.m_T = s.GetAttribute();
                        bTGet = true;
                    }
                    else {
                        s.Tag = "UUID";
                        if (IsTextAt(s, "UUID=")) {
                            s._i = (s._i + 5);
                            if (bUUIDGet) {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.EscTag);
                            }
                            lResult.m_UUID = s.GetAttribute();
                            bUUIDGet = true;
                        }
                        else {
                            // When no known attribute matches, the loop stops at the end of the
                            // start tag: '>' for an element with content, "/>" for an empty one.
                            if (((s.Buffer[s._i] == '>') 
                                        || ((s.Buffer[s._i] == '/') 
                                            && (s.Buffer[(s._i + 1)] == '>')))) {
                                break;
                            }
                            // Any other attribute, including xsi:type, is skipped and its value is
                            // not stored.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            // Tag is cleared so that later errors are not attributed to the last attribute tried.
            s.Tag = null;
            bScanEndTag = true;
            // Because the loop exits only at '>' or "/>", the else branch is reached only for
            // "/>". In that case EndOfStartTag's result decides whether children are read and what
            // the caller is told.
            if ((s.Buffer[s._i] == '>')) {
                s._i = (s._i + 1);
            }
            else {
                bScanEndTag = s.EndOfStartTag();
            }
            // When bScanEndTag is false, no children are read and the returned object has only its
            // attributes set.
            if (bScanEndTag) {
                s.SkipWhiteSpace();
                // Each child's name is pushed onto the scanner's tag stack before the attempt and
                // popped afterwards. This keeps _iTag at the same depth whether or not the child
                // is present.
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "SHORT-NAME";
                // Twelve characters covers "<SHORT-NAME" (11) plus one more. Every child block
                // below follows the same rule: EnsureLength of the opening text length plus one,
                // and CanRead of that length.
                s.EnsureLength(12);
                // SHORT-NAME is the only required child. Every later block simply moves on when
                // its element is absent.
                if ((IsTextAt(s, "<SHORT-NAME") && s.CanRead(11u))) {
                    s._i = (s._i + 11);
                    bool bChildEndTag;
                    // The child parser starts just past "<SHORT-NAME". Its bChildEndTag reports
                    // whether "</SHORT-NAME" follows for this method to consume.
                    lResult.m_SHORT_NAME = IDENTIFIER.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(13);
                        // The thirteen characters ensured above cover "</SHORT-NAME" (12) plus
                        // one.
                        if (!IsTextAt(s, "</SHORT-NAME")) {
                            s.ExpectedEndTagError("SHORT-NAME");
                        }
                        // _i moves past "</SHORT-NAME" (12 characters), and FinishEndTag then
                        // consumes the closing '>'.
                        s._i = (s._i + 12);
                        FinishEndTag(s);
                    }
                }
                else {
                    // A channel without SHORT-NAME as its first child fails here with
                    // UnexpectedChildTag.
                    throw new XmlScanException(Error.UnexpectedChildTag, "SHORT-NAME", s.EscTag);
                }
                // Whitespace after each child is skipped so the next IsTextAt starts on '<'.
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "SHORT-NAME-FRAGMENTS";
                s.EnsureLength(22);
                // From here on each child is optional. An element that is not the one expected at
                // this point is left unconsumed at _i for the later blocks and, finally, for the
                // caller.
                if ((IsTextAt(s, "<SHORT-NAME-FRAGMENTS") && s.CanRead(21u))) {
                    s._i = (s._i + 21);
                    bool bChildEndTag;
                    lResult.m_SHORT_NAME_FRAGMENTS = ETHERNET_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(23);
                        if (!IsTextAt(s, "</SHORT-NAME-FRAGMENTS")) {
                            s.ExpectedEndTagError("SHORT-NAME-FRAGMENTS");
                        }
                        s._i = (s._i + 22);
                        FinishEndTag(s);
                    }
                }
                // The same push, match, parse and pop pattern repeats for every remaining child,
                // each in write order.
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "LONG-NAME";
                s.EnsureLength(11);
                // "<LONG-NAME" is 10 characters, so 11 are ensured. Its end tag "</LONG-NAME" is
                // 11 characters and is checked with 12 ensured.
                if ((IsTextAt(s, "<LONG-NAME") && s.CanRead(10u))) {
                    s._i = (s._i + 10);
                    bool bChildEndTag;
                    lResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(12);
                        if (!IsTextAt(s, "</LONG-NAME")) {
                            s.ExpectedEndTagError("LONG-NAME");
                        }
                        s._i = (s._i + 11);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "DESC";
                s.EnsureLength(6);
                if ((IsTextAt(s, "<DESC") && s.CanRead(5u))) {
                    s._i = (s._i + 5);
                    bool bChildEndTag;
                    lResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(7);
                        if (!IsTextAt(s, "</DESC")) {
                            s.ExpectedEndTagError("DESC");
                        }
                        s._i = (s._i + 6);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "CATEGORY";
                s.EnsureLength(10);
                if ((IsTextAt(s, "<CATEGORY") && s.CanRead(9u))) {
                    s._i = (s._i + 9);
                    bool bChildEndTag;
                    lResult.m_CATEGORY = CATEGORY_STRING.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(11);
                        if (!IsTextAt(s, "</CATEGORY")) {
                            s.ExpectedEndTagError("CATEGORY");
                        }
                        s._i = (s._i + 10);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "ADMIN-DATA";
                s.EnsureLength(12);
                if ((IsTextAt(s, "<ADMIN-DATA") && s.CanRead(11u))) {
                    s._i = (s._i + 11);
                    bool bChildEndTag;
                    lResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(13);
                        if (!IsTextAt(s, "</ADMIN-DATA")) {
                            s.ExpectedEndTagError("ADMIN-DATA");
                        }
                        s._i = (s._i + 12);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "INTRODUCTION";
                s.EnsureLength(14);
                // "<INTRODUCTION" is 13 characters, advanced by 13. Its end tag "</INTRODUCTION"
                // is 14 characters, advanced by 14.
                if ((IsTextAt(s, "<INTRODUCTION") && s.CanRead(13u))) {
                    s._i = (s._i + 13);
                    bool bChildEndTag;
                    lResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(15);
                        if (!IsTextAt(s, "</INTRODUCTION")) {
                            s.ExpectedEndTagError("INTRODUCTION");
                        }
                        s._i = (s._i + 14);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "ANNOTATIONS";
                s.EnsureLength(13);
                if ((IsTextAt(s, "<ANNOTATIONS") && s.CanRead(12u))) {
                    s._i = (s._i + 12);
                    bool bChildEndTag;
                    lResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(14);
                        if (!IsTextAt(s, "</ANNOTATIONS")) {
                            s.ExpectedEndTagError("ANNOTATIONS");
                        }
                        s._i = (s._i + 13);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "COMM-CONNECTORS";
                s.EnsureLength(17);
                if ((IsTextAt(s, "<COMM-CONNECTORS") && s.CanRead(16u))) {
                    s._i = (s._i + 16);
                    bool bChildEndTag;
                    lResult.m_COMM_CONNECTORS = ETHERNET_PHYSICAL_CHANNELCOMM_CONNECTORS.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(18);
                        if (!IsTextAt(s, "</COMM-CONNECTORS")) {
                            s.ExpectedEndTagError("COMM-CONNECTORS");
                        }
                        s._i = (s._i + 17);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "FRAME-TRIGGERINGS";
                s.EnsureLength(19);
                if ((IsTextAt(s, "<FRAME-TRIGGERINGS") && s.CanRead(18u))) {
                    s._i = (s._i + 18);
                    bool bChildEndTag;
                    lResult.m_FRAME_TRIGGERINGS = ETHERNET_PHYSICAL_CHANNELFRAME_TRIGGERINGS.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(20);
                        if (!IsTextAt(s, "</FRAME-TRIGGERINGS")) {
                            s.ExpectedEndTagError("FRAME-TRIGGERINGS");
                        }
                        s._i = (s._i + 19);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "I-SIGNAL-TRIGGERINGS";
                s.EnsureLength(22);
                if ((IsTextAt(s, "<I-SIGNAL-TRIGGERINGS") && s.CanRead(21u))) {
                    s._i = (s._i + 21);
                    bool bChildEndTag;
                    lResult.m_I_SIGNAL_TRIGGERINGS = ETHERNET_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(23);
                        if (!IsTextAt(s, "</I-SIGNAL-TRIGGERINGS")) {
                            s.ExpectedEndTagError("I-SIGNAL-TRIGGERINGS");
                        }
                        s._i = (s._i + 22);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "MANAGED-PHYSICAL-CHANNEL-REFS";
                s.EnsureLength(31);
                // The longest child name, "<MANAGED-PHYSICAL-CHANNEL-REFS", is 30 characters, so
                // 31 are ensured here and 32 for its end tag.
                if ((IsTextAt(s, "<MANAGED-PHYSICAL-CHANNEL-REFS") && s.CanRead(30u))) {
                    s._i = (s._i + 30);
                    bool bChildEndTag;
                    lResult.m_MANAGED_PHYSICAL_CHANNEL_REFS = ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(32);
                        if (!IsTextAt(s, "</MANAGED-PHYSICAL-CHANNEL-REFS")) {
                            s.ExpectedEndTagError("MANAGED-PHYSICAL-CHANNEL-REFS");
                        }
                        s._i = (s._i + 31);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "PDU-TRIGGERINGS";
                s.EnsureLength(17);
                if ((IsTextAt(s, "<PDU-TRIGGERINGS") && s.CanRead(16u))) {
                    s._i = (s._i + 16);
                    bool bChildEndTag;
                    lResult.m_PDU_TRIGGERINGS = ETHERNET_PHYSICAL_CHANNELPDU_TRIGGERINGS.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(18);
                        if (!IsTextAt(s, "</PDU-TRIGGERINGS")) {
                            s.ExpectedEndTagError("PDU-TRIGGERINGS");
                        }
                        s._i = (s._i + 17);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "VARIATION-POINT";
                s.EnsureLength(17);
                if ((IsTextAt(s, "<VARIATION-POINT") && s.CanRead(16u))) {
                    s._i = (s._i + 16);
                    bool bChildEndTag;
                    lResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(18);
                        if (!IsTextAt(s, "</VARIATION-POINT")) {
                            s.ExpectedEndTagError("VARIATION-POINT");
                        }
                        s._i = (s._i + 17);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "NETWORK-ENDPOINTS";
                s.EnsureLength(19);
                if ((IsTextAt(s, "<NETWORK-ENDPOINTS") && s.CanRead(18u))) {
                    s._i = (s._i + 18);
                    bool bChildEndTag;
                    lResult.m_NETWORK_ENDPOINTS = ETHERNET_PHYSICAL_CHANNELNETWORK_ENDPOINTS.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(20);
                        if (!IsTextAt(s, "</NETWORK-ENDPOINTS")) {
                            s.ExpectedEndTagError("NETWORK-ENDPOINTS");
                        }
                        s._i = (s._i + 19);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "SO-AD-CONFIG";
                s.EnsureLength(14);
                if ((IsTextAt(s, "<SO-AD-CONFIG") && s.CanRead(13u))) {
                    s._i = (s._i + 13);
                    bool bChildEndTag;
                    lResult.m_SO_AD_CONFIG = ValreRex.ASLL.SO_AD_CONFIG.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(15);
                        if (!IsTextAt(s, "</SO-AD-CONFIG")) {
                            s.ExpectedEndTagError("SO-AD-CONFIG");
                        }
                        s._i = (s._i + 14);
                        FinishEndTag(s);
                    }
                }
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
                s._iTag = (s._iTag + 1);
                s.Stack[s._iTag] = "VLAN";
                s.EnsureLength(6);
                // VLAN is the last child tried. An element appearing after it, or out of order
                // before it, is not consumed by this method.
                if ((IsTextAt(s, "<VLAN") && s.CanRead(5u))) {
                    s._i = (s._i + 5);
                    bool bChildEndTag;
                    lResult.m_VLAN = VLAN_CONFIG.FromXmlCore(s, out bChildEndTag);
                    if (bChildEndTag) {
                        s.EnsureLength(7);
                        if (!IsTextAt(s, "</VLAN")) {
                            s.ExpectedEndTagError("VLAN");
                        }
                        s._i = (s._i + 6);
                        FinishEndTag(s);
                    }
                }
                // After the last pop, _iTag is back at the depth it had on entry, and whitespace
                // before this element's own end tag is skipped.
                s._iTag = (s._iTag - 1);
                s.SkipWhiteSpace();
            }
            else {
                // On the "/>" path only the whitespace after the start tag is skipped.
                s.SkipWhiteSpace();
            }
            // bScanEndTag tells the caller whether it must still consume this element's own end
            // tag, which this method never reads.
            return lResult;
        }
    }
}
