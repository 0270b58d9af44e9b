/*
 * Reads and writes one diagnostic trouble code element as XML, mapping three optional attributes
 * and sixteen child elements onto fields of this class and of its base class chain. Writing starts
 * at ToXml, which calls the internal Xml writer; that writer emits the attributes, then each
 * non-null child in a fixed order, handing every child to that child type's own ToXml. Reading
 * starts at FromXml, which wraps a string in a ZReader and passes it to the static Xml parser.
 * That parser shares the reader's position iS, its buffer and its Level/_Sentries stack with every
 * child parser it calls. The parser checks for children in the same order the writer emits them,
 * so the two sequences must be changed together.
 */
using ZReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS;
namespace ValreRex.ASLL
{
    using System.Runtime.InteropServices;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Adds nine fields of its own to the identity data it inherits. The inherited members S, T,
    /// UUID, SHORT_NAME, LONG_NAME, DESC, CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS are
    /// read and written here as well, so inherited and own children form one ordered sequence.
    /// </summary>
    public class DIAGNOSTIC_TROUBLE_CODE_UDS : ARIdentifiable
    {

        // Attributes

        protected DIAGNOSTIC_TROUBLE_CODE_UDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Each of these fields stays null until it is set through its property or filled by the
        /// parser. Null means the element is absent, and the writer skips it. The
        /// SHORT-NAME-FRAGMENTS field declared just above follows the same rule.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        protected BOOLEAN m_CONSIDER_PTO_STATUS;
        protected DIAGNOSTIC_TROUBLE_CODE_UDSDTC_PROPS_REF m_DTC_PROPS_REF;
        protected NMTOKEN_STRING m_EVENT_OBD_READINESS_GROUP;
        protected POSITIVE_INTEGER m_FUNCTIONAL_UNIT;
        protected DIAGNOSTIC_UDS_SEVERITY_ENUM m_SEVERITY;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UDS_DTC_VALUE;
        protected DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT m_WWH_OBD_DTC_CLASS;

        // Properties

        public DIAGNOSTIC_TROUBLE_CODE_UDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // The properties read and write the backing fields directly, with no checks, so
            // whatever is assigned is emitted as-is by the next ToXml call.
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public BOOLEAN CONSIDER_PTO_STATUS
        {
            get { return m_CONSIDER_PTO_STATUS; }
            set { m_CONSIDER_PTO_STATUS = value; }
        }
        public DIAGNOSTIC_TROUBLE_CODE_UDSDTC_PROPS_REF DTC_PROPS_REF
        {
            get { return m_DTC_PROPS_REF; }
            set { m_DTC_PROPS_REF = value; }
        }
        public NMTOKEN_STRING EVENT_OBD_READINESS_GROUP
        {
            get { return m_EVENT_OBD_READINESS_GROUP; }
            set { m_EVENT_OBD_READINESS_GROUP = value; }
        }
        public POSITIVE_INTEGER FUNCTIONAL_UNIT
        {
            get { return m_FUNCTIONAL_UNIT; }
            set { m_FUNCTIONAL_UNIT = value; }
        }
        public DIAGNOSTIC_UDS_SEVERITY_ENUM SEVERITY
        {
            get { return m_SEVERITY; }
            set { m_SEVERITY = value; }
        }
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT UDS_DTC_VALUE
        {
            get { return m_UDS_DTC_VALUE; }
            set { m_UDS_DTC_VALUE = value; }
        }
        public DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT WWH_OBD_DTC_CLASS
        {
            get { return m_WWH_OBD_DTC_CLASS; }
            set { m_WWH_OBD_DTC_CLASS = value; }
        }

        // Métodos

