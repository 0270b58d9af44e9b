/*
 * Converts one diagnostic-indicator-to-port mapping element between an object and XML text. ToXml
 * and ToXmlMembers write the S, T and UUID attributes and then up to twelve child elements in one
 * fixed order, skipping any child that is null. FromXml and From read the same attributes in any
 * order, then try the same children strictly in that order, one test each. From expects the cursor
 * just past the opening tag name, as it leaves it for its own children, and compares raw 16-bit
 * characters at the cursor with known tag names before handing each matched child to that child
 * type's From. Through bScanEndTag, From tells its caller whether this element's own closing tag
 * still has to be matched.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_PORT_MAPPING;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    ///   <para>
    ///     This meta-class represents the ability to express the relationship between a DiagnosticIndicator object in
    ///     the SwcDiagnosticMapping view and a Port object in the SystemDesign view.
    ///   </para>
    /// </summary>
    public class DIAGNOSTIC_INDICATOR_PORT_MAPPING
    : ARIdentifiable
    {
    #region Fields
        /// <summary>
        /// Each child value stays null when its element is absent from parsed XML, and ToXmlMembers
        /// writes an element only for a non-null value, so null here means the element is omitted.
        /// </summary>
        protected DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_INDICATOR_PORT_MAPPINGINDICATOR_REF m_INDICATOR_REF;
        protected DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF m_PROCESS_REF;
        protected SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;
    #endregion

    #region Instance Properties
        /// <summary>
        ///   <para>
        ///     This aggregation association represents the ability to have short name fractions in support of variant
        ///     handling. In this case, the short names of method parameters usually need modification by each signal
        ///     group in the ComSpecification of a DiagnosticContributionSet.
        ///   </para>
        ///   <h4>Notes:</h4>
        ///   <p>
        ///     Merge: Yes.
        ///   </p>
        /// </summary>
        public DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            // No check is made on assignment; setting null removes the element from the next
            // serialization, and setting a value adds it at its fixed place in the child order.
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        /// <summary>
        ///   <para>
        ///     The identification of this variation point. For example this element could be the root of a variation
        ///     point.
        ///   </para>
        ///   <h4>Notes:</h4>
        ///   <p>
        ///     Merge: Yes.
        ///   </p>
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        /// <summary>
        ///   <para>
        ///     This is the reference to the DiagnosticIndicatorMappingNeeds that is the owner of this mapping.
        ///   </para>
        /// </summary>
        public DIAGNOSTIC_INDICATOR_PORT_MAPPINGINDICATOR_REF INDICATOR_REF
        {
            get { return m_INDICATOR_REF; }
            set { m_INDICATOR_REF = value; }
        }
        /// <summary>
        ///   <para>
        ///     When the providing port is in a non-reentrant function and the indicator is periodic, this will be the data
        ///     send engine for the indicator.  When the providing port is in a non-reentrant function and the indicator
        ///     is not periodic, this represents the one event function that will trigger a data receive event.  When the
        ///     providing port is in a reentrant function, this represents the one event function that will trigger a data
        ///     receive event.
        ///   </para>
        ///   <p>
        ///     When the provided port is in a non-reentrant function, this is the function that will set the data to be
        ///     send.  When the provided port is in a reentrant function, this is the valid function that will set the data
        ///     to be send.
        ///   </p>
        /// </summary>
        public DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF PROCESS_REF
        {
            get { return m_PROCESS_REF; }
            set { m_PROCESS_REF = value; }
        }
        /// <summary>
        ///   <para>
        ///     This is a reference to the current port.
        ///   </para>
        /// </summary>
        public SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF
        {
            get { return m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF; }
            set { m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = value; }
        }
        /// <summary>
        /// Initialises the XML library, writes the whole element through ToXmlMembers and then
        /// appends a CRLF. ToXmlMembers on its own writes no line break after the closing tag.
        /// </summary>
        public override void ToXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            XmlLibrary.Init();
            ToXmlMembers(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }
        internal void ToXmlMembers(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Sizes the writer ahead of the opening tag from fixed allowances plus the tag length
            // plus 8 per character of each attribute that is present. Example: tag
            // DIAGNOSTIC-INDICATOR-PORT-MAPPING (33 characters) with S, T and UUID all null gives
            // 5+33+5+5+8+33+12 = 101. A 36-character UUID would add 288.
            int reserve =
                  5 + sTag.Length
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                + 33 + 12;
            sbXml.Reserve((uint)reserve);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller declares the slot with a different type
            // name in sType, so the concrete type is named in the output. Passing this element's
            // own type name leaves the attribute out.
            if (sType != "DIAGNOSTIC-INDICATOR-PORT-MAPPING")
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-INDICATOR-PORT-MAPPING\"");
            // Each attribute is written only when non-null, and its value goes through
            // WriteEscaped. A non-null empty string still produces an attribute with an empty
            // value.
            if(m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if(m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if(m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The opening tag ends with CRLF. The children below follow the exact order in which
            // From tries them, and From tries each one only once without looking back. A block
            // moved earlier here would write XML whose moved child From no longer picks up.
            sbXml.Write(">\r\n");
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_INDICATOR_REF != null)
                m_INDICATOR_REF.ToXml(sbXml, "INDICATOR-REF", "DIAGNOSTIC-INDICATOR-PORT-MAPPINGINDICATOR-REF");
            if (m_PROCESS_REF != null)
                m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "DIAGNOSTIC-INDICATOR-PORT-MAPPINGPROCESS-REF");
            if (m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF != null)
                m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF", "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF");
            // The closing tag has no trailing line break. ToXml adds one, so callers of
            // ToXmlMembers decide what follows the element.
            sbXml.Write("</");
            sbXml.Write(sTag);
            sbXml.Write('>');
        }
        /// <summary>
        /// Parses a complete XML string whose root is this element. A scanner is built over the
        /// text with the expected root name, From fills a new object, and the using block disposes
        /// the scanner even when parsing throws. This method discards the bScanEndTag result.
        /// </summary>
        public static DIAGNOSTIC_INDICATOR_PORT_MAPPING FromXml(string sXml)
        {
            XmlLibrary.Init();
            using (var s = new XmlScanner(sXml, "DIAGNOSTIC-INDICATOR-PORT-MAPPING", false))
            {
                bool bScanEndTag;
                return DIAGNOSTIC_INDICATOR_PORT_MAPPING.From(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Works in two phases. First it reads attributes until '&gt;' or '/&gt;'. Then, only when
        /// bScanEndTag ends up true, it tries each child in schema order and leaves the cursor
        /// where this element's own closing tag should begin. The caller matches that closing tag
        /// in the same way this method matches the closing tags of its children.
        /// </summary>
        internal static unsafe DIAGNOSTIC_INDICATOR_PORT_MAPPING From(
            XmlScanner s,
            out bool bScanEndTag)
        {
            DIAGNOSTIC_INDICATOR_PORT_MAPPING e = new DIAGNOSTIC_INDICATOR_PORT_MAPPING();
            // These flags record whether S, T and UUID have already been read. A second occurrence
            // of any of them on the same tag throws DuplicateToken with the current line number.
            bool m_SError;
            bool m_TError;
            bool m_UUIDError;
            m_SError = false;
            m_TError = false;
            m_UUIDError = false;
            // Runs once per attribute. Each test reads consecutive 16-bit characters at the cursor
            // as one integer and compares it with the text in the inline comment. Reserve(5) comes
            // first because the longest test, UUID=, reads five characters.
            for (;;)
            {
                s.SkipSpaceAndComment();
                s.Reserve(5);
                s.StoreExpect = "S";
                // The name must be followed directly by '=', so a space between S and '=' fails
                // this test and falls through. On a match the cursor moves past the two characters
                // and ScanAttribute reads the value.
                if (*(uint*)(s.xBuf + s.i) /* S= */ == 0x003D0053u)
                {
                    s.i += 2;
                    if (m_SError)
                        throw new XmlScanException(Error.DuplicateToken, "S", s.iLine);
                    e.m_S = s.ScanAttribute();
                    m_SError = true;
                }
                else
                {
                    s.StoreExpect = "T";
                    if (*(uint*)(s.xBuf + s.i) /* T= */ == 0x003D0054u)
                    {
                        s.i += 2;
                        if (m_TError)
                            throw new XmlScanException(Error.DuplicateToken, "T", s.iLine);
                        e.m_T = s.ScanAttribute();
                        m_TError = true;
                    }
                    else
                    {
                        s.StoreExpect = "UUID";
                        // A one-character test on U comes first, so other input fails before the
                        // wider reads. A match needs UUID at offsets 0-3 and '=' at offset 4,
                        // which gives the advance of 5.
                        if (*(ushort*)(s.xBuf + s.i) /* U */ == 0x0055 && 
                            *(long*)(s.xBuf + s.i) /* UUID */ == 0x0044004900550055L &&
                            *(ushort*)(s.xBuf + s.i + 4) /* = */ == 0x003D)
                        {
                            s.i += 5;
                            if (m_UUIDError)
                                throw new XmlScanException(Error.DuplicateToken, "UUID", s.iLine);
                            e.m_UUID = s.ScanAttribute();
                            m_UUIDError = true;
                        }
                        else
                        {
                            // Reaching '>' or '/>' ends the attribute list. Anything else,
                            // including an attribute name not tested above, is passed to s.List(),
                            // and the loop scans again.
                            if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E || 
                                (*(ushort*)(s.xBuf + s.i) /* / */ == 0x002F &&
                                 *(ushort*)(s.xBuf + s.i + 1) /* > */ == 0x003E))
                                break;
                            s.List();
                        }
                    }
                }
            }
            // StoreExpect, which was set to each tested name in turn, is cleared once the
            // attributes are done. bScanEndTag starts as true: a plain '>' is consumed and the
            // children follow. Otherwise the loop stopped at '/>', and the result of
            // FindNextBracket decides whether children are scanned.
            s.StoreExpect = null;
            bScanEndTag = true;
            if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                s.i++;
            else
                bScanEndTag = s.FindNextBracket();
            // In the false branch only trailing space and comments are skipped, so the object
            // returned holds just its attributes and the caller is told not to look for a closing
            // tag.
            if (bScanEndTag)
            {
                // Every child below follows one pattern. Push the tag name onto TagStack. Reserve
                // room for '<', the name and one more character, and compare them. Advance past
                // '<NAME' and let the child's From parse. If that From reports Found, require
                // '</NAME', then consume '>' or call FindEndBracket. The pop after each block
                // keeps iTagStack at the same depth whether or not the child matched.
                s.SkipSpaceAndComment();
                s.iTagStack++;
                // SHORT-NAME is the only required child. When its opening tag is not at the
                // cursor, NeededTag is thrown with the current line. A miss on any later child
                // leaves its field null and the cursor unmoved for the next test.
                s.TagStack[s.iTagStack] = "SHORT-NAME";
                s.Reserve(12);
                // Example: '<SHORT-NAME' is 11 characters, so Reserve(12), CanRead(11) and an
                // advance of 11. The closing '</SHORT-NAME' is 12 characters, so Reserve(13)
                // leaves room for the '>' test after the advance of 12.
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* S */ == 0x0053 && 
                    *(long*)(s.xBuf + s.i + 1) /* SHOR */ == 0x0052004F00480053L && 
                    *(long*)(s.xBuf + s.i + 5) /* T-NA */ == 0x0041004E002D0054L && 
                    *(uint*)(s.xBuf + s.i + 9) /* ME */ == 0x0045004Du && 
                    s.CanRead(11u))
                {
                    s.i += 11;
                    bool m_SHORT_NAME_Found;
                    // The child's result is stored whether or not Found is set. Only the
                    // closing-tag check depends on Found, and when Found is false the cursor stays
                    // where the child's From left it.
                    e.m_SHORT_NAME = IDENTIFIER.From(s, out m_SHORT_NAME_Found);
                    if (m_SHORT_NAME_Found)
                    {
                        s.Reserve(13);
                        // A closing tag with any other name throws through ThrowWrongTag; the
                        // child has to end with the same name it was opened with.
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* SHOR */ != 0x0052004F00480053L || 
                            *(long*)(s.xBuf + s.i + 6) /* T-NA */ != 0x0041004E002D0054L || 
                            *(uint*)(s.xBuf + s.i + 10) /* ME */ != 0x0045004Du)
                            s.ThrowWrongTag("SHORT-NAME");
                        s.i += 12;
                        // A '>' right after the name is consumed directly; any other character is
                        // handed to FindEndBracket.
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                else
                    throw new XmlScanException(Error.NeededTag, "SHORT-NAME", s.iLine);
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "SHORT-NAME-FRAGMENTS";
                // '<SHORT-NAME-FRAGMENTS' is 21 characters: Reserve(22), CanRead(21) and an
                // advance of 21. The closing form needs Reserve(23) and an advance of 22.
                s.Reserve(22);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* S */ == 0x0053 && 
                    *(long*)(s.xBuf + s.i + 1) /* SHOR */ == 0x0052004F00480053L && 
                    *(long*)(s.xBuf + s.i + 5) /* T-NA */ == 0x0041004E002D0054L && 
                    *(long*)(s.xBuf + s.i + 9) /* ME-F */ == 0x0046002D0045004DL && 
                    *(long*)(s.xBuf + s.i + 13) /* RAGM */ == 0x004D004700410052L && 
                    *(long*)(s.xBuf + s.i + 17) /* ENTS */ == 0x00530054004E0045L && 
                    s.CanRead(21u))
                {
                    s.i += 21;
                    bool m_SHORT_NAME_FRAGMENTS_Found;
                    e.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS.From(s, out m_SHORT_NAME_FRAGMENTS_Found);
                    if (m_SHORT_NAME_FRAGMENTS_Found)
                    {
                        s.Reserve(23);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* SHOR */ != 0x0052004F00480053L || 
                            *(long*)(s.xBuf + s.i + 6) /* T-NA */ != 0x0041004E002D0054L || 
                            *(long*)(s.xBuf + s.i + 10) /* ME-F */ != 0x0046002D0045004DL || 
                            *(long*)(s.xBuf + s.i + 14) /* RAGM */ != 0x004D004700410052L || 
                            *(long*)(s.xBuf + s.i + 18) /* ENTS */ != 0x00530054004E0045L)
                            s.ThrowWrongTag("SHORT-NAME-FRAGMENTS");
                        s.i += 22;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "LONG-NAME";
                // '<LONG-NAME' is 10 characters. The final E is checked as a single 16-bit read
                // because the eight-byte read at +5 covers only '-NAM'.
                s.Reserve(11);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* L */ == 0x004C && 
                    *(long*)(s.xBuf + s.i + 1) /* LONG */ == 0x0047004E004F004CL && 
                    *(long*)(s.xBuf + s.i + 5) /* -NAM */ == 0x004D0041004E002DL && 
                    *(ushort*)(s.xBuf + s.i + 9) /* E */ == 0x0045 && 
                    s.CanRead(10u))
                {
                    s.i += 10;
                    bool m_LONG_NAME_Found;
                    e.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.From(s, out m_LONG_NAME_Found);
                    if (m_LONG_NAME_Found)
                    {
                        s.Reserve(12);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* LONG */ != 0x0047004E004F004CL || 
                            *(long*)(s.xBuf + s.i + 6) /* -NAM */ != 0x004D0041004E002DL || 
                            *(ushort*)(s.xBuf + s.i + 10) /* E */ != 0x0045)
                            s.ThrowWrongTag("LONG-NAME");
                        s.i += 11;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "DESC";
                // '<DESC' is 5 characters, and one eight-byte read at +1 covers the whole name.
                // The closing '</DESC' uses Reserve(7) and an advance of 6.
                s.Reserve(6);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* D */ == 0x0044 && 
                    *(long*)(s.xBuf + s.i + 1) /* DESC */ == 0x0043005300450044L && 
                    s.CanRead(5u))
                {
                    s.i += 5;
                    bool m_DESC_Found;
                    e.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.From(s, out m_DESC_Found);
                    if (m_DESC_Found)
                    {
                        s.Reserve(7);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* DESC */ != 0x0043005300450044L)
                            s.ThrowWrongTag("DESC");
                        s.i += 6;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "CATEGORY";
                // '<CATEGORY' is 9 characters, checked by two eight-byte reads at +1 and +5. The
                // closing form uses Reserve(11) and an advance of 10.
                s.Reserve(10);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* C */ == 0x0043 && 
                    *(long*)(s.xBuf + s.i + 1) /* CATE */ == 0x0045005400410043L && 
                    *(long*)(s.xBuf + s.i + 5) /* GORY */ == 0x00590052004F0047L && 
                    s.CanRead(9u))
                {
                    s.i += 9;
                    bool m_CATEGORY_Found;
                    e.m_CATEGORY = CATEGORY_STRING.From(s, out m_CATEGORY_Found);
                    if (m_CATEGORY_Found)
                    {
                        s.Reserve(11);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* CATE */ != 0x0045005400410043L || 
                            *(long*)(s.xBuf + s.i + 6) /* GORY */ != 0x00590052004F0047L)
                            s.ThrowWrongTag("CATEGORY");
                        s.i += 10;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "ADMIN-DATA";
                // '<ADMIN-DATA' is 11 characters. The last two letters are one four-byte read at
                // +9, and the closing form uses Reserve(13) and an advance of 12.
                s.Reserve(12);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* A */ == 0x0041 && 
                    *(long*)(s.xBuf + s.i + 1) /* ADMI */ == 0x0049004D00440041L && 
                    *(long*)(s.xBuf + s.i + 5) /* N-DA */ == 0x00410044002D004EL && 
                    *(uint*)(s.xBuf + s.i + 9) /* TA */ == 0x00410054u && 
                    s.CanRead(11u))
                {
                    s.i += 11;
                    bool m_ADMIN_DATA_Found;
                    e.m_ADMIN_DATA = ADMIN_DATA.From(s, out m_ADMIN_DATA_Found);
                    if (m_ADMIN_DATA_Found)
                    {
                        s.Reserve(13);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* ADMI */ != 0x0049004D00440041L || 
                            *(long*)(s.xBuf + s.i + 6) /* N-DA */ != 0x00410044002D004EL || 
                            *(uint*)(s.xBuf + s.i + 10) /* TA */ != 0x00410054u)
                            s.ThrowWrongTag("ADMIN-DATA");
                        s.i += 12;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "INTRODUCTION";
                // '<INTRODUCTION' is 13 characters, checked by three eight-byte reads at +1, +5
                // and +9. The closing form uses Reserve(15) and an advance of 14.
                s.Reserve(14);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* I */ == 0x0049 && 
                    *(long*)(s.xBuf + s.i + 1) /* INTR */ == 0x00520054004E0049L && 
                    *(long*)(s.xBuf + s.i + 5) /* ODUC */ == 0x004300550044004FL && 
                    *(long*)(s.xBuf + s.i + 9) /* TION */ == 0x004E004F00490054L && 
                    s.CanRead(13u))
                {
                    s.i += 13;
                    bool m_INTRODUCTION_Found;
                    e.m_INTRODUCTION = DOCUMENTATION_BLOCK.From(s, out m_INTRODUCTION_Found);
                    if (m_INTRODUCTION_Found)
                    {
                        s.Reserve(15);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* INTR */ != 0x00520054004E0049L || 
                            *(long*)(s.xBuf + s.i + 6) /* ODUC */ != 0x004300550044004FL || 
                            *(long*)(s.xBuf + s.i + 10) /* TION */ != 0x004E004F00490054L)
                            s.ThrowWrongTag("INTRODUCTION");
                        s.i += 14;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "ANNOTATIONS";
                // '<ANNOTATIONS' is 12 characters: three reads of 4, 4 and 2 characters and a
                // final single-character read at +11.
                s.Reserve(13);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* A */ == 0x0041 && 
                    *(long*)(s.xBuf + s.i + 1) /* ANNO */ == 0x004F004E004E0041L && 
                    *(long*)(s.xBuf + s.i + 5) /* TATI */ == 0x0049005400410054L && 
                    *(uint*)(s.xBuf + s.i + 9) /* ON */ == 0x004E004Fu && 
                    *(ushort*)(s.xBuf + s.i + 11) /* S */ == 0x0053 && 
                    s.CanRead(12u))
                {
                    s.i += 12;
                    bool m_ANNOTATIONS_Found;
                    e.m_ANNOTATIONS = ANNOTATIONS.From(s, out m_ANNOTATIONS_Found);
                    if (m_ANNOTATIONS_Found)
                    {
                        s.Reserve(14);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* ANNO */ != 0x004F004E004E0041L || 
                            *(long*)(s.xBuf + s.i + 6) /* TATI */ != 0x0049005400410054L || 
                            *(uint*)(s.xBuf + s.i + 10) /* ON */ != 0x004E004Fu || 
                            *(ushort*)(s.xBuf + s.i + 12) /* S */ != 0x0053)
                            s.ThrowWrongTag("ANNOTATIONS");
                        s.i += 13;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "VARIATION-POINT";
                // '<VARIATION-POINT' is 16 characters: Reserve(17), CanRead(16) and an advance of
                // 16. The closing '</VARIATION-POINT' uses Reserve(18) and an advance of 17.
                s.Reserve(17);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* V */ == 0x0056 && 
                    *(long*)(s.xBuf + s.i + 1) /* VARI */ == 0x0049005200410056L && 
                    *(long*)(s.xBuf + s.i + 5) /* ATIO */ == 0x004F004900540041L && 
                    *(long*)(s.xBuf + s.i + 9) /* N-PO */ == 0x004F0050002D004EL && 
                    *(uint*)(s.xBuf + s.i + 13) /* IN */ == 0x004E0049u && 
                    *(ushort*)(s.xBuf + s.i + 15) /* T */ == 0x0054 && 
                    s.CanRead(16u))
                {
                    s.i += 16;
                    bool m_VARIATION_POINT_Found;
                    e.m_VARIATION_POINT = VARIATION_POINT.From(s, out m_VARIATION_POINT_Found);
                    if (m_VARIATION_POINT_Found)
                    {
                        s.Reserve(18);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* VARI */ != 0x0049005200410056L || 
                            *(long*)(s.xBuf + s.i + 6) /* ATIO */ != 0x004F004900540041L || 
                            *(long*)(s.xBuf + s.i + 10) /* N-PO */ != 0x004F0050002D004EL || 
                            *(uint*)(s.xBuf + s.i + 14) /* IN */ != 0x004E0049u || 
                            *(ushort*)(s.xBuf + s.i + 16) /* T */ != 0x0054)
                            s.ThrowWrongTag("VARIATION-POINT");
                        s.i += 17;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                // Each test runs once and in this order. A child that appears in the input after
                // one that comes later in this sequence is never matched, and it is left in front
                // of the caller's closing-tag check.
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "INDICATOR-REF";
                // '<INDICATOR-REF' is 14 characters: Reserve(15), CanRead(14) and an advance of
                // 14. The closing form uses Reserve(16) and an advance of 15.
                s.Reserve(15);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* I */ == 0x0049 && 
                    *(long*)(s.xBuf + s.i + 1) /* INDI */ == 0x00490044004E0049L && 
                    *(long*)(s.xBuf + s.i + 5) /* CATO */ == 0x004F005400410043L && 
                    *(long*)(s.xBuf + s.i + 9) /* R-RE */ == 0x00450052002D0052L && 
                    *(ushort*)(s.xBuf + s.i + 13) /* F */ == 0x0046 && 
                    s.CanRead(14u))
                {
                    s.i += 14;
                    bool m_INDICATOR_REF_Found;
                    e.m_INDICATOR_REF = DIAGNOSTIC_INDICATOR_PORT_MAPPINGINDICATOR_REF.From(s, out m_INDICATOR_REF_Found);
                    if (m_INDICATOR_REF_Found)
                    {
                        s.Reserve(16);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* INDI */ != 0x00490044004E0049L || 
                            *(long*)(s.xBuf + s.i + 6) /* CATO */ != 0x004F005400410043L || 
                            *(long*)(s.xBuf + s.i + 10) /* R-RE */ != 0x00450052002D0052L || 
                            *(ushort*)(s.xBuf + s.i + 14) /* F */ != 0x0046)
                            s.ThrowWrongTag("INDICATOR-REF");
                        s.i += 15;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "PROCESS-REF";
                // '<PROCESS-REF' is 12 characters, and its closing '</PROCESS-REF' is 13
                // characters, checked after Reserve(14).
                s.Reserve(13);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* P */ == 0x0050 && 
                    *(long*)(s.xBuf + s.i + 1) /* PROC */ == 0x0043004F00520050L && 
                    *(long*)(s.xBuf + s.i + 5) /* ESS- */ == 0x002D005300530045L && 
                    *(uint*)(s.xBuf + s.i + 9) /* RE */ == 0x00450052u && 
                    *(ushort*)(s.xBuf + s.i + 11) /* F */ == 0x0046 && 
                    s.CanRead(12u))
                {
                    s.i += 12;
                    bool m_PROCESS_REF_Found;
                    e.m_PROCESS_REF = DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF.From(s, out m_PROCESS_REF_Found);
                    if (m_PROCESS_REF_Found)
                    {
                        s.Reserve(14);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* PROC */ != 0x0043004F00520050L || 
                            *(long*)(s.xBuf + s.i + 6) /* ESS- */ != 0x002D005300530045L || 
                            *(uint*)(s.xBuf + s.i + 10) /* RE */ != 0x00450052u || 
                            *(ushort*)(s.xBuf + s.i + 12) /* F */ != 0x0046)
                            s.ThrowWrongTag("PROCESS-REF");
                        s.i += 13;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                s.iTagStack--;
                s.SkipSpaceAndComment();
                s.iTagStack++;
                s.TagStack[s.iTagStack] = "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF";
                // '<SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF' is 42 characters: ten eight-byte
                // reads cover offsets 1 to 40 and one 16-bit read checks the final F at +41. The
                // closing form uses Reserve(44) and an advance of 43.
                s.Reserve(43);
                if (*(ushort*)(s.xBuf + s.i) /* < */ == 0x003C && 
                    *(ushort*)(s.xBuf + s.i + 1) /* S */ == 0x0053 && 
                    *(long*)(s.xBuf + s.i + 1) /* SWC- */ == 0x002D004300570053L && 
                    *(long*)(s.xBuf + s.i + 5) /* SERV */ == 0x0056005200450053L && 
                    *(long*)(s.xBuf + s.i + 9) /* ICE- */ == 0x002D004500430049L && 
                    *(long*)(s.xBuf + s.i + 13) /* DEPE */ == 0x0045005000450044L && 
                    *(long*)(s.xBuf + s.i + 17) /* NDEN */ == 0x004E00450044004EL && 
                    *(long*)(s.xBuf + s.i + 21) /* CY-I */ == 0x0049002D00590043L && 
                    *(long*)(s.xBuf + s.i + 25) /* N-EX */ == 0x00580045002D004EL && 
                    *(long*)(s.xBuf + s.i + 29) /* ECUT */ == 0x0054005500430045L && 
                    *(long*)(s.xBuf + s.i + 33) /* ABLE */ == 0x0045004C00420041L && 
                    *(long*)(s.xBuf + s.i + 37) /* -IRE */ == 0x004500520049002DL && 
                    *(ushort*)(s.xBuf + s.i + 41) /* F */ == 0x0046 && 
                    s.CanRead(42u))
                {
                    s.i += 42;
                    bool m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF_Found;
                    // The element name and the parsed type differ here: the IREF tag is read by
                    // SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.From, matching the type
                    // name ToXmlMembers passes for this slot.
                    e.m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.From(s, out m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF_Found);
                    if (m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF_Found)
                    {
                        s.Reserve(44);
                        if (*(uint*)(s.xBuf + s.i) /* </ */ != 0x002F003Cu || 
                            *(long*)(s.xBuf + s.i + 2) /* SWC- */ != 0x002D004300570053L || 
                            *(long*)(s.xBuf + s.i + 6) /* SERV */ != 0x0056005200450053L || 
                            *(long*)(s.xBuf + s.i + 10) /* ICE- */ != 0x002D004500430049L || 
                            *(long*)(s.xBuf + s.i + 14) /* DEPE */ != 0x0045005000450044L || 
                            *(long*)(s.xBuf + s.i + 18) /* NDEN */ != 0x004E00450044004EL || 
                            *(long*)(s.xBuf + s.i + 22) /* CY-I */ != 0x0049002D00590043L || 
                            *(long*)(s.xBuf + s.i + 26) /* N-EX */ != 0x00580045002D004EL || 
                            *(long*)(s.xBuf + s.i + 30) /* ECUT */ != 0x0054005500430045L || 
                            *(long*)(s.xBuf + s.i + 34) /* ABLE */ != 0x0045004C00420041L || 
                            *(long*)(s.xBuf + s.i + 38) /* -IRE */ != 0x004500520049002DL || 
                            *(ushort*)(s.xBuf + s.i + 42) /* F */ != 0x0046)
                            s.ThrowWrongTag("SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF");
                        s.i += 43;
                        if (*(ushort*)(s.xBuf + s.i) /* > */ == 0x003E)
                            s.i++;
                        else
                            s.FindEndBracket();
                    }
                }
                // After the last child, and after skipping space and comments, the cursor is where
                // this element's closing tag should start. bScanEndTag = true tells the caller to
                // match it.
                s.iTagStack--;
                s.SkipSpaceAndComment();
            }
            else
                s.SkipSpaceAndComment();
            // Both branches return e. Fields whose elements were absent stay null, and a ToXml
            // call on the result leaves those elements out.
            return e;
        }
    #endregion
    }
}
