/*
 * Converts the TTCAN-COMMUNICATION-CONNECTOR element between XML text and an object whose child
 * elements each sit in a field behind a plain property. ToXml and __WriteXml write the start tag
 * with the optional S, T and UUID attributes, then every non-null child in a fixed order, then the
 * end tag. FromXml wraps __Scan, which moves a character cursor through a Native.XmlStreamScanner.
 * It reads the attributes in any order, then tries each child once in that same fixed order. When
 * the element has content, a missing SHORT-NAME throws, while every other child is optional and
 * stays unset. Both entry points call AUTOSAR_49.__Initialize before anything else.
 */
using ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONNECTOR;
namespace ValreRex.ASLL {
    // AUTOSAR_49 CLASSES
    
    // Complex Type TTCAN_COMMUNICATION_CONNECTOR
    public partial class TTCAN_COMMUNICATION_CONNECTOR : ValreRex.ASLL.ARIdentifiable {
        
        /// <summary>
        /// Child-element values. __WriteXml skips a field that is null, and __Scan leaves a field
        /// as constructed when its element is not found at its turn, so the two directions agree on
        /// absence.
        /// </summary>
        protected ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        protected ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF m_COMM_CONTROLLER_REF;
        
        /// <summary>
        /// CREATE_ECU_WAKEUP_SOURCE and DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED share the BOOLEAN
        /// type, so only their tag names tell them apart in the XML.
        /// </summary>
        protected ValreRex.ASLL.BOOLEAN m_CREATE_ECU_WAKEUP_SOURCE;
        
        protected ValreRex.ASLL.BOOLEAN m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED;
        
        /// <summary>
        /// Like SHORT_NAME_FRAGMENTS, this wrapper type is written with a tag name only and no type
        /// name, unlike the other children.
        /// </summary>
        protected ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES m_ECU_COMM_PORT_INSTANCES;
        
        protected ValreRex.ASLL.PNC_GATEWAY_TYPE_ENUM m_PNC_GATEWAY_TYPE;
        
        protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Each property stores and returns the field reference exactly as given, with no checks.
        /// Assigning null removes that child from the next write.
        /// </summary>
        public ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        public ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF COMM_CONTROLLER_REF {
            get {
                return this.m_COMM_CONTROLLER_REF;
            }
            set {
                this.m_COMM_CONTROLLER_REF = value;
            }
        }
        
        public ValreRex.ASLL.BOOLEAN CREATE_ECU_WAKEUP_SOURCE {
            get {
                return this.m_CREATE_ECU_WAKEUP_SOURCE;
            }
            set {
                this.m_CREATE_ECU_WAKEUP_SOURCE = value;
            }
        }
        
        public ValreRex.ASLL.BOOLEAN DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED {
            get {
                return this.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED;
            }
            set {
                this.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = value;
            }
        }
        
        public ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES ECU_COMM_PORT_INSTANCES {
            get {
                return this.m_ECU_COMM_PORT_INSTANCES;
            }
            set {
                this.m_ECU_COMM_PORT_INSTANCES = value;
            }
        }
        
        public ValreRex.ASLL.PNC_GATEWAY_TYPE_ENUM PNC_GATEWAY_TYPE {
            get {
                return this.m_PNC_GATEWAY_TYPE;
            }
            set {
                this.m_PNC_GATEWAY_TYPE = value;
            }
        }
        
        public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }
        