        // Materialization

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Both public entry points, this one and FromXml, call require() on the shared
            // VToolbox instance before doing any other work.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            Xml(sbXml, sTag, sType);
            // Xml finishes with the end tag and no line break; the CRLF is added only here, after
            // the whole element has been written.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag and its attributes, each non-null child in schema order, and then
        /// the end tag. The caller chooses the element name sTag. sType is the type name the caller
        /// expects and is used only to decide whether an xsi:type attribute is needed.
        /// </summary>
        internal void Xml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Reserves room for the tag name and eight units per attribute character, plus fixed
            // allowances; child output is not counted. Example: sTag "DTC" (3), S of 4 characters,
            // T and UUID null gives 5+3 + 5+32 + 5+0 + 8+0 + 21+12 + 6 = 97.
            var capacity25730 = 5 + sTag.Length +
                5 + (m_S != null ? m_S.Length << 3 : 0) +
                5 + (m_T != null ? m_T.Length << 3 : 0) +
                8 + (m_UUID != null ? m_UUID.Length << 3 : 0) +
                21 + 12 +
                6;

            sbXml.EnsureCapacity((uint) capacity25730);
            sbXml.Append('<'); sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own. When sType equals "DIAGNOSTIC-TROUBLE-CODE-UDS", no type attribute
            // appears.
            if (sType != "DIAGNOSTIC-TROUBLE-CODE-UDS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-UDS\"");
            }
            // Attributes are written in the order S, T, UUID, each only when non-null and with its
            // value passed through AppendStringXmlEncoded; the parser accepts them in any order.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendStringXmlEncoded(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendStringXmlEncoded(m_T); sbXml.Append('"'); }
            if (m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendStringXmlEncoded(m_UUID); sbXml.Append('"'); }
            // The start tag is always closed and followed by a line break, even when every child
            // is null. The element is therefore never written in self-closing form; an empty
            // instance becomes a start tag followed by an end tag.
            sbXml.Append('>', '\r', '\n');
            // Children follow in one fixed order, which is exactly the order in which the parser's
            // blocks test for them. A block moved here without moving its parser block would be
            // written but not picked up when reading.
            if (m_SHORT_NAME != null) { 
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a ToXml overload that takes only the tag
            // name; the other children also pass their type name.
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

            // From here on the children are this class's own fields; those above come from the
            // base class chain.
            if (m_VARIATION_POINT != null) { 
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_CONSIDER_PTO_STATUS != null) { 
                m_CONSIDER_PTO_STATUS.ToXml(sbXml, "CONSIDER-PTO-STATUS", "BOOLEAN");
            }
            if (m_DTC_PROPS_REF != null) { 
                m_DTC_PROPS_REF.ToXml(sbXml, "DTC-PROPS-REF", "DIAGNOSTIC-TROUBLE-CODE-UDSDTC-PROPS-REF");
            }
            if (m_EVENT_OBD_READINESS_GROUP != null) { 
                m_EVENT_OBD_READINESS_GROUP.ToXml(sbXml, "EVENT-OBD-READINESS-GROUP", "NMTOKEN-STRING");
            }
            if (m_FUNCTIONAL_UNIT != null) { 
                m_FUNCTIONAL_UNIT.ToXml(sbXml, "FUNCTIONAL-UNIT", "POSITIVE-INTEGER");
            }
            if (m_SEVERITY != null) { 
                m_SEVERITY.ToXml(sbXml, "SEVERITY", "DIAGNOSTIC-UDS-SEVERITY-ENUM");
            }
            if (m_UDS_DTC_VALUE != null) { 
                m_UDS_DTC_VALUE.ToXml(sbXml, "UDS-DTC-VALUE", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_WWH_OBD_DTC_CLASS != null) { 
                m_WWH_OBD_DTC_CLASS.ToXml(sbXml, "WWH-OBD-DTC-CLASS", "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT");
            }
            // The end tag uses the same sTag the caller passed, so start and end tags always match
            // whatever name the caller chose.
            sbXml.AppendEndTag(sTag);
        }

        // Serialization Methods

        public static DIAGNOSTIC_TROUBLE_CODE_UDS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The reader is given the string and this element's XML name. The using statement
            // disposes it after Xml has built and returned the object. The end-tag flag is
            // discarded, so FromXml itself reads nothing past the point where Xml stops.
            using (ZReader s = new ZReader(sXml, "DIAGNOSTIC-TROUBLE-CODE-UDS", false))
            return DIAGNOSTIC_TROUBLE_CODE_UDS.Xml(s, out _);
        }

