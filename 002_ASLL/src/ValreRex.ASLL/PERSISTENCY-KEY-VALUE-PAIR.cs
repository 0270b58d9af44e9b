/*
 * Reads and writes one PERSISTENCY-KEY-VALUE-PAIR XML element. WriteXml emits a start tag with
 * optional S, T and UUID attributes, then each non-null child element in a fixed order, and ToXml
 * adds a line break after it. FromXml(string) opens a native scanner over the text and passes it
 * to the scanner overload. That overload reads the attributes in any order, then reads the
 * children in the same order WriteXml writes them, handing each child to its own type's FromXml.
 * Both directions use the same instance fields, and the scanner carries the read position and
 * parse stack through the nested calls.
 */
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_PAIR;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_KEY_VALUE_PAIR : ARIdentifiable
    {
        #region Member Data

        /// <summary>
        /// Optional SHORT-NAME-FRAGMENTS child. Null means the element is absent on read, and
        /// WriteXml leaves it out.
        /// </summary>
        protected PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// UPDATE-STRATEGY child, set by FromXml only when that element is present in its expected
        /// position.
        /// </summary>
        protected PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM m_UPDATE_STRATEGY;

        /// <summary>
        /// INIT-VALUE child. It stays null when the element is absent.
        /// </summary>
        protected PERSISTENCY_KEY_VALUE_PAIRINIT_VALUE m_INIT_VALUE;

        /// <summary>
        /// VALUE-DATA-TYPE-REF child, the last element both read and written.
        /// </summary>
        protected PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF m_VALUE_DATA_TYPE_REF;

        #endregion // Member Data


        #region Properties

        /// <summary>
        /// Plain accessors with no checks. Whatever is set here is what WriteXml emits, and null
        /// suppresses the element.
        /// </summary>
        public PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM UPDATE_STRATEGY
        {
            get
            {
                return m_UPDATE_STRATEGY;
            }
            set
            {
                m_UPDATE_STRATEGY = value;
            }
        }

        public PERSISTENCY_KEY_VALUE_PAIRINIT_VALUE INIT_VALUE
        {
            get
            {
                return m_INIT_VALUE;
            }
            set
            {
                m_INIT_VALUE = value;
            }
        }

        public PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF VALUE_DATA_TYPE_REF
        {
            get
            {
                return m_VALUE_DATA_TYPE_REF;
            }
            set
            {
                m_VALUE_DATA_TYPE_REF = value;
            }
        }

        #endregion // Properties


        #region Methods

        #region ToXml()

        /// <summary>
        /// Writes the whole element through WriteXml and then appends a CR LF, which WriteXml does
        /// not add itself.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before anything is appended to the writer.
            RuntimeGuard.Check();

            this.WriteXml(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element with its attributes and children but without the trailing line break
        /// that ToXml adds.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start tag size before reserving space: each present attribute string
            // counts 8 per character. Example: a 26-character tag, S null, T of length 2 and UUID
            // null gives 5+26+5 = 36, +0, +5+16 = 57, +8 = 65, +38 = 103.
            int iTagLength = 5 + sTag.Length + 5;
            iTagLength += null == m_S ? 0 : m_S.Length * 8;
            iTagLength += 5 + (null == m_T ? 0 : m_T.Length * 8);
            iTagLength += 8 + (null == m_UUID ? 0 : m_UUID.Length * 8);
            iTagLength += 26 + 12;

            // Reserves space once for the start tag and attributes. Child elements are appended
            // afterwards by their own ToXml calls.
            sbXml.Reserve((uint)iTagLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // Adds xsi:type only when the caller's expected type name differs from this type, for
            // example when the element is written under a tag declared with another type.
            if (sType != "PERSISTENCY-KEY-VALUE-PAIR")
                sbXml.Append(" xsi:type=\"PERSISTENCY-KEY-VALUE-PAIR\"");
            // Each attribute is written only when non-null. An empty string still produces S=""
            // and is passed through AppendAttributeValue like any other value.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttributeValue(m_S);
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttributeValue(m_T);
                sbXml.Append('"');
            }
            if (null != m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendAttributeValue(m_UUID);
                sbXml.Append('"');
            }
            // Closes the start tag and breaks the line, so the first child begins on a new line.
            sbXml.Append('>', '\r', '\n');

            // Children follow in the same order that FromXml expects them, and null ones are
            // skipped. FromXml requires SHORT-NAME, so m_SHORT_NAME must be set for the output to
            // read back.
            if (null != m_SHORT_NAME)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // Some children are written with a tag only and no type name. Those ToXml overloads
            // take two arguments.
            if (null != m_SHORT_NAME_FRAGMENTS)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (null != m_LONG_NAME)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (null != m_DESC)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (null != m_CATEGORY)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (null != m_ADMIN_DATA)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (null != m_INTRODUCTION)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (null != m_ANNOTATIONS)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // Written between ANNOTATIONS and INIT-VALUE, matching the order in which FromXml
            // tests for it.
            if (null != m_UPDATE_STRATEGY)
                m_UPDATE_STRATEGY.ToXml(sbXml, "UPDATE-STRATEGY", "PERSISTENCY-ELEMENT-LEVEL-UPDATE-STRATEGY-ENUM");
            if (null != m_INIT_VALUE)
                m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE");
            if (null != m_VALUE_DATA_TYPE_REF)
                m_VALUE_DATA_TYPE_REF.ToXml(sbXml, "VALUE-DATA-TYPE-REF", "PERSISTENCY-KEY-VALUE-PAIRVALUE-DATA-TYPE-REF");

            // Closes whatever tag name the caller passed in, so the end tag always matches the
            // start tag written above.
            sbXml.AppendEndTag(sTag);
        }

        #endregion // ToXml()


        #region FromXml(string sXml)

        /// <summary>
        /// This is the FromXml Method for PERSISTENCY_KEY_VALUE_PAIR
        /// </summary>
        /// <param name="sXml">This is the XML string that represents the PERSISTENCY_KEY_VALUE_PAIR ASLL type</param>
        /// <returns>This method returns an object of type PERSISTENCY_KEY_VALUE_PAIR</returns>
        public static PERSISTENCY_KEY_VALUE_PAIR FromXml(string sXml)
        {
            // Runs before the scanner is created, so it precedes any parsing.
            RuntimeGuard.Check();
            unsafe {
                // The scanner covers the whole string and is given the expected root name. The
                // using block disposes it even if parsing throws.
                using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PERSISTENCY-KEY-VALUE-PAIR", false)) {
                    bool bScanEndTag;
                    // The end-tag flag is not needed at top level and is discarded. Only the built
                    // object is returned.
                    return FromXml(scanner, out bScanEndTag);
                }
            }
        }

        /// <summary>
        /// This is the FromXml Method for PERSISTENCY_KEY_VALUE_PAIR
        /// </summary>
        /// <param name="scanner">This is the scanner positioned behind the start tag name of the PERSISTENCY_KEY_VALUE_PAIR ASLL type</param>
        /// <param name="bScanEndTag">Set to true if the element has contents and an end tag</param>
        /// <returns>This method returns an object of type PERSISTENCY_KEY_VALUE_PAIR</returns>
        internal unsafe static PERSISTENCY_KEY_VALUE_PAIR FromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            // Starts from a default instance. Every field not matched below stays null.
            PERSISTENCY_KEY_VALUE_PAIR obj = new PERSISTENCY_KEY_VALUE_PAIR();

            // Track which known attributes were already seen, so that a repeat can be reported.
            bool bGotS = false;
            bool bGotT = false;
            bool bGotUUID = false;

            // One pass per attribute. The loop ends only at the break on the start tag's end, or
            // when a scanner call throws.
            while (true) {
                scanner.SkipWS();

                //"S="
                scanner.EnsurePartialBufferAvailable(5);
                // m_sParsingTag names the attribute being tested. It changes before each test and
                // is reset to null after the loop.
                scanner.m_sParsingTag = "S";
                // Reads two UTF-16 characters at once as a uint and compares them with the
                // constant. The 5 characters ensured above cover this test and the longer UUID
                // test. On a match, the offset moves past both characters so that
                // ScanAttributeStringValue starts at the value.
                if (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 3997779u) {
                    scanner.m_BufferOffset += 2;

                    // A second S attribute throws instead of overwriting the first value.
                    if (bGotS)
                        throw new XmlScanException(Error.DuplicateAttributeIgnored, "S", scanner.m_ContextString);

                    // The attribute value is stored as the string the scanner returns.
                    obj.m_S = scanner.ScanAttributeStringValue();

                    bGotS = true;
                } else {
                    //"T="
                    scanner.m_sParsingTag = "T";
                    // Same two-character uint test as for S, with its own constant.
                    if (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 3997780u) {
                        scanner.m_BufferOffset += 2;

                        // A repeated T attribute throws in the same way as a repeated S.
                        if (bGotT)
                            throw new XmlScanException(Error.DuplicateAttributeIgnored, "T", scanner.m_ContextString);

                        obj.m_T = scanner.ScanAttributeStringValue();

                        bGotT = true;
                    } else {
                        //"UUID="
                        scanner.m_sParsingTag = "UUID";
                        // Checks one character first as a cheap rejection. It then subtracts the
                        // expected constant from the first four characters read as a long, and ORs
                        // that with the fifth character's difference. The result is zero only when
                        // all five match, and the offset then advances by 5.
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 85 &&
                            0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 19140611954507861L | (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) - 61))) {
                            scanner.m_BufferOffset += 5;

                            // Duplicate UUID attributes throw, as with S and T.
                            if (bGotUUID)
                                throw new XmlScanException(Error.DuplicateAttributeIgnored, "UUID", scanner.m_ContextString);

                            obj.m_UUID = scanner.ScanAttributeStringValue();

                            bGotUUID = true;
                        } else {
                            //ch == ">" or "/>"
                            if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62 ||
                                *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 47 && *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) == 62) {

                                // Leaves the terminator unconsumed. The code after the loop
                                // decides whether the element was closed with content following or
                                // was self-closed.
                                break;
                            }

                            //Skip this attribute
                            scanner.SkipAttribute();
                        }
                    }
                }
            }

            // Clears the attribute context once all attributes are read.
            scanner.m_sParsingTag = null;

            // Defaults to expecting content. It stays true when the plain terminator is consumed;
            // otherwise ScanIfEndTagSlash decides. When false, no children are read, and the
            // caller does not look for a closing tag.
            bScanEndTag = true;

            //if (ch != "/")
            if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                scanner.m_BufferOffset++;   //Consume the ">"
            else
                bScanEndTag = scanner.ScanIfEndTagSlash();

            // Children are tested once each, in the order written here. Each child's name is
            // pushed on the parse stack while it is tried, and popped afterwards whether or not
            // the child matched.
            if (bScanEndTag) {
                //"SHORT-NAME"
                scanner.SkipWS();
                // Increment-then-store puts the current name at index m_iParseStackLength. The
                // decrement after the test restores the previous depth.
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "SHORT-NAME";
                // The test below reads 11 characters, and one more is requested so that the
                // character after the tag name is buffered too.
                scanner.EnsurePartialBufferAvailable(12);
                // Checks the first character and the character at offset 4 before the wide
                // comparison. That comparison subtracts constants from long and uint chunks and
                // ORs the differences, which gives zero only if every chunk matches. A failed
                // match throws MissingElement, because SHORT-NAME is the one required child.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 82 &&
                    0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 23081287397408851L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 5) - 18296208496590932L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 9) - 4522061u)) && scanner.CheckAvailable(11)) {
                    // Moves to just behind the tag name, which is where the scanner overload of
                    // each child's FromXml expects to begin.
                    scanner.m_BufferOffset += 11;

                    bool bScanEndTag_;
                    // The child parses its own attributes and content. Its flag says whether a
                    // closing tag follows.
                    obj.m_SHORT_NAME = IDENTIFIER.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</SHORT-NAME>"
                        scanner.EnsurePartialBufferAvailable(13);
                        // Checks the closing tag with the same subtract-and-OR pattern, over 12
                        // characters starting at the current offset. Any difference throws through
                        // ThrowInvalidClosingTag.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 23081287397408851L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 6) - 18296208496590932L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 10) - 4522061u)))
                            scanner.ThrowInvalidClosingTag("SHORT-NAME");

                        // Steps over the closing tag name. Then either the terminator is consumed
                        // directly or SkipToTagEnd moves past the rest of the tag.
                        scanner.m_BufferOffset += 12;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                } else
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", scanner.m_ContextString);
                // Pops SHORT-NAME before the optional children are tried.
                scanner.m_iParseStackLength--;
                //"SHORT-NAME-FRAGMENTS"
                scanner.SkipWS();
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "SHORT-NAME-FRAGMENTS";
                // 22 characters ensured: the test reads 21, the tag opener plus a 20-character
                // name.
                scanner.EnsurePartialBufferAvailable(22);
                // Optional child. If the test fails, nothing is consumed, the field stays null,
                // and the next element test starts at the same position.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 82 &&
                    0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 23081287397408851L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 5) - 18296208496590932L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 9) - 19703441647796301L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 13) - 21673878153658450L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 17) - 23362783849349189L) && scanner.CheckAvailable(21)) {
                    scanner.m_BufferOffset += 21;

                    bool bScanEndTag_;
                    // The child type parses its own content from just behind the tag name.
                    obj.m_SHORT_NAME_FRAGMENTS = PERSISTENCY_KEY_VALUE_PAIRSHORT_NAME_FRAGMENTS.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</SHORT-NAME-FRAGMENTS>"
                        scanner.EnsurePartialBufferAvailable(23);
                        // The closing tag must match across all its chunks, or
                        // ThrowInvalidClosingTag is raised.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 23081287397408851L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 6) - 18296208496590932L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 10) - 19703441647796301L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 14) - 21673878153658450L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 18) - 23362783849349189L))
                            scanner.ThrowInvalidClosingTag("SHORT-NAME-FRAGMENTS");

                        scanner.m_BufferOffset += 22;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                }
                // Popped whether or not SHORT-NAME-FRAGMENTS was present.
                scanner.m_iParseStackLength--;
                //"LONG-NAME"
                scanner.SkipWS();
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "LONG-NAME";
                // The test reads 10 characters, the opener plus the 9-character name. One extra is
                // buffered.
                scanner.EnsurePartialBufferAvailable(11);
                // Same pattern as above: two single-character checks, then OR'd chunk differences.
                // Here the final chunk is a single character.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 71 &&
                    0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 19985058359083084L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 5) - 21673852384706605L | (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 9) - 69)) && scanner.CheckAvailable(10)) {
                    scanner.m_BufferOffset += 10;

                    bool bScanEndTag_;
                    // LONG-NAME is read as MULTILANGUAGE_LONG_NAME, the same type that WriteXml
                    // names for it.
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</LONG-NAME>"
                        scanner.EnsurePartialBufferAvailable(12);
                        // The closing-tag comparison spans 11 characters, and the offset then
                        // advances by 11.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 19985058359083084L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 6) - 21673852384706605L | (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 10) - 69)))
                            scanner.ThrowInvalidClosingTag("LONG-NAME");

                        scanner.m_BufferOffset += 11;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                }
                // Pops LONG-NAME before DESC is tried.
                scanner.m_iParseStackLength--;
                //"DESC"
                scanner.SkipWS();
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "DESC";
                // The shortest tag here: 5 characters are read and 6 ensured.
                scanner.EnsurePartialBufferAvailable(6);
                // The four name characters after the opener fit in one long, so a single
                // subtraction compared to zero covers them.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 67 &&
                    0 == *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 18859179926421572L && scanner.CheckAvailable(5)) {
                    scanner.m_BufferOffset += 5;

                    bool bScanEndTag_;
                    // DESC is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</DESC>"
                        scanner.EnsurePartialBufferAvailable(7);
                        // A closing tag of 6 characters is checked as a uint plus one long.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 18859179926421572L))
                            scanner.ThrowInvalidClosingTag("DESC");

                        scanner.m_BufferOffset += 6;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                }
                // Pops DESC.
                scanner.m_iParseStackLength--;
                //"CATEGORY"
                scanner.SkipWS();
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "CATEGORY";
                // The test reads 9 characters for CATEGORY, and 10 are buffered.
                scanner.EnsurePartialBufferAvailable(10);
                // Two longs cover the eight name characters after the opener.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 69 &&
                    0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 19422134174548035L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 5) - 25051625119744071L) && scanner.CheckAvailable(9)) {
                    scanner.m_BufferOffset += 9;

                    bool bScanEndTag_;
                    // CATEGORY content is parsed as CATEGORY_STRING.
                    obj.m_CATEGORY = CATEGORY_STRING.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</CATEGORY>"
                        scanner.EnsurePartialBufferAvailable(11);
                        // Checks 10 closing-tag characters, then advances past them.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 19422134174548035L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 6) - 25051625119744071L))
                            scanner.ThrowInvalidClosingTag("CATEGORY");

                        scanner.m_BufferOffset += 10;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                }
                // Pops CATEGORY.
                scanner.m_iParseStackLength--;
                //"ADMIN-DATA"
                scanner.SkipWS();
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "ADMIN-DATA";
                // ADMIN-DATA has the same length as SHORT-NAME, so the same 12-character buffer is
                // requested.
                scanner.EnsurePartialBufferAvailable(12);
                // The chunk layout matches the SHORT-NAME test but uses different constants.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 73 &&
                    0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 20548004016816193L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 5) - 18296165546917966L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 9) - 4259924u)) && scanner.CheckAvailable(11)) {
                    scanner.m_BufferOffset += 11;

                    bool bScanEndTag_;
                    // Fully qualified, since the property and type share the name ADMIN_DATA.
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</ADMIN-DATA>"
                        scanner.EnsurePartialBufferAvailable(13);
                        // Closing-tag check over 12 characters.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 20548004016816193L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 6) - 18296165546917966L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 10) - 4259924u)))
                            scanner.ThrowInvalidClosingTag("ADMIN-DATA");

                        scanner.m_BufferOffset += 12;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                }
                // Pops ADMIN-DATA.
                scanner.m_iParseStackLength--;
                //"INTRODUCTION"
                scanner.SkipWS();
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "INTRODUCTION";
                // 14 characters ensured for a 13-character test.
                scanner.EnsurePartialBufferAvailable(14);
                // Three longs cover the 12 name characters after the opener.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 82 &&
                    0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 23081308872638537L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 5) - 18859188516290639L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 9) - 21955387490631764L) && scanner.CheckAvailable(13)) {
                    scanner.m_BufferOffset += 13;

                    bool bScanEndTag_;
                    // Parsed as DOCUMENTATION_BLOCK, the type WriteXml names for INTRODUCTION.
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</INTRODUCTION>"
                        scanner.EnsurePartialBufferAvailable(15);
                        // Checks the closing tag, then advances 14 characters.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 23081308872638537L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 6) - 18859188516290639L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 10) - 21955387490631764L))
                            scanner.ThrowInvalidClosingTag("INTRODUCTION");

                        scanner.m_BufferOffset += 14;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                }
                // Pops INTRODUCTION.
                scanner.m_iParseStackLength--;
                //"ANNOTATIONS"
                scanner.SkipWS();
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "ANNOTATIONS";
                // 13 characters ensured for a 12-character test.
                scanner.EnsurePartialBufferAvailable(13);
                // The name ends with a uint and then a single character, so every character of the
                // 11-character name is compared.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 79 &&
                    0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 22236858172702785L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 5) - 20548034081390676L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 9) - 5111887u) | (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 11) - 83)) && scanner.CheckAvailable(12)) {
                    scanner.m_BufferOffset += 12;

                    bool bScanEndTag_;
                    // Qualified for the same reason as ADMIN_DATA.
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</ANNOTATIONS>"
                        scanner.EnsurePartialBufferAvailable(14);
                        // Closing-tag check over 13 characters.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 22236858172702785L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 6) - 20548034081390676L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 10) - 5111887u) | (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 12) - 83)))
                            scanner.ThrowInvalidClosingTag("ANNOTATIONS");

                        scanner.m_BufferOffset += 13;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                }
                // Pops ANNOTATIONS.
                scanner.m_iParseStackLength--;
                //"UPDATE-STRATEGY"
                scanner.SkipWS();
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "UPDATE-STRATEGY";
                // 17 characters ensured for a 16-character test.
                scanner.EnsurePartialBufferAvailable(17);
                // The chunks are three longs, a uint and one character, covering the 15-character
                // name after the opener.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 65 &&
                    0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 18296165549211733L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 5) - 23362616345034836L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 9) - 23644177221943380L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 13) - 4653125u) | (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 15) - 89)) && scanner.CheckAvailable(16)) {
                    scanner.m_BufferOffset += 16;

                    bool bScanEndTag_;
                    // The enum wrapper type parses its own text content.
                    obj.m_UPDATE_STRATEGY = PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</UPDATE-STRATEGY>"
                        scanner.EnsurePartialBufferAvailable(18);
                        // Closing-tag check over 17 characters, with the offset then advanced by
                        // that amount.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 18296165549211733L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 6) - 23362616345034836L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 10) - 23644177221943380L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 14) - 4653125u) | (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 16) - 89)))
                            scanner.ThrowInvalidClosingTag("UPDATE-STRATEGY");

                        scanner.m_BufferOffset += 17;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                }
                // Pops UPDATE-STRATEGY.
                scanner.m_iParseStackLength--;
                //"INIT-VALUE"
                scanner.SkipWS();
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "INIT-VALUE";
                // INIT-VALUE needs the same 12-character buffer as the other 10-character names.
                scanner.EnsurePartialBufferAvailable(12);
                // Two longs and a uint cover the name after the opener.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 84 &&
                    0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 23644211581419593L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 5) - 21392377408520237L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 9) - 4522069u)) && scanner.CheckAvailable(11)) {
                    scanner.m_BufferOffset += 11;

                    bool bScanEndTag_;
                    // The content is parsed by the type specific to this element's INIT-VALUE.
                    obj.m_INIT_VALUE = PERSISTENCY_KEY_VALUE_PAIRINIT_VALUE.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</INIT-VALUE>"
                        scanner.EnsurePartialBufferAvailable(13);
                        // Closing-tag check over 12 characters.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 23644211581419593L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 6) - 21392377408520237L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 10) - 4522069u)))
                            scanner.ThrowInvalidClosingTag("INIT-VALUE");

                        scanner.m_BufferOffset += 12;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                }
                // Pops INIT-VALUE.
                scanner.m_iParseStackLength--;
                //"VALUE-DATA-TYPE-REF"
                scanner.SkipWS();
                scanner.m_iParseStackLength++;
                scanner.m_asParseStack[scanner.m_iParseStackLength] = "VALUE-DATA-TYPE-REF";
                // 21 characters ensured for the 20-character test.
                scanner.EnsurePartialBufferAvailable(21);
                // Four longs, a uint and one character cover the 19-character name.
                if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 60 &&
                    *((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 4) == 85 &&
                    0 == (*(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 1) - 23925699442180182L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 5) - 18296165546917957L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 9) - 23644091321483348L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 13) - 12666670309965913L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 17) - 4522066u) | (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 19) - 70)) && scanner.CheckAvailable(20)) {
                    scanner.m_BufferOffset += 20;

                    bool bScanEndTag_;
                    // The reference type parses its own attributes and content.
                    obj.m_VALUE_DATA_TYPE_REF = PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF.FromXml(scanner, out bScanEndTag_);

                    if (bScanEndTag_) {
                        //"</VALUE-DATA-TYPE-REF>"
                        scanner.EnsurePartialBufferAvailable(22);
                        // Closing-tag check over 21 characters.
                        if (0 != ((*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) - 3080252u) | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 2) - 23925699442180182L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 6) - 18296165546917957L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 10) - 23644091321483348L | *(long*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 14) - 12666670309965913L | (*(uint*)((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 18) - 4522066u) | (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset + 20) - 70)))
                            scanner.ThrowInvalidClosingTag("VALUE-DATA-TYPE-REF");

                        scanner.m_BufferOffset += 21;
                        if (*((ushort*)scanner.m_CharArrayPtr + scanner.m_BufferOffset) == 62)
                            scanner.m_BufferOffset++;   //Consume the ">"
                        else
                            scanner.SkipToTagEnd();
                    }
                }
                // Final pop, returning the parse stack to the depth it had on entry. Whitespace is
                // then skipped so the caller starts at the next markup.
                scanner.m_iParseStackLength--;
                scanner.SkipWS();
            } else {
                // A self-closed element has no children. Only the whitespace after it is skipped.
                scanner.SkipWS();
            }

            // Returns with the scanner after the last child. bScanEndTag tells the caller whether
            // to expect this element's closing tag.
            return obj;
        }

        #endregion // FromXml()


        #region Constructor

        /// <summary>
        /// Leaves every field at its default. FromXml fills in the fields it finds.
        /// </summary>
        public PERSISTENCY_KEY_VALUE_PAIR()
        {
        }

        #endregion // Constructor


        #endregion // Methods
    }
}