        /// <summary>
        /// Public write entry point. sType is the type name the caller's context expects, and
        /// __WriteXml compares it with this element's own name to decide whether to add xsi:type. A
        /// carriage return and line feed follow the element.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Runs on every call, before any output is produced.
            AUTOSAR_49.__Initialize();
            this.__WriteXml(sbXml, sTag, sType);
            sbXml.__Append('\r', '\n');
        }
        
        /// <summary>
        /// Writes the element without calling __Initialize and without the trailing line break that
        /// ToXml adds.
        /// </summary>
        internal void __WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Capacity estimate for the start tag: fixed allowances plus the tag length plus eight
            // units for each character of each non-null attribute value. For example, a
            // 30-character tag, null S and T, and a 36-character UUID give 5+30+5+5+8+288+29+12 =
            // 382.
            int nLenght = (5 + sTag.Length + 5 + (this.m_S == null ? 0 : (this.m_S.Length * 2 * 4)) + 5 + (this.m_T == null ? 0 : (this.m_T.Length * 2 * 4)) + 8 + (this.m_UUID == null ? 0 : (this.m_UUID.Length * 2 * 4)) + 29 + 12);
            // The estimate is passed on before the first append of the start tag. Child writers
            // are passed the same sbXml and make their own calls.
            sbXml.__CheckSize(((uint)(nLenght)));
            sbXml.__Append(((char)(60)));
            sbXml.__Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs. An
            // element written in a context that names another type therefore still records its
            // concrete type for a reader.
            if ((sType != "TTCAN-COMMUNICATION-CONNECTOR")) {
                sbXml.__Append(" xsi:type=\"TTCAN-COMMUNICATION-CONNECTOR\"");
            }
            // S, T and UUID are each written only when non-null, always in the order S, T, UUID,
            // with their values escaped. __Scan accepts them in any order.
            if ((this.m_S != null)) {
                sbXml.__Append(" S=\"");
                sbXml.__AppendEscaped(this.m_S);
                sbXml.__Append(((char)(34)));
            }
            if ((this.m_T != null)) {
                sbXml.__Append(" T=\"");
                sbXml.__AppendEscaped(this.m_T);
                sbXml.__Append(((char)(34)));
            }
            if ((this.m_UUID != null)) {
                sbXml.__Append(" UUID=\"");
                sbXml.__AppendEscaped(this.m_UUID);
                sbXml.__Append(((char)(34)));
            }
            // The start tag is always closed and followed by a line break, and __AppendEndTag
            // closes the element later. The element is never written in the '/>' form, even with
            // no children.
            sbXml.__Append('>', '\r', '\n');
            // The order of these blocks must match the order of the checks in __Scan. The reader
            // tries each name once in sequence, so a child written earlier than its turn there is
            // never consumed by it.
            if ((this.m_SHORT_NAME != null)) {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if ((this.m_SHORT_NAME_FRAGMENTS != null)) {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if ((this.m_LONG_NAME != null)) {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if ((this.m_DESC != null)) {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if ((this.m_CATEGORY != null)) {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if ((this.m_ADMIN_DATA != null)) {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if ((this.m_INTRODUCTION != null)) {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if ((this.m_ANNOTATIONS != null)) {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The type name passed for COMM-CONTROLLER-REF is the combined connector-plus-element
            // name, matching the field's own type.
            if ((this.m_COMM_CONTROLLER_REF != null)) {
                this.m_COMM_CONTROLLER_REF.ToXml(sbXml, "COMM-CONTROLLER-REF", "TTCAN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF");
            }
            if ((this.m_CREATE_ECU_WAKEUP_SOURCE != null)) {
                this.m_CREATE_ECU_WAKEUP_SOURCE.ToXml(sbXml, "CREATE-ECU-WAKEUP-SOURCE", "BOOLEAN");
            }
            if ((this.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED != null)) {
                this.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED.ToXml(sbXml, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", "BOOLEAN");
            }
            if ((this.m_ECU_COMM_PORT_INSTANCES != null)) {
                this.m_ECU_COMM_PORT_INSTANCES.ToXml(sbXml, "ECU-COMM-PORT-INSTANCES");
            }
            if ((this.m_PNC_GATEWAY_TYPE != null)) {
                this.m_PNC_GATEWAY_TYPE.ToXml(sbXml, "PNC-GATEWAY-TYPE", "PNC-GATEWAY-TYPE-ENUM");
            }
            if ((this.m_VARIATION_POINT != null)) {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The closing tag reuses the caller's sTag, so a start and end written under another
            // name still pair up.
            sbXml.__AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a whole string whose root element is expected to be
        /// TTCAN-COMMUNICATION-CONNECTOR, and returns the object built by __Scan.
        /// </summary>
        public static ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTOR FromXml(string sXml) {
            AUTOSAR_49.__Initialize();
            // The using block disposes the scanner on return and also when __Scan throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TTCAN-COMMUNICATION-CONNECTOR", false)) {
                bool bScanEndTag;
                // The end-tag flag is discarded here, so this wrapper does not itself check the
                // root's closing tag.
                return __Scan(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the cursor just past the element name inside its start tag. It returns a new
        /// object. When bScanEndTag is true, the element had content and the cursor is left at its
        /// end tag for the caller to check, the same way this method checks its own children's end
        /// tags.
        /// </summary>
        internal static unsafe ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTOR __Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            // Fields whose elements are never matched keep whatever this constructor gives them.
            ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTOR com = new ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTOR();
            
            // One flag per attribute. A flag is set after the first read so that a repeat can be
            // rejected.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // The loop exits only by break at '>' or '/>', or by an exception. Text that is
            // neither a known attribute nor a terminator goes to __SkipError before the next try.
            for (;;) {
                s.__SkipWhitespace();
                // Five characters is the longest prefix matched in this loop: UUID= advances the
                // cursor by 5.
                s.__CheckSize(5);
                s.__Name = "S";
                // nCmdPos counts 16-bit characters, so it is doubled to form the byte offset into
                // pShData. One 32-bit read compares two characters at once against the packed
                // value noted beside it.
                if ((*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == 3997779/*S=*/) {
                    s.nCmdPos = (s.nCmdPos + 2);
                    // For S="a" S="b", the first pass reads "a" and sets bS, and the second pass
                    // throws DuplicateAttribute at the current position. T and UUID follow the
                    // same rule.
                    if (bS) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__Position);
                    }
                    com.m_S = s.__ReadAttributeValue();
                    bS = true;
                }
                else {
                    s.__Name = "T";
                    if ((*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == 3997780/*T=*/) {
                        s.nCmdPos = (s.nCmdPos + 2);
                        if (bT) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__Position);
                        }
                        com.m_T = s.__ReadAttributeValue();
                        bT = true;
                    }
                    else {
                        s.__Name = "UUID";
                        // The first character is compared on its own, so the && short-circuits
                        // before the wider reads on most mismatches. The next four characters are
                        // then compared as one 64-bit word and the fifth as a 16-bit word. The OR
                        // of the differences is zero only when every part matches.
                        if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 85) && (((*(((long*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 19140611954507861) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 4))) * 2))))) - 61))) == 0)) {
                            s.nCmdPos = (s.nCmdPos + 5);
                            if (bUUID) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.__Position);
                            }
                            com.m_UUID = s.__ReadAttributeValue();
                            bUUID = true;
                        }
                        else {
                            // '>' means the start tag has content to follow, and '/' followed by
                            // '>' means it closes itself. Both end the attribute loop with the
                            // cursor still on that text.
                            if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>') || ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('/') && (*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2)))))) == ('>'))) {
                                break;
                            }
                            // Any other character here is passed to __SkipError, and the loop then
                            // starts again from whitespace skipping.
                            s.__SkipError();
                        }
                    }
                }
            }
            // __Name was set before each attribute test and is cleared once attribute parsing is
            // over.
            s.__Name = null;
            bScanEndTag = true;
            // After a plain '>' the scan goes straight on to the children. Otherwise the tag ended
            // in '/>', and __GetTag's result decides bScanEndTag.
            if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                s.nCmdPos = (s.nCmdPos + 1);
            }
            else {
                // When this returns false, the children block is skipped and the caller is told
                // that no end tag needs checking.
                bScanEndTag = s.__GetTag();
            }
            // Each child below follows the same steps: push its name, match its start tag, scan it
            // with its own type's __Scan, then, if that scan reports content, match and consume
            // its end tag and pop the name.
            if (bScanEndTag) {
                s.__SkipWhitespace();
                // The expected child name is pushed at a new depth of aName for the length of the
                // attempt. Every push below is paired with a decrement of aCnt, and the pairs must
                // stay balanced.
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "SHORT-NAME";
                // Each __CheckSize argument here is the number of characters consumed on a match
                // plus one. For SHORT-NAME, the start match consumes 11 characters and the end-tag
                // match consumes 12, with checks of 12 and 13.
                s.__CheckSize(12);
                // The first two characters are tested singly and the rest as packed 64-bit and
                // 32-bit words whose differences are ORed together. __Test must also accept the
                // position at the name length before the match counts.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 83) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 23081287397408851) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 18296208496590932) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 4522061u))) == 0) && s.__Test(11u)) {
                    s.nCmdPos = (s.nCmdPos + 11);
                    bool bShortName;
                    // The child's __Scan starts just past the child's element name, the same
                    // precondition this method has.
                    com.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.__Scan(s, out bShortName);
                    // The end tag is checked only when the child reports content. A child that
                    // closed itself with '/>' has no end tag to consume.
                    if (bShortName) {
                        s.__CheckSize(13);
                        // The end-tag pattern is a leading two-character word followed by the same
                        // packed constants as the start match, shifted one character further
                        // along. Any difference goes to __EndTagError, named after the element.
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 23081287397408851) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 18296208496590932) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 4522061u))) != 0) {
                            s.__EndTagError("SHORT-NAME");
                        }
                        s.nCmdPos = (s.nCmdPos + 12);
                        // A '>' right after the end-tag name is consumed directly. Anything else
                        // goes to __SkipToTagEnd.
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                else {
                    // SHORT-NAME is the only required child. If it does not start at this point,
                    // parsing stops with MissingElement, even if it appears later in the content.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", s.__Position);
                }
                // The aCnt decrement pops SHORT-NAME. Whitespace is skipped before the next name
                // is pushed, so each match starts on non-blank text.
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "SHORT-NAME-FRAGMENTS";
                s.__CheckSize(22);
                // Optional: if this match fails, nothing is consumed and the same position is
                // tried next for LONG-NAME. The first two packed constants are the same as in the
                // SHORT-NAME check, and this check goes on through 21 characters.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 83) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 23081287397408851) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 18296208496590932) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 19703441647796301) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 13))) * 2))))) - 21673878153658450) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 17))) * 2))))) - 23362783849349189)) == 0) && s.__Test(21u)) {
                    s.nCmdPos = (s.nCmdPos + 21);
                    bool bShortNameFragments;
                    // This child is a wrapper type, scanned by its own __Scan under the same
                    // end-tag contract.
                    com.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS.__Scan(s, out bShortNameFragments);
                    if (bShortNameFragments) {
                        s.__CheckSize(23);
                        // The end-tag check here reads 22 characters, hence the __CheckSize(23)
                        // before it.
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 23081287397408851) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 18296208496590932) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 19703441647796301) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 14))) * 2))))) - 21673878153658450) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 18))) * 2))))) - 23362783849349189)) != 0) {
                            s.__EndTagError("SHORT-NAME-FRAGMENTS");
                        }
                        s.nCmdPos = (s.nCmdPos + 22);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "LONG-NAME";
                s.__CheckSize(11);
                // LONG-NAME is optional and matches 10 characters. Its last character is compared
                // as a single 16-bit word after two 64-bit words.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 76) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 19985058359083084) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 21673852384706605) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 69))) == 0) && s.__Test(10u)) {
                    s.nCmdPos = (s.nCmdPos + 10);
                    bool bLongName;
                    com.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.__Scan(s, out bLongName);
                    if (bLongName) {
                        s.__CheckSize(12);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 19985058359083084) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 21673852384706605) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 69))) != 0) {
                            s.__EndTagError("LONG-NAME");
                        }
                        s.nCmdPos = (s.nCmdPos + 11);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "DESC";
                s.__CheckSize(6);
                // DESC is the shortest child name. One 64-bit word covers the characters after the
                // first, the match consumes 5, and the end tag consumes 6.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 68) && ((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 18859179926421572) == 0) && s.__Test(5u)) {
                    s.nCmdPos = (s.nCmdPos + 5);
                    bool bDesc;
                    com.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__Scan(s, out bDesc);
                    if (bDesc) {
                        s.__CheckSize(7);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 18859179926421572)) != 0) {
                            s.__EndTagError("DESC");
                        }
                        s.nCmdPos = (s.nCmdPos + 6);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "CATEGORY";
                s.__CheckSize(10);
                // CATEGORY is optional, and its 9-character match is two 64-bit words after the
                // single-character tests.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 67) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 19422134174548035) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 25051625119744071)) == 0) && s.__Test(9u)) {
                    s.nCmdPos = (s.nCmdPos + 9);
                    bool bCategory;
                    com.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.__Scan(s, out bCategory);
                    if (bCategory) {
                        s.__CheckSize(11);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 19422134174548035) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 25051625119744071)) != 0) {
                            s.__EndTagError("CATEGORY");
                        }
                        s.nCmdPos = (s.nCmdPos + 10);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "ADMIN-DATA";
                s.__CheckSize(12);
                // ADMIN-DATA is optional. Its 11-character match ends with a 32-bit word covering
                // the last two characters.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 65) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 20548004016816193) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 18296165546917966) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 4259924u))) == 0) && s.__Test(11u)) {
                    s.nCmdPos = (s.nCmdPos + 11);
                    bool bAdminData;
                    com.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__Scan(s, out bAdminData);
                    if (bAdminData) {
                        s.__CheckSize(13);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 20548004016816193) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 18296165546917966) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 4259924u))) != 0) {
                            s.__EndTagError("ADMIN-DATA");
                        }
                        s.nCmdPos = (s.nCmdPos + 12);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "INTRODUCTION";
                s.__CheckSize(14);
                // INTRODUCTION is optional, and its 13-character match uses three 64-bit words.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 73) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 23081308872638537) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 18859188516290639) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 21955387490631764)) == 0) && s.__Test(13u)) {
                    s.nCmdPos = (s.nCmdPos + 13);
                    bool bIntroduction;
                    com.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.__Scan(s, out bIntroduction);
                    if (bIntroduction) {
                        s.__CheckSize(15);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 23081308872638537) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 18859188516290639) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 21955387490631764)) != 0) {
                            s.__EndTagError("INTRODUCTION");
                        }
                        s.nCmdPos = (s.nCmdPos + 14);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "ANNOTATIONS";
                s.__CheckSize(13);
                // ANNOTATIONS is optional. The tail is compared as a 32-bit word plus one 16-bit
                // word, for a 12-character match.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 65) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 22236858172702785) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 20548034081390676) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 5111887u)) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 11))) * 2))))) - 83))) == 0) && s.__Test(12u)) {
                    s.nCmdPos = (s.nCmdPos + 12);
                    bool bAnnotations;
                    com.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__Scan(s, out bAnnotations);
                    if (bAnnotations) {
                        s.__CheckSize(14);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 22236858172702785) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 20548034081390676) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 5111887u)) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 12))) * 2))))) - 83))) != 0) {
                            s.__EndTagError("ANNOTATIONS");
                        }
                        s.nCmdPos = (s.nCmdPos + 13);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "COMM-CONTROLLER-REF";
                s.__CheckSize(21);
                // COMM-CONTROLLER-REF is optional. The 20-character match mixes four 64-bit words
                // with one 32-bit and one 16-bit tail comparison.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 67) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 21673903924379715) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 21955387490238509) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 21392437537800276) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 13))) * 2))))) - 12666726143819852) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 17))) * 2))))) - 4522066u)) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 19))) * 2))))) - 70))) == 0) && s.__Test(20u)) {
                    s.nCmdPos = (s.nCmdPos + 20);
                    bool bCommControllerRef;
                    com.m_COMM_CONTROLLER_REF = ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.__Scan(s, out bCommControllerRef);
                    if (bCommControllerRef) {
                        s.__CheckSize(22);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 21673903924379715) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 21955387490238509) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 21392437537800276) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 14))) * 2))))) - 12666726143819852) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 18))) * 2))))) - 4522066u)) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 20))) * 2))))) - 70))) != 0) {
                            s.__EndTagError("COMM-CONTROLLER-REF");
                        }
                        s.nCmdPos = (s.nCmdPos + 21);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "CREATE-ECU-WAKEUP-SOURCE";
                s.__CheckSize(26);
                // The first of the two BOOLEAN children. BOOLEAN.__Scan fills the value, and the
                // 25-character name match decides which field receives it.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 67) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 18296169844310083) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 19421966671085652) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 24488516252926019) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 13))) * 2))))) - 23925669378064449) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 17))) * 2))))) - 22236879645376592) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 21))) * 2))))) - 19422061161218133)) == 0) && s.__Test(25u)) {
                    s.nCmdPos = (s.nCmdPos + 25);
                    bool bCreateEcuWakeupSource;
                    com.m_CREATE_ECU_WAKEUP_SOURCE = ValreRex.ASLL.BOOLEAN.__Scan(s, out bCreateEcuWakeupSource);
                    if (bCreateEcuWakeupSource) {
                        s.__CheckSize(27);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 18296169844310083) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 19421966671085652) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 24488516252926019) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 14))) * 2))))) - 23925669378064449) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 18))) * 2))))) - 22236879645376592) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 22))) * 2))))) - 19422061161218133)) != 0) {
                            s.__EndTagError("CREATE-ECU-WAKEUP-SOURCE");
                        }
                        s.nCmdPos = (s.nCmdPos + 26);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED";
                s.__CheckSize(40);
                // The longest name in this element: the match consumes 39 characters after
                // __CheckSize(40), and its end tag consumes 40 after __CheckSize(41).
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 68) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 18296208499474500) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 12666661719572557) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 12666661719900240) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 13))) * 2))))) - 18859016718319700) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 17))) * 2))))) - 21955383195140168) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 21))) * 2))))) - 21673766485229637) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 25))) * 2))))) - 20548016902504513) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 29))) * 2))))) - 19421966671216718) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 33))) * 2))))) - 21392381702111310) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 37))) * 2))))) - 4456517u))) == 0) && s.__Test(39u)) {
                    s.nCmdPos = (s.nCmdPos + 39);
                    bool bDynamicPncToChannelMappingEnabled;
                    com.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = ValreRex.ASLL.BOOLEAN.__Scan(s, out bDynamicPncToChannelMappingEnabled);
                    if (bDynamicPncToChannelMappingEnabled) {
                        s.__CheckSize(41);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 18296208499474500) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 12666661719572557) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 12666661719900240) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 14))) * 2))))) - 18859016718319700) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 18))) * 2))))) - 21955383195140168) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 22))) * 2))))) - 21673766485229637) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 26))) * 2))))) - 20548016902504513) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 30))) * 2))))) - 19421966671216718) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 34))) * 2))))) - 21392381702111310) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 38))) * 2))))) - 4456517u))) != 0) {
                            s.__EndTagError("DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
                        }
                        s.nCmdPos = (s.nCmdPos + 40);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "ECU-COMM-PORT-INSTANCES";
                s.__CheckSize(25);
                // ECU-COMM-PORT-INSTANCES is optional, with a 24-character match scanned through
                // its connector-specific wrapper type.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 69) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 12666739028590661) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 21673903924379715) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 23081287397933101) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 13))) * 2))))) - 21955361718992980) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 17))) * 2))))) - 21955327361810515) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 21))) * 2))))) - 4522051u)) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 23))) * 2))))) - 83))) == 0) && s.__Test(24u)) {
                    s.nCmdPos = (s.nCmdPos + 24);
                    bool bEcuCommPortInstances;
                    com.m_ECU_COMM_PORT_INSTANCES = ValreRex.ASLL.TTCAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.__Scan(s, out bEcuCommPortInstances);
                    if (bEcuCommPortInstances) {
                        s.__CheckSize(26);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 12666739028590661) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 21673903924379715) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 23081287397933101) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 14))) * 2))))) - 21955361718992980) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 18))) * 2))))) - 21955327361810515) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 22))) * 2))))) - 4522051u)) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 24))) * 2))))) - 83))) != 0) {
                            s.__EndTagError("ECU-COMM-PORT-INSTANCES");
                        }
                        s.nCmdPos = (s.nCmdPos + 25);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "PNC-GATEWAY-TYPE";
                s.__CheckSize(18);
                // PNC-GATEWAY-TYPE is optional, and its content is read by
                // PNC_GATEWAY_TYPE_ENUM.__Scan.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 80) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 12666661719900240) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 19422134174548039) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 12666756208328791) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 13))) * 2))))) - 19422116996251732)) == 0) && s.__Test(17u)) {
                    s.nCmdPos = (s.nCmdPos + 17);
                    bool bPncGatewayType;
                    com.m_PNC_GATEWAY_TYPE = ValreRex.ASLL.PNC_GATEWAY_TYPE_ENUM.__Scan(s, out bPncGatewayType);
                    if (bPncGatewayType) {
                        s.__CheckSize(19);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 12666661719900240) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 19422134174548039) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 12666756208328791) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 14))) * 2))))) - 19422116996251732)) != 0) {
                            s.__EndTagError("PNC-GATEWAY-TYPE");
                        }
                        s.nCmdPos = (s.nCmdPos + 18);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
                s.aCnt = (s.aCnt + 1);
                s.aName[s.aCnt] = "VARIATION-POINT";
                s.__CheckSize(17);
                // VARIATION-POINT is the last child tried. Nothing after it is matched by this
                // method.
                if ((((ushort)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))))) == 60) && (((ushort)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))))) == 86) && (((*(((long*)((s.pShData + (((long)((s.nCmdPos + 1))) * 2))))) - 20548025491456086) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 5))) * 2))))) - 22236836698259521) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 9))) * 2))))) - 22236866760474702) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 13))) * 2))))) - 5111881u)) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 15))) * 2))))) - 84))) == 0) && s.__Test(16u)) {
                    s.nCmdPos = (s.nCmdPos + 16);
                    bool bVariationPoint;
                    com.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__Scan(s, out bVariationPoint);
                    if (bVariationPoint) {
                        s.__CheckSize(18);
                        if ((((long)(*(((uint*)((s.pShData + (((long)(s.nCmdPos)) * 2))))) - 3080252u)) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 2))) * 2))))) - 20548025491456086) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 6))) * 2))))) - 22236836698259521) | (*(((long*)((s.pShData + (((long)((s.nCmdPos + 10))) * 2))))) - 22236866760474702) | ((long)(*(((uint*)((s.pShData + (((long)((s.nCmdPos + 14))) * 2))))) - 5111881u)) | ((long)(*(((ushort*)((s.pShData + (((long)((s.nCmdPos + 16))) * 2))))) - 84))) != 0) {
                            s.__EndTagError("VARIATION-POINT");
                        }
                        s.nCmdPos = (s.nCmdPos + 17);
                        if ((*(((ushort*)((s.pShData + (((long)(s.nCmdPos)) * 2)))))) == ('>')) {
                            s.nCmdPos = (s.nCmdPos + 1);
                        }
                        else {
                            s.__SkipToTagEnd();
                        }
                    }
                }
                // Final pop and whitespace skip. The cursor should now sit at this element's own
                // end tag for the caller. A child that was out of order or unknown is left
                // unconsumed at this position.
                s.aCnt = (s.aCnt - 1);
                s.__SkipWhitespace();
            }
            else {
                // Self-closing element: there are no children, so SHORT-NAME is not required and
                // every child field stays unset.
                s.__SkipWhitespace();
            }
            // Returned whether or not any child was found. Attributes absent from the start tag
            // stay as constructed.
            return com;
        }
    }
}