        /// <summary>
        /// Parses one element, expecting iS just past the element name, where each child block
        /// below leaves it before calling a child's Xml. It reads attributes and then child
        /// elements. Through bScanEndTag it tells the caller whether content and a closing tag
        /// follow, which the caller must then match.
        /// </summary>
        internal static unsafe DIAGNOSTIC_TROUBLE_CODE_UDS Xml(ZReader s, out bool bScanEndTag)
        {
            // A fresh instance is filled field by field; anything not found in the input stays
            // null.
            var o = new DIAGNOSTIC_TROUBLE_CODE_UDS();
            // Attributes
            bool bS3060 = false;
            // These flags record which attributes have already been read. A second S, T or UUID
            // then throws DuplicatingAttribute instead of silently replacing the first value.
            bool bT32446 = false;
            bool bUUID3509 = false;

            // Each pass skips whitespace and tries S, T and UUID in turn. The loop leaves only
            // when the next text closes the start tag; any other text goes to UnrecognizedToken.
            while (true)
            {
                s.MoveWhite();

                // Five characters must be available ahead of iS. The widest test in this loop, the
                // UUID one, reads a 64-bit chunk at iS and a 16-bit value at iS+4.
                s.EnsureCapacity(5);
                // DebugToken names the attribute currently being tested and is reset to null once
                // the loop ends.
                s.DebugToken = "S";
                // A single 32-bit read compares two characters at once: the attribute name and the
                // character that must follow it. On a match, iS skips both and
                // StringAttributeValue reads the value from there.
                if (*((uint*) (s.pBase + s.iS)) == 0x3D0053u)
                {
                    s.iS += 2;
                    if (bS3060)
                    {
                        throw new XmlScanException(Error.DuplicatingAttribute, "S", s.sFileName);
                    }
                    o.m_S = s.StringAttributeValue();
                    bS3060 = true;
                }
                else
                {
                    s.DebugToken = "T";
                    if (*((uint*) (s.pBase + s.iS)) == 0x3D0054u)
                    {
                        s.iS += 2;
                        if (bT32446)
                        {
                            throw new XmlScanException(Error.DuplicatingAttribute, "T", s.sFileName);
                        }
                        o.m_T = s.StringAttributeValue();
                        bT32446 = true;
                    }
                    else
                    {
                        s.DebugToken = "UUID";
                        // The first character is checked on its own as a quick reject. Four
                        // characters are then compared as one 64-bit chunk and a fifth at offset
                        // 4. XOR with OR makes the result zero only when every character matches;
                        // on a match, iS skips all five.
                        if ((*((short*) (s.pBase + s.iS)) == 0x55) &&
                            (((*((long*) (s.pBase + s.iS))) ^ 0x0044004900550055L) | (*((short*) (s.pBase + s.iS + 4)) ^ 0x3D)) == 0)
                        {
                            s.iS += 5;
                            if (bUUID3509) {
                                throw new XmlScanException(Error.DuplicatingAttribute, "UUID", s.sFileName);
                            }
                            o.m_UUID = s.StringAttributeValue();
                            bUUID3509 = true;
                        }
                        else
                        {
                            // The loop ends on either a one-character or a two-character end of
                            // the start tag; neither is consumed here, and the code after the loop
                            // tells them apart.
                            if ((*((short*) (s.pBase + s.iS)) == 0x3E) ||
                                ((*((short*) (s.pBase + s.iS)) == 0x2F) && (*((short*) (s.pBase + s.iS + 1)) == 0x3E)))
                            {
                                break;
                            }
                            // Any other text, including an attribute this element does not define,
                            // is passed to UnrecognizedToken.
                            s.UnrecognizedToken();
                        }
                    }
                }
            }
            s.DebugToken = null;
            bScanEndTag = true;
            // In the one-character form, iS steps over it and children are expected. Otherwise
            // ScanGreater's result decides whether children and a closing tag follow.
            if (*((short*) (s.pBase + s.iS)) == 0x3E)
            {
                s.iS += 1;
            }
            else
            {
                bScanEndTag = s.ScanGreater();
            }
            #region Bucle de Clausulas
            // Every child block is guarded by bScanEndTag, so when it is false no child is read
            // and the fields stay null. Each block runs once, so a child repeated in the input is
            // not consumed a second time.
            if (bScanEndTag) {
                s.MoveWhite();
                // Records the expected name at the next depth before testing for it. The Level--
                // at the end of the block pops it again on every path that does not throw, which
                // keeps Level balanced from one block to the next.
                s._Sentries[++s.Level] = "SHORT-NAME";
                // The open test needs the bracket, the ten-character name and one following
                // character, 12 in all. It then advances 11. The closing test needs 2+10+1 = 13
                // and advances 12 before the tag end.
                s.EnsureCapacity(12);
                // The chunk comparison alone would also accept a longer name that begins with the
                // same characters, such as SHORT-NAME-FRAGMENTS. The character after the name is
                // therefore passed to MayFollowTagName before the match counts.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x53) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x0052004F00480053L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x0041004E002D0054L) | ((*((uint*) (s.pBase + s.iS + 9))) ^ 0x0045004Du)) == 0 &&
                    s.MayFollowTagName(11)) {
                    // Skips the bracket and the name, leaving the child parser positioned at its
                    // own attribute list.
                    s.iS += 11;
                    bool b3063;
                    // The child reports through b3063 whether it has content and a closing tag;
                    // only then is the closing tag checked here.
                    o.m_SHORT_NAME = IDENTIFIER.Xml(s, out b3063);
                    if (b3063) {
                        s.EnsureCapacity(13);
                        // All chunks of the closing tag are XOR-compared and ORed together, so one
                        // nonzero difference triggers ReportBadTag. iS still advances by the full
                        // closing-tag length afterwards.
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x0052004F00480053L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x0041004E002D0054L)
                            | ((*((uint*) (s.pBase + s.iS + 10))) ^ 0x0045004Du)) != 0) {
                            s.ReportBadTag("SHORT-NAME");
                        }
                        s.iS += 12;
                        // If the name is followed directly by the tag end, iS steps over it;
                        // otherwise ExpectTagEnd handles the rest of the closing tag.
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                else {
                    // SHORT-NAME is the only required child. If it is missing, or is not the first
                    // element, MissingRequiredClause is thrown; every later block simply skips an
                    // absent element.
                    throw new XmlScanException(Error.MissingRequiredClause, "SHORT-NAME", s.sFileName);
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "SHORT-NAME-FRAGMENTS";
                // Same pattern with a 20-character name. The open test needs 22 characters and
                // advances 21; the closing test needs 23 and advances 22.
                s.EnsureCapacity(22);
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x53) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x0052004F00480053L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x0041004E002D0054L) | ((*((long*) (s.pBase + s.iS + 9))) ^ 0x0046002D0045004DL) | ((*((long*) (s.pBase + s.iS + 13))) ^ 0x004D004700410052L) | ((*((long*) (s.pBase + s.iS + 17))) ^ 0x00530054004E0045L)) == 0 &&
                    s.MayFollowTagName(21)) {
                    s.iS += 21;
                    bool b3065;
                    // There is no else branch here, so a missing SHORT-NAME-FRAGMENTS leaves the
                    // field null and parsing moves on.
                    o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_TROUBLE_CODE_UDSSHORT_NAME_FRAGMENTS.Xml(s, out b3065);
                    if (b3065) {
                        s.EnsureCapacity(23);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x0052004F00480053L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x0041004E002D0054L)
                            | ((*((long*) (s.pBase + s.iS + 10))) ^ 0x0046002D0045004DL)
                            | ((*((long*) (s.pBase + s.iS + 14))) ^ 0x004D004700410052L)
                            | ((*((long*) (s.pBase + s.iS + 18))) ^ 0x00530054004E0045L)) != 0) {
                            s.ReportBadTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.iS += 22;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            // An element that appears out of order ends the sequence early. For example, with
            // LONG-NAME before SHORT-NAME-FRAGMENTS, LONG-NAME is read here. The fragments element
            // then matches no later block and stays unread at the position the method returns.
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "LONG-NAME";
                s.EnsureCapacity(11);
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x4C) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x0047004E004F004CL) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x004D0041004E002DL) | (*((short*) (s.pBase + s.iS + 9)) ^ 0x45)) == 0 &&
                    s.MayFollowTagName(10)) {
                    s.iS += 10;
                    bool b3067;
                    // LONG-NAME is read through MULTILANGUAGE_LONG_NAME, the same type name the
                    // writer passes for this tag.
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Xml(s, out b3067);
                    if (b3067) {
                        s.EnsureCapacity(12);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x0047004E004F004CL)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x004D0041004E002DL)
                            | (*((short*) (s.pBase + s.iS + 10)) ^ 0x45)) != 0) {
                            s.ReportBadTag("LONG-NAME");
                        }
                        s.iS += 11;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "DESC";
                s.EnsureCapacity(6);
                // DESC's four-character name fits in a single 64-bit chunk, so one comparison
                // checks it. The 6 characters cover the bracket, the name and the character after
                // it.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x44) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x0043005300450044L) == 0) &&
                    s.MayFollowTagName(5)) {
                    s.iS += 5;
                    bool b3069;
                    // The DESC field is filled by MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, matching the
                    // type name the writer uses for this element.
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Xml(s, out b3069);
                    if (b3069) {
                        s.EnsureCapacity(7);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x0043005300450044L)) != 0) {
                            s.ReportBadTag("DESC");
                        }
                        s.iS += 6;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "CATEGORY";
                s.EnsureCapacity(10);
                // The eight-character CATEGORY name is checked as two 64-bit chunks; the open test
                // advances 9 and the closing test advances 10.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x43) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x0045005400410043L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x00590052004F0047L)) == 0 &&
                    s.MayFollowTagName(9)) {
                    s.iS += 9;
                    bool b4866;
                    o.m_CATEGORY = CATEGORY_STRING.Xml(s, out b4866);
                    if (b4866) {
                        s.EnsureCapacity(11);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x0045005400410043L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x00590052004F0047L)) != 0) {
                            s.ReportBadTag("CATEGORY");
                        }
                        s.iS += 10;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "ADMIN-DATA";
                s.EnsureCapacity(12);
                // ADMIN-DATA has ten characters: two 64-bit chunks cover eight and a 32-bit chunk
                // covers the last two.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x41) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x0049004D00440041L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x00410044002D004EL) | ((*((uint*) (s.pBase + s.iS + 9))) ^ 0x00410054u)) == 0 &&
                    s.MayFollowTagName(11)) {
                    s.iS += 11;
                    bool b3072;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Xml(s, out b3072);
                    if (b3072) {
                        s.EnsureCapacity(13);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x0049004D00440041L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x00410044002D004EL)
                            | ((*((uint*) (s.pBase + s.iS + 10))) ^ 0x00410054u)) != 0) {
                            s.ReportBadTag("ADMIN-DATA");
                        }
                        s.iS += 12;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "INTRODUCTION";
                s.EnsureCapacity(14);
                // INTRODUCTION's twelve characters fill exactly three 64-bit chunks, so no
                // narrower read is needed.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x49) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x00520054004E0049L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x004300550044004FL) | ((*((long*) (s.pBase + s.iS + 9))) ^ 0x004E004F00490054L)) == 0 &&
                    s.MayFollowTagName(13)) {
                    s.iS += 13;
                    bool b3074;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Xml(s, out b3074);
                    if (b3074) {
                        s.EnsureCapacity(15);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x00520054004E0049L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x004300550044004FL)
                            | ((*((long*) (s.pBase + s.iS + 10))) ^ 0x004E004F00490054L)) != 0) {
                            s.ReportBadTag("INTRODUCTION");
                        }
                        s.iS += 14;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "ANNOTATIONS";
                s.EnsureCapacity(13);
                // Eleven characters are split into two 64-bit chunks, a 32-bit chunk and a 16-bit
                // read, covering offsets 1 through 11 after the bracket.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x41) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x004F004E004E0041L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x0049005400410054L) | ((*((uint*) (s.pBase + s.iS + 9))) ^ 0x004E004Fu) | (*((short*) (s.pBase + s.iS + 11)) ^ 0x53)) == 0 &&
                    s.MayFollowTagName(12)) {
                    s.iS += 12;
                    bool b6527;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Xml(s, out b6527);
                    if (b6527) {
                        s.EnsureCapacity(14);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x004F004E004E0041L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x0049005400410054L)
                            | ((*((uint*) (s.pBase + s.iS + 10))) ^ 0x004E004Fu)
                            | (*((short*) (s.pBase + s.iS + 12)) ^ 0x53)) != 0) {
                            s.ReportBadTag("ANNOTATIONS");
                        }
                        s.iS += 13;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "VARIATION-POINT";
                s.EnsureCapacity(17);
                // A fifteen-character name: three 64-bit chunks, one 32-bit chunk and one 16-bit
                // read, then MayFollowTagName at offset 16.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x56) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x0049005200410056L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x004F004900540041L) | ((*((long*) (s.pBase + s.iS + 9))) ^ 0x004F0050002D004EL) | ((*((uint*) (s.pBase + s.iS + 13))) ^ 0x004E0049u) | (*((short*) (s.pBase + s.iS + 15)) ^ 0x54)) == 0 &&
                    s.MayFollowTagName(16)) {
                    s.iS += 16;
                    bool b6529;
                    // VARIATION_POINT is both a property of this class and a type, and the call
                    // names the type with its full namespace.
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Xml(s, out b6529);
                    if (b6529) {
                        s.EnsureCapacity(18);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x0049005200410056L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x004F004900540041L)
                            | ((*((long*) (s.pBase + s.iS + 10))) ^ 0x004F0050002D004EL)
                            | ((*((uint*) (s.pBase + s.iS + 14))) ^ 0x004E0049u)
                            | (*((short*) (s.pBase + s.iS + 16)) ^ 0x54)) != 0) {
                            s.ReportBadTag("VARIATION-POINT");
                        }
                        s.iS += 17;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "CONSIDER-PTO-STATUS";
                s.EnsureCapacity(21);
                // CONSIDER-PTO-STATUS has nineteen characters. The open test needs 21 and advances
                // 20; the closing test needs 22 and advances 21.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x43) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x0053004E004F0043L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x0052004500440049L) | ((*((long*) (s.pBase + s.iS + 9))) ^ 0x004F00540050002DL) | ((*((long*) (s.pBase + s.iS + 13))) ^ 0x004100540053002DL) | ((*((uint*) (s.pBase + s.iS + 17))) ^ 0x00550054u) | (*((short*) (s.pBase + s.iS + 19)) ^ 0x53)) == 0 &&
                    s.MayFollowTagName(20)) {
                    s.iS += 20;
                    bool b58526;
                    // The flag's value is parsed by BOOLEAN.Xml; this block only locates and
                    // closes the element.
                    o.m_CONSIDER_PTO_STATUS = BOOLEAN.Xml(s, out b58526);
                    if (b58526) {
                        s.EnsureCapacity(22);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x0053004E004F0043L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x0052004500440049L)
                            | ((*((long*) (s.pBase + s.iS + 10))) ^ 0x004F00540050002DL)
                            | ((*((long*) (s.pBase + s.iS + 14))) ^ 0x004100540053002DL)
                            | ((*((uint*) (s.pBase + s.iS + 18))) ^ 0x00550054u)
                            | (*((short*) (s.pBase + s.iS + 20)) ^ 0x53)) != 0) {
                            s.ReportBadTag("CONSIDER-PTO-STATUS");
                        }
                        s.iS += 21;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "DTC-PROPS-REF";
                s.EnsureCapacity(15);
                // DTC-PROPS-REF, thirteen characters, is compared as three 64-bit chunks and one
                // 16-bit read.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x44) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x002D004300540044L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x0050004F00520050L) | ((*((long*) (s.pBase + s.iS + 9))) ^ 0x00450052002D0053L) | (*((short*) (s.pBase + s.iS + 13)) ^ 0x46)) == 0 &&
                    s.MayFollowTagName(14)) {
                    s.iS += 14;
                    bool b102174;
                    // The reference is parsed by its own type, which the writer also names for
                    // this tag.
                    o.m_DTC_PROPS_REF = DIAGNOSTIC_TROUBLE_CODE_UDSDTC_PROPS_REF.Xml(s, out b102174);
                    if (b102174) {
                        s.EnsureCapacity(16);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x002D004300540044L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x0050004F00520050L)
                            | ((*((long*) (s.pBase + s.iS + 10))) ^ 0x00450052002D0053L)
                            | (*((short*) (s.pBase + s.iS + 14)) ^ 0x46)) != 0) {
                            s.ReportBadTag("DTC-PROPS-REF");
                        }
                        s.iS += 15;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "EVENT-OBD-READINESS-GROUP";
                s.EnsureCapacity(27);
                // EVENT-OBD-READINESS-GROUP is the longest name here at 25 characters. Its open
                // test needs 27 characters and its closing test needs 28.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x45) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x004E004500560045L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x0042004F002D0054L) | ((*((long*) (s.pBase + s.iS + 9))) ^ 0x00450052002D0044L) | ((*((long*) (s.pBase + s.iS + 13))) ^ 0x004E004900440041L) | ((*((long*) (s.pBase + s.iS + 17))) ^ 0x002D005300530045L) | ((*((long*) (s.pBase + s.iS + 21))) ^ 0x0055004F00520047L) | (*((short*) (s.pBase + s.iS + 25)) ^ 0x50)) == 0 &&
                    s.MayFollowTagName(26)) {
                    s.iS += 26;
                    bool b108096;
                    o.m_EVENT_OBD_READINESS_GROUP = NMTOKEN_STRING.Xml(s, out b108096);
                    if (b108096) {
                        s.EnsureCapacity(28);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x004E004500560045L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x0042004F002D0054L)
                            | ((*((long*) (s.pBase + s.iS + 10))) ^ 0x00450052002D0044L)
                            | ((*((long*) (s.pBase + s.iS + 14))) ^ 0x004E004900440041L)
                            | ((*((long*) (s.pBase + s.iS + 18))) ^ 0x002D005300530045L)
                            | ((*((long*) (s.pBase + s.iS + 22))) ^ 0x0055004F00520047L)
                            | (*((short*) (s.pBase + s.iS + 26)) ^ 0x50)) != 0) {
                            s.ReportBadTag("EVENT-OBD-READINESS-GROUP");
                        }
                        s.iS += 27;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "FUNCTIONAL-UNIT";
                s.EnsureCapacity(17);
                // FUNCTIONAL-UNIT uses the same chunk layout as VARIATION-POINT, since both names
                // have fifteen characters.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x46) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x0043004E00550046L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x004E004F00490054L) | ((*((long*) (s.pBase + s.iS + 9))) ^ 0x0055002D004C0041L) | ((*((uint*) (s.pBase + s.iS + 13))) ^ 0x0049004Eu) | (*((short*) (s.pBase + s.iS + 15)) ^ 0x54)) == 0 &&
                    s.MayFollowTagName(16)) {
                    s.iS += 16;
                    bool b281981;
                    // The value is parsed as POSITIVE_INTEGER; any range rule lives in that type,
                    // not here.
                    o.m_FUNCTIONAL_UNIT = POSITIVE_INTEGER.Xml(s, out b281981);
                    if (b281981) {
                        s.EnsureCapacity(18);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x0043004E00550046L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x004E004F00490054L)
                            | ((*((long*) (s.pBase + s.iS + 10))) ^ 0x0055002D004C0041L)
                            | ((*((uint*) (s.pBase + s.iS + 14))) ^ 0x0049004Eu)
                            | (*((short*) (s.pBase + s.iS + 16)) ^ 0x54)) != 0) {
                            s.ReportBadTag("FUNCTIONAL-UNIT");
                        }
                        s.iS += 17;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "SEVERITY";
                s.EnsureCapacity(10);
                // SEVERITY, like CATEGORY, has eight characters and is checked as two 64-bit
                // chunks.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x53) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x0045005600450053L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x0059005400490052L)) == 0 &&
                    s.MayFollowTagName(9)) {
                    s.iS += 9;
                    bool b301572;
                    o.m_SEVERITY = DIAGNOSTIC_UDS_SEVERITY_ENUM.Xml(s, out b301572);
                    if (b301572) {
                        s.EnsureCapacity(11);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x0045005600450053L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x0059005400490052L)) != 0) {
                            s.ReportBadTag("SEVERITY");
                        }
                        s.iS += 10;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "UDS-DTC-VALUE";
                s.EnsureCapacity(15);
                // UDS-DTC-VALUE, thirteen characters, uses the same chunk layout as DTC-PROPS-REF.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x55) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x002D005300440055L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x002D004300540044L) | ((*((long*) (s.pBase + s.iS + 9))) ^ 0x0055004C00410056L) | (*((short*) (s.pBase + s.iS + 13)) ^ 0x45)) == 0 &&
                    s.MayFollowTagName(14)) {
                    s.iS += 14;
                    bool b379227;
                    o.m_UDS_DTC_VALUE = POSITIVE_INTEGER_VALUE_VARIATION_POINT.Xml(s, out b379227);
                    if (b379227) {
                        s.EnsureCapacity(16);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x002D005300440055L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x002D004300540044L)
                            | ((*((long*) (s.pBase + s.iS + 10))) ^ 0x0055004C00410056L)
                            | (*((short*) (s.pBase + s.iS + 14)) ^ 0x45)) != 0) {
                            s.ReportBadTag("UDS-DTC-VALUE");
                        }
                        s.iS += 15;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            if (bScanEndTag) {
                s.MoveWhite();
                s._Sentries[++s.Level] = "WWH-OBD-DTC-CLASS";
                s.EnsureCapacity(19);
                // WWH-OBD-DTC-CLASS, seventeen characters: four 64-bit chunks and a final 16-bit
                // read, with MayFollowTagName at offset 18.
                if ((*((short*) (s.pBase + s.iS)) == 0x3C) &&
                    (*((short*) (s.pBase + s.iS + 1)) == 0x57) &&
                    (((*((long*) (s.pBase + s.iS + 1))) ^ 0x002D004800570057L) | ((*((long*) (s.pBase + s.iS + 5))) ^ 0x002D00440042004FL) | ((*((long*) (s.pBase + s.iS + 9))) ^ 0x002D004300540044L) | ((*((long*) (s.pBase + s.iS + 13))) ^ 0x00530041004C0043L) | (*((short*) (s.pBase + s.iS + 17)) ^ 0x53)) == 0 &&
                    s.MayFollowTagName(18)) {
                    s.iS += 18;
                    bool b444854;
                    // This is the last child checked. Any element still left after it is not read
                    // by this method.
                    o.m_WWH_OBD_DTC_CLASS = DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT.Xml(s, out b444854);
                    if (b444854) {
                        s.EnsureCapacity(20);
                        if ((((*((uint*) (s.pBase + s.iS))) ^ 0x2F003Cu)
                            | ((*((long*) (s.pBase + s.iS + 2))) ^ 0x002D004800570057L)
                            | ((*((long*) (s.pBase + s.iS + 6))) ^ 0x002D00440042004FL)
                            | ((*((long*) (s.pBase + s.iS + 10))) ^ 0x002D004300540044L)
                            | ((*((long*) (s.pBase + s.iS + 14))) ^ 0x00530041004C0043L)
                            | (*((short*) (s.pBase + s.iS + 18)) ^ 0x53)) != 0) {
                            s.ReportBadTag("WWH-OBD-DTC-CLASS");
                        }
                        s.iS += 19;
                        if (*((short*) (s.pBase + s.iS)) == 0x3E) {
                            s.iS++;
                        }
                        else {
                            s.ExpectTagEnd();
                        }
                    }
                }
                s.Level--;
            }
            #endregion
            // Callers compare the closing tag at iS without skipping whitespace first, as the
            // child blocks above show. Skipping whitespace here is what allows a line break or
            // indentation before this element's closing tag.
            s.MoveWhite();
            return o;
        }

    }
}
