/*
 * Reads and writes one CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE XML element. The class holds eleven
 * child values of its own next to attribute and child fields it inherits from ARATPBluePrint, and
 * each is null when its element is absent. ToXml writes a start tag with the optional S, T and
 * UUID attributes, then every non-null child in a fixed order, handing each one to that child's
 * own ToXml. FromXml wraps the text in an XmlScanner, and FromXml_internal walks it with raw
 * character pointers: attributes in any order first, then children one slot at a time in the same
 * fixed order, each handed to the child type's FromXml_internal. The writer and the reader share
 * that child order and the tag strings, so a change to one must be made in the other too.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE;
namespace ValreRex.ASLL
{
    using System.Collections;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Besides its own eleven slots, the class reads and writes the inherited fields m_S, m_T,
    /// m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION,
    /// m_ANNOTATIONS and m_SHORT_NAME_PATTERN directly. The fixed child order in both directions
    /// therefore mixes inherited and local slots.
    /// </summary>
    public class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE : ARATPBluePrint
    {
        # region Fields

        /// <summary>
        /// Content of SHORT-NAME-FRAGMENTS, written and read right after SHORT-NAME. Like every
        /// slot here, null means the element is left out when writing and was absent when reading.
        /// </summary>
        protected CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Content of BLUEPRINT-POLICYS, which sits between the inherited ANNOTATIONS and
        /// SHORT-NAME-PATTERN slots in both directions.
        /// </summary>
        protected CUSTOM_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

        /// <summary>
        /// Content of VARIATION-POINT, the slot right after SHORT-NAME-PATTERN.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Content of SW-DATA-DEF-PROPS, the slot right after VARIATION-POINT.
        /// </summary>
        protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;

        /// <summary>
        /// Stored under the tag ARRAY-SIZE but written with the type name
        /// POSITIVE-INTEGER-VALUE-VARIATION-POINT, so the field name, the tag and the type name
        /// differ here.
        /// </summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_ARRAY_SIZE;

        /// <summary>
        /// Content of HEADER-FILE, kept as a STRING element object and written with the type name
        /// STRING.
        /// </summary>
        protected STRING m_HEADER_FILE;

        /// <summary>
        /// Wrapper for the NAMESPACES child. Like the other wrapper types here, it is written with
        /// the two-argument ToXml that takes no type name.
        /// </summary>
        protected CUSTOM_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES m_NAMESPACES;

        /// <summary>
        /// Wrapper for SUB-ELEMENTS, read and written between NAMESPACES and TEMPLATE-ARGUMENTS.
        /// </summary>
        protected CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS m_SUB_ELEMENTS;

        /// <summary>
        /// Wrapper for TEMPLATE-ARGUMENTS, the slot before TYPE-EMITTER.
        /// </summary>
        protected CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS m_TEMPLATE_ARGUMENTS;

        /// <summary>
        /// Content of TYPE-EMITTER, written with the type name NMTOKEN-STRING.
        /// </summary>
        protected NMTOKEN_STRING m_TYPE_EMITTER;

        /// <summary>
        /// Content of TYPE-REFERENCE-REF, the last child slot in both ToXml_internal and
        /// FromXml_internal.
        /// </summary>
        protected CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF m_TYPE_REFERENCE_REF;

        # endregion
        # region Properties

        /// <summary>
        /// The accessors store and return the field object itself, with no check. Assigning null
        /// drops that element from the next ToXml output.
        /// </summary>
        public CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }

            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public CUSTOM_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get
            {
                return this.m_BLUEPRINT_POLICYS;
            }

            set
            {
                this.m_BLUEPRINT_POLICYS = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }

            set
            {
                this.m_VARIATION_POINT = value;
            }
        }

        public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
        {
            get
            {
                return this.m_SW_DATA_DEF_PROPS;
            }

            set
            {
                this.m_SW_DATA_DEF_PROPS = value;
            }
        }

        public POSITIVE_INTEGER_VALUE_VARIATION_POINT ARRAY_SIZE
        {
            get
            {
                return this.m_ARRAY_SIZE;
            }

            set
            {
                this.m_ARRAY_SIZE = value;
            }
        }

        public STRING HEADER_FILE
        {
            get
            {
                return this.m_HEADER_FILE;
            }

            set
            {
                this.m_HEADER_FILE = value;
            }
        }

        public CUSTOM_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES NAMESPACES
        {
            get
            {
                return this.m_NAMESPACES;
            }

            set
            {
                this.m_NAMESPACES = value;
            }
        }

        public CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS SUB_ELEMENTS
        {
            get
            {
                return this.m_SUB_ELEMENTS;
            }

            set
            {
                this.m_SUB_ELEMENTS = value;
            }
        }

        public CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS TEMPLATE_ARGUMENTS
        {
            get
            {
                return this.m_TEMPLATE_ARGUMENTS;
            }

            set
            {
                this.m_TEMPLATE_ARGUMENTS = value;
            }
        }

        public NMTOKEN_STRING TYPE_EMITTER
        {
            get
            {
                return this.m_TYPE_EMITTER;
            }

            set
            {
                this.m_TYPE_EMITTER = value;
            }
        }

        public CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF TYPE_REFERENCE_REF
        {
            get
            {
                return this.m_TYPE_REFERENCE_REF;
            }

            set
            {
                this.m_TYPE_REFERENCE_REF = value;
            }
        }

        # endregion
        # region Methods

        /// <summary>
        /// Public write entry point. RuntimeGuard.Check runs first, then ToXml_internal writes the
        /// whole element, and a CRLF is added after the end tag. sTag is the element name to write;
        /// sType is the type name the caller expects in that position.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            this.ToXml_internal(sbXml, sTag, sType);
            sbXml.Add("\r\n");
        }

        /// <summary>
        /// Writes the start tag, attributes, children and end tag, but no line break after the end
        /// tag; ToXml adds that. It expects sTag to be non-null, because sTag.Length is read at
        /// once.
        /// </summary>
        internal void ToXml_internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space the start tag and its attributes need: fixed overheads plus the
            // tag length plus eight units per character of each attribute value present. Example:
            // sTag "ELEMENT" (7), S and T null, a 36-character UUID gives 5+7+5+0+5+0+8+288+35+12
            // = 365.
            int n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
                35 + 12;
            // Capacity is reserved once, before anything is appended. Child output is not counted
            // here; each child's ToXml handles its own output.
            sbXml.EnsureCapacity((uint)n);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's own. A call with sType "CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE"
            // writes plain <tag; any other sType, such as a base type name, adds the attribute.
            if (sType != "CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE")
            {
                sbXml.Add(" xsi:type=\"CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE\"");
            }

            // Attributes are written only when non-null, always in the order S, T, UUID, and their
            // values pass through AddEsc. An empty string is not null, so it still produces S="".
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEsc(m_S);
                sbXml.Add('"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEsc(m_T);
                sbXml.Add('"');
            }

            if (m_UUID != null)
            {
                sbXml.Add(" UUID=\"");
                sbXml.AddEsc(m_UUID);
                sbXml.Add('"');
            }

            // The start tag is always closed with '>' and a CRLF, even when no child follows. In
            // that case the reader takes its content branch.
            sbXml.Add(">\r\n");
            // Round-tripping through FromXml needs m_SHORT_NAME set. Whenever the start tag ends
            // in '>', the reader throws MissingTag unless the content begins with SHORT-NAME.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // Wrapper children (fragments, annotations, blueprint policies, namespaces,
            // sub-elements, template arguments) take only the tag name. The other children also
            // get the type name to compare for xsi:type.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // BLUEPRINT-POLICYS is written after the inherited ANNOTATIONS and before
            // SHORT-NAME-PATTERN, matching the slot order in FromXml_internal.
            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }

            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_SW_DATA_DEF_PROPS != null)
            {
                m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
            }

            // The tag ARRAY-SIZE is paired with the type name
            // POSITIVE-INTEGER-VALUE-VARIATION-POINT, mirroring the type FromXml_internal uses for
            // this slot.
            if (m_ARRAY_SIZE != null)
            {
                m_ARRAY_SIZE.ToXml(sbXml, "ARRAY-SIZE", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }

            if (m_HEADER_FILE != null)
            {
                m_HEADER_FILE.ToXml(sbXml, "HEADER-FILE", "STRING");
            }

            if (m_NAMESPACES != null)
            {
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }

            if (m_SUB_ELEMENTS != null)
            {
                m_SUB_ELEMENTS.ToXml(sbXml, "SUB-ELEMENTS");
            }

            if (m_TEMPLATE_ARGUMENTS != null)
            {
                m_TEMPLATE_ARGUMENTS.ToXml(sbXml, "TEMPLATE-ARGUMENTS");
            }

            // TYPE-EMITTER and TYPE-REFERENCE-REF come last, in that order, as in the reader.
            if (m_TYPE_EMITTER != null)
            {
                m_TYPE_EMITTER.ToXml(sbXml, "TYPE-EMITTER", "NMTOKEN-STRING");
            }

            if (m_TYPE_REFERENCE_REF != null)
            {
                // The type name passed here is the generated child class name in hyphenated form,
                // so an xsi:type is only written if that child's ToXml compares it against a
                // different name.
                m_TYPE_REFERENCE_REF.ToXml(sbXml, "TYPE-REFERENCE-REF", "CUSTOM-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF");
            }

            // The end tag uses the same caller-supplied sTag as the start tag, so open and close
            // always match.
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete string whose root element is expected to be
        /// CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE. RuntimeGuard.Check runs first, as in ToXml.
        /// </summary>
        public static CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE FromXml(string sXml)
        {
            RuntimeGuard.Check();

            // The scanner lives only for this call; the using block disposes it after
            // FromXml_internal returns.
            using (XmlScanner st = new XmlScanner(sXml, "CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE", false))
            {
                // The flag telling whether an end tag was scanned matters only to nested callers,
                // so the top level discards it.
                bool bTmp;
                return FromXml_internal(st, out bTmp);
            }
        }

        /// <summary>
        /// Parses attributes and children starting at the scanner's cursor. Nested callers first
        /// move the cursor past '&lt;' and the tag name. bScanEndTag tells the caller whether a
        /// closing tag must still be matched: it is true when the start tag ended in '&gt;', and
        /// otherwise it is whatever ScanEndTag returns. Every child-reading step below relies on
        /// that same contract from the child types.
        /// </summary>
        internal static unsafe CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE FromXml_internal(XmlScanner st, out bool bScanEndTag)
        {
            // Every slot stays null unless its element or attribute is found below.
            CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE item = new CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE();
            char* p;

            // Local tags
            bool bScan_S = false;
            bool bScan_T = false;
            bool bScan_UUID = false;

            while (true)
            {
                // Each pass handles one attribute or ends the tag. Whitespace is skipped first, so
                // probes always start at a name.
                st.SkipWhiteSpace();

                // Five characters are the longest probe in this loop, "UUID=". Ensuring them
                // before the raw reads keeps the pointer reads inside the buffer.
                st.EnsureBufferLength(5);
                p = st.P + st.C;
                // HelpMsg is set before each test, so a DuplicateTag exception raised in that
                // branch names the attribute concerned.
                st.HelpMsg = "S";
                // A 32-bit read compares two UTF-16 characters at once, 'S' and '=' together. So
                // "SX=" or "S =" does not match here and falls through to SkipUnknownAttribute.
                if (*(uint*)p == 0x003D0053u /* S= */)
                {
                    // The cursor moves past "S=", so ScanAttribute starts right after the '='.
                    st.C += 2;
                    // A second S throws rather than overwriting the first value.
                    if (bScan_S)
                    {
                        throw new XmlScanException(Error.DuplicateTag, st.HelpMsg, st.Remaining);
                    }

                    item.m_S = st.ScanAttribute();
                    bScan_S = true;
                    continue;
                }

                st.HelpMsg = "T";
                // Same two-character test as for S, this time for 'T' followed by '='.
                if (*(uint*)p == 0x003D0054u /* T= */)
                {
                    st.C += 2;
                    if (bScan_T)
                    {
                        throw new XmlScanException(Error.DuplicateTag, st.HelpMsg, st.Remaining);
                    }

                    item.m_T = st.ScanAttribute();
                    bScan_T = true;
                    continue;
                }

                st.HelpMsg = "UUID";
                // Checking p[0] first rejects most names cheaply. The 64-bit read then compares
                // the four characters UUID, and p[4] must be '=', so a longer name such as
                // "UUIDX=" does not match.
                if (p[0] == 'U' && *(long*)p == 0x0044004900550055L /* UUID */ && p[4] == '=')
                {
                    // Five characters, "UUID=", are consumed before the value is scanned.
                    st.C += 5;
                    if (bScan_UUID)
                    {
                        throw new XmlScanException(Error.DuplicateTag, st.HelpMsg, st.Remaining);
                    }

                    item.m_UUID = st.ScanAttribute();
                    bScan_UUID = true;
                    continue;
                }

                // The loop stops with the cursor on '>' or "/>"; neither is consumed here.
                // Anything else counts as an unknown attribute and is skipped. That includes the
                // xsi:type attribute ToXml_internal may write, since it starts with 'x'.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                {
                    break;
                }

                // SkipUnknownAttribute moves the cursor past the unrecognised attribute, so the
                // next pass starts at fresh input.
                st.SkipUnknownAttribute();
            }

            // HelpMsg is cleared so later errors are not tagged with the last attribute tried.
            st.HelpMsg = null;
            bScanEndTag = true;
            // '>' means content follows, so the cursor steps over it and bScanEndTag stays true.
            // The other exit is "/>", which ScanEndTag handles; its result decides whether
            // children are read.
            if (st.P[st.C] == '>')
            {
                st.C += 1;
            }
            else
            {
                bScanEndTag = st.ScanEndTag();
            }

            // Children are read in one fixed sequence, and each slot is tried exactly once. A
            // child that appears later than its slot in that sequence is not picked up by any
            // earlier check.
            if (bScanEndTag)
            {
                st.SkipWhiteSpace();

                // Pushes the expected child name onto the scanner's element stack for the duration
                // of this slot. The matching decrement after the slot restores CurElement, whether
                // or not the child was present.
                st.CurElement += 1;
                st.Stack[st.CurElement] = "SHORT-NAME";
                // Twelve characters: '<', the ten-character name SHORT-NAME, and one more
                // character that CmpCntsFast(11) looks at.
                st.EnsureBufferLength(12);
                p = st.P + st.C;
                // The 64-bit and 32-bit reads compare four and two characters of the name against
                // the constants labelled in the trailing comments. SHORT-NAME is also a prefix of
                // SHORT-NAME-FRAGMENTS and SHORT-NAME-PATTERN, so the literal match alone does not
                // separate them; CmpCntsFast receives 11, the offset just past the name.
                if (p[0] == '<' && p[1] == 'S' &&
                    *(long*)(p + 1) == 0x0052004F00480053L /* SHOR */ && *(long*)(p + 5) == 0x0041004E002D0054L /* T-NA */ &&
                    *(uint*)(p + 9) == 0x0045004Du /* ME */ && st.CmpCntsFast(11))
                {
                    // Consumes "<SHORT-NAME" (1 + 10 = 11 characters), so
                    // IDENTIFIER.FromXml_internal starts at the child's attributes.
                    st.C += 11;

                    bool _bSubScan;
                    item.m_SHORT_NAME = IDENTIFIER.FromXml_internal(st, out _bSubScan);
                    // The child reports whether it ended with content. Only then must the closing
                    // "</SHORT-NAME>" be matched here.
                    if (_bSubScan)
                    {
                        // Thirteen characters: "</", the ten-character name, and the final '>'.
                        st.EnsureBufferLength(13);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0052004F00480053L /* SHOR */ ||
                            *(long*)(p + 6) != 0x0041004E002D0054L /* T-NA */ ||
                            *(uint*)(p + 10) != 0x0045004Du /* ME */)
                        {
                            // On a mismatch, the expected name is passed to ScanInvalidEndTagPart1
                            // so it can report it.
                            st.ScanInvalidEndTagPart1("SHORT-NAME");
                        }

                        // Steps over "</SHORT-NAME" (2 + 10 = 12). The next character must be '>';
                        // anything else, such as whitespace, goes to ScanInvalidEndTagPart2.
                        st.C += 12;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child. Every other slot below just leaves
                    // its field null when its tag is absent.
                    throw new XmlScanException(Error.MissingTag, "SHORT-NAME", st.Remaining);
                }

                // Pop, then skip whitespace so the next slot's probe starts at '<'.
                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "SHORT-NAME-FRAGMENTS";
                // 22 = '<' + 20 name characters + 1. The name is compared in five four-character
                // reads starting at p+1, after the quick check of p[1].
                st.EnsureBufferLength(22);
                p = st.P + st.C;
                if (p[0] == '<' && p[1] == 'S' &&
                    *(long*)(p + 1) == 0x0052004F00480053L /* SHOR */ && *(long*)(p + 5) == 0x0041004E002D0054L /* T-NA */ &&
                    *(long*)(p + 9) == 0x0046002D0045004DL /* ME-F */ && *(long*)(p + 13) == 0x004D004700410052L /* RAGM */ &&
                    *(long*)(p + 17) == 0x00530054004E0045L /* ENTS */ && st.CmpCntsFast(21))
                {
                    // Consumes 21 characters, '<' plus SHORT-NAME-FRAGMENTS, before the wrapper
                    // type parses its own content.
                    st.C += 21;

                    bool _bSubScan;
                    item.m_SHORT_NAME_FRAGMENTS = CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        // The closing tag is checked as "</" followed by five four-character
                        // chunks, then 22 characters (2 + 20) are consumed before the '>' test.
                        st.EnsureBufferLength(23);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0052004F00480053L /* SHOR */ ||
                            *(long*)(p + 6) != 0x0041004E002D0054L /* T-NA */ ||
                            *(long*)(p + 10) != 0x0046002D0045004DL /* ME-F */ ||
                            *(long*)(p + 14) != 0x004D004700410052L /* RAGM */ ||
                            *(long*)(p + 18) != 0x00530054004E0045L /* ENTS */)
                        {
                            st.ScanInvalidEndTagPart1("SHORT-NAME-FRAGMENTS");
                        }

                        st.C += 22;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "LONG-NAME";
                // 11 = '<' + 9 + 1. LONG-NAME has nine characters: two four-character reads plus a
                // single-character test of p[9].
                st.EnsureBufferLength(11);
                p = st.P + st.C;
                if (p[0] == '<' && p[1] == 'L' &&
                    *(long*)(p + 1) == 0x0047004E004F004CL /* LONG */ && *(long*)(p + 5) == 0x004D0041004E002DL /* -NAM */ &&
                    p[9] == 'E' && st.CmpCntsFast(10))
                {
                    st.C += 10;

                    bool _bSubScan;
                    item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(12);
                        p = st.P + st.C;
                        // The closing check mirrors the opening one, shifted by two for "</": the
                        // chunks sit at p+2 and p+6, and the last character is p[10].
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0047004E004F004CL /* LONG */ ||
                            *(long*)(p + 6) != 0x004D0041004E002DL /* -NAM */ ||
                            p[10] != 'E')
                        {
                            st.ScanInvalidEndTagPart1("LONG-NAME");
                        }

                        st.C += 11;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "DESC";
                // DESC fits in one four-character read at p+1, so six characters are ensured: '<',
                // four name characters, and one for CmpCntsFast(5).
                st.EnsureBufferLength(6);
                p = st.P + st.C;
                if (p[0] == '<' && p[1] == 'D' && *(long*)(p + 1) == 0x0043005300450044L /* DESC */ && st.CmpCntsFast(5))
                {
                    st.C += 5;

                    bool _bSubScan;
                    item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(7);
                        p = st.P + st.C;
                        // Seven characters cover "</DESC>". After the match the cursor moves 6 and
                        // must land on '>'.
                        if (*(uint*)p != 0x002F003Cu /* </ */ || *(long*)(p + 2) != 0x0043005300450044L /* DESC */)
                        {
                            st.ScanInvalidEndTagPart1("DESC");
                        }

                        st.C += 6;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "CATEGORY";
                // CATEGORY is exactly two four-character chunks, so there is no single-character
                // tail. CmpCntsFast gets 9, the offset after "<CATEGORY".
                st.EnsureBufferLength(10);
                p = st.P + st.C;
                if (p[0] == '<' && p[1] == 'C' &&
                    *(long*)(p + 1) == 0x0045005400410043L /* CATE */ && *(long*)(p + 5) == 0x00590052004F0047L /* GORY */ &&
                    st.CmpCntsFast(9))
                {
                    st.C += 9;

                    bool _bSubScan;
                    item.m_CATEGORY = CATEGORY_STRING.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(11);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0045005400410043L /* CATE */ ||
                            *(long*)(p + 6) != 0x00590052004F0047L /* GORY */)
                        {
                            st.ScanInvalidEndTagPart1("CATEGORY");
                        }

                        // 2 + 8 = 10 characters of "</CATEGORY" are consumed before the '>' check.
                        st.C += 10;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "ADMIN-DATA";
                st.EnsureBufferLength(12);
                p = st.P + st.C;
                // ADMIN-DATA is ten characters: two 64-bit reads and one 32-bit read at p+9 for
                // the final two characters.
                if (p[0] == '<' && p[1] == 'A' &&
                    *(long*)(p + 1) == 0x0049004D00440041L /* ADMI */ && *(long*)(p + 5) == 0x00410044002D004EL /* N-DA */ &&
                    *(uint*)(p + 9) == 0x00410054u /* TA */ && st.CmpCntsFast(11))
                {
                    st.C += 11;

                    bool _bSubScan;
                    // The parsed child replaces the inherited m_ADMIN_DATA. If the element is
                    // absent, the field stays null.
                    item.m_ADMIN_DATA = ADMIN_DATA.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(13);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0049004D00440041L /* ADMI */ ||
                            *(long*)(p + 6) != 0x00410044002D004EL /* N-DA */ ||
                            *(uint*)(p + 10) != 0x00410054u /* TA */)
                        {
                            st.ScanInvalidEndTagPart1("ADMIN-DATA");
                        }

                        st.C += 12;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "INTRODUCTION";
                st.EnsureBufferLength(14);
                p = st.P + st.C;
                // INTRODUCTION is twelve characters, three full chunks at p+1, p+5 and p+9.
                // Fourteen characters are ensured and 13 consumed on a match.
                if (p[0] == '<' && p[1] == 'I' &&
                    *(long*)(p + 1) == 0x00520054004E0049L /* INTR */ && *(long*)(p + 5) == 0x004300550044004FL /* ODUC */ &&
                    *(long*)(p + 9) == 0x004E004F00490054L /* TION */ && st.CmpCntsFast(13))
                {
                    st.C += 13;

                    bool _bSubScan;
                    item.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(15);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x00520054004E0049L /* INTR */ ||
                            *(long*)(p + 6) != 0x004300550044004FL /* ODUC */ ||
                            *(long*)(p + 10) != 0x004E004F00490054L /* TION */)
                        {
                            st.ScanInvalidEndTagPart1("INTRODUCTION");
                        }

                        st.C += 14;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "ANNOTATIONS";
                st.EnsureBufferLength(13);
                p = st.P + st.C;
                // ANNOTATIONS is eleven characters: two four-character chunks, one two-character
                // chunk and p[11] == 'S'.
                if (p[0] == '<' && p[1] == 'A' &&
                    *(long*)(p + 1) == 0x004F004E004E0041L /* ANNO */ && *(long*)(p + 5) == 0x0049005400410054L /* TATI */ &&
                    *(uint*)(p + 9) == 0x004E004Fu /* ON */ && p[11] == 'S' && st.CmpCntsFast(12))
                {
                    st.C += 12;

                    bool _bSubScan;
                    // ANNOTATIONS.FromXml_internal is the inherited slot's type; it follows the
                    // same bScanEndTag contract as every child here.
                    item.m_ANNOTATIONS = ANNOTATIONS.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(14);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x004F004E004E0041L /* ANNO */ ||
                            *(long*)(p + 6) != 0x0049005400410054L /* TATI */ ||
                            *(uint*)(p + 10) != 0x004E004Fu /* ON */ ||
                            p[12] != 'S')
                        {
                            st.ScanInvalidEndTagPart1("ANNOTATIONS");
                        }

                        st.C += 13;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "BLUEPRINT-POLICYS";
                st.EnsureBufferLength(19);
                p = st.P + st.C;
                // BLUEPRINT-POLICYS is seventeen characters: four chunks plus p[17]. It is read
                // right after ANNOTATIONS, matching the write order.
                if (p[0] == '<' && p[1] == 'B' &&
                    *(long*)(p + 1) == 0x00450055004C0042L /* BLUE */ && *(long*)(p + 5) == 0x004E004900520050L /* PRIN */ &&
                    *(long*)(p + 9) == 0x004F0050002D0054L /* T-PO */ && *(long*)(p + 13) == 0x005900430049004CL /* LICY */ &&
                    p[17] == 'S' && st.CmpCntsFast(18))
                {
                    st.C += 18;

                    bool _bSubScan;
                    // The local wrapper type parses the list content. This is the first of the
                    // class's own slots after the fragments.
                    item.m_BLUEPRINT_POLICYS = CUSTOM_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(20);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x00450055004C0042L /* BLUE */ ||
                            *(long*)(p + 6) != 0x004E004900520050L /* PRIN */ ||
                            *(long*)(p + 10) != 0x004F0050002D0054L /* T-PO */ ||
                            *(long*)(p + 14) != 0x005900430049004CL /* LICY */ ||
                            p[18] != 'S')
                        {
                            st.ScanInvalidEndTagPart1("BLUEPRINT-POLICYS");
                        }

                        st.C += 19;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "SHORT-NAME-PATTERN";
                st.EnsureBufferLength(20);
                p = st.P + st.C;
                // SHORT-NAME-PATTERN shares its first ten characters with SHORT-NAME. Here the
                // full eighteen are compared, ending with a two-character read at p+17, and
                // CmpCntsFast gets 19.
                if (p[0] == '<' && p[1] == 'S' &&
                    *(long*)(p + 1) == 0x0052004F00480053L /* SHOR */ && *(long*)(p + 5) == 0x0041004E002D0054L /* T-NA */ &&
                    *(long*)(p + 9) == 0x0050002D0045004DL /* ME-P */ && *(long*)(p + 13) == 0x0045005400540041L /* ATTE */ &&
                    *(uint*)(p + 17) == 0x004E0052u /* RN */ && st.CmpCntsFast(19))
                {
                    st.C += 19;

                    bool _bSubScan;
                    // STRING is used for both SHORT-NAME-PATTERN and HEADER-FILE; only the tag
                    // differs.
                    item.m_SHORT_NAME_PATTERN = STRING.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(21);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0052004F00480053L /* SHOR */ ||
                            *(long*)(p + 6) != 0x0041004E002D0054L /* T-NA */ ||
                            *(long*)(p + 10) != 0x0050002D0045004DL /* ME-P */ ||
                            *(long*)(p + 14) != 0x0045005400540041L /* ATTE */ ||
                            *(uint*)(p + 18) != 0x004E0052u /* RN */)
                        {
                            st.ScanInvalidEndTagPart1("SHORT-NAME-PATTERN");
                        }

                        st.C += 20;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "VARIATION-POINT";
                st.EnsureBufferLength(17);
                p = st.P + st.C;
                // VARIATION-POINT is fifteen characters: three chunks, a two-character read at
                // p+13 and p[15] == 'T'. Seventeen characters are ensured.
                if (p[0] == '<' && p[1] == 'V' &&
                    *(long*)(p + 1) == 0x0049005200410056L /* VARI */ && *(long*)(p + 5) == 0x004F004900540041L /* ATIO */ &&
                    *(long*)(p + 9) == 0x004F0050002D004EL /* N-PO */ && *(uint*)(p + 13) == 0x004E0049u /* IN */ &&
                    p[15] == 'T' && st.CmpCntsFast(16))
                {
                    st.C += 16;

                    bool _bSubScan;
                    item.m_VARIATION_POINT = VARIATION_POINT.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(18);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0049005200410056L /* VARI */ ||
                            *(long*)(p + 6) != 0x004F004900540041L /* ATIO */ ||
                            *(long*)(p + 10) != 0x004F0050002D004EL /* N-PO */ ||
                            *(uint*)(p + 14) != 0x004E0049u /* IN */ ||
                            p[16] != 'T')
                        {
                            st.ScanInvalidEndTagPart1("VARIATION-POINT");
                        }

                        // 2 + 15 = 17 characters of the closing tag are consumed before the '>'
                        // test.
                        st.C += 17;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "SW-DATA-DEF-PROPS";
                st.EnsureBufferLength(19);
                p = st.P + st.C;
                // SW-DATA-DEF-PROPS is seventeen characters: four chunks ending in PROP, then
                // p[17] == 'S'. Nineteen characters are ensured.
                if (p[0] == '<' && p[1] == 'S' &&
                    *(long*)(p + 1) == 0x0044002D00570053L /* SW-D */ && *(long*)(p + 5) == 0x002D004100540041L /* ATA- */ &&
                    *(long*)(p + 9) == 0x002D004600450044L /* DEF- */ && *(long*)(p + 13) == 0x0050004F00520050L /* PROP */ &&
                    p[17] == 'S' && st.CmpCntsFast(18))
                {
                    st.C += 18;

                    bool _bSubScan;
                    item.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPS.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(20);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0044002D00570053L /* SW-D */ ||
                            *(long*)(p + 6) != 0x002D004100540041L /* ATA- */ ||
                            *(long*)(p + 10) != 0x002D004600450044L /* DEF- */ ||
                            *(long*)(p + 14) != 0x0050004F00520050L /* PROP */ ||
                            p[18] != 'S')
                        {
                            st.ScanInvalidEndTagPart1("SW-DATA-DEF-PROPS");
                        }

                        st.C += 19;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "ARRAY-SIZE";
                st.EnsureBufferLength(12);
                p = st.P + st.C;
                // ARRAY-SIZE is ten characters, so the layout is the same as ADMIN-DATA: two
                // chunks and a two-character tail at p+9.
                if (p[0] == '<' && p[1] == 'A' &&
                    *(long*)(p + 1) == 0x0041005200520041L /* ARRA */ && *(long*)(p + 5) == 0x00490053002D0059L /* Y-SI */ &&
                    *(uint*)(p + 9) == 0x0045005Au /* ZE */ && st.CmpCntsFast(11))
                {
                    st.C += 11;

                    bool _bSubScan;
                    // The element is parsed as POSITIVE_INTEGER_VALUE_VARIATION_POINT, the same
                    // type ToXml_internal names for this slot.
                    item.m_ARRAY_SIZE = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(13);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0041005200520041L /* ARRA */ ||
                            *(long*)(p + 6) != 0x00490053002D0059L /* Y-SI */ ||
                            *(uint*)(p + 10) != 0x0045005Au /* ZE */)
                        {
                            st.ScanInvalidEndTagPart1("ARRAY-SIZE");
                        }

                        st.C += 12;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "HEADER-FILE";
                st.EnsureBufferLength(13);
                p = st.P + st.C;
                // HEADER-FILE is eleven characters: two chunks, a two-character read at p+9 and
                // p[11] == 'E'.
                if (p[0] == '<' && p[1] == 'H' &&
                    *(long*)(p + 1) == 0x0044004100450048L /* HEAD */ && *(long*)(p + 5) == 0x0046002D00520045L /* ER-F */ &&
                    *(uint*)(p + 9) == 0x004C0049u /* IL */ && p[11] == 'E' && st.CmpCntsFast(12))
                {
                    st.C += 12;

                    bool _bSubScan;
                    item.m_HEADER_FILE = STRING.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(14);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0044004100450048L /* HEAD */ ||
                            *(long*)(p + 6) != 0x0046002D00520045L /* ER-F */ ||
                            *(uint*)(p + 10) != 0x004C0049u /* IL */ ||
                            p[12] != 'E')
                        {
                            st.ScanInvalidEndTagPart1("HEADER-FILE");
                        }

                        // 2 + 11 = 13 characters of "</HEADER-FILE" are consumed, then '>' is
                        // expected.
                        st.C += 13;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "NAMESPACES";
                st.EnsureBufferLength(12);
                p = st.P + st.C;
                // NAMESPACES is ten characters, laid out like ARRAY-SIZE; CmpCntsFast gets 11.
                if (p[0] == '<' && p[1] == 'N' &&
                    *(long*)(p + 1) == 0x0045004D0041004EL /* NAME */ && *(long*)(p + 5) == 0x0043004100500053L /* SPAC */ &&
                    *(uint*)(p + 9) == 0x00530045u /* ES */ && st.CmpCntsFast(11))
                {
                    st.C += 11;

                    bool _bSubScan;
                    item.m_NAMESPACES = CUSTOM_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(13);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0045004D0041004EL /* NAME */ ||
                            *(long*)(p + 6) != 0x0043004100500053L /* SPAC */ ||
                            *(uint*)(p + 10) != 0x00530045u /* ES */)
                        {
                            st.ScanInvalidEndTagPart1("NAMESPACES");
                        }

                        st.C += 12;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "SUB-ELEMENTS";
                st.EnsureBufferLength(14);
                p = st.P + st.C;
                // SUB-ELEMENTS is twelve characters, three full chunks. Fourteen characters are
                // ensured and 13 consumed on a match.
                if (p[0] == '<' && p[1] == 'S' &&
                    *(long*)(p + 1) == 0x002D004200550053L /* SUB- */ && *(long*)(p + 5) == 0x004D0045004C0045L /* ELEM */ &&
                    *(long*)(p + 9) == 0x00530054004E0045L /* ENTS */ && st.CmpCntsFast(13))
                {
                    st.C += 13;

                    bool _bSubScan;
                    item.m_SUB_ELEMENTS = CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(15);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x002D004200550053L /* SUB- */ ||
                            *(long*)(p + 6) != 0x004D0045004C0045L /* ELEM */ ||
                            *(long*)(p + 10) != 0x00530054004E0045L /* ENTS */)
                        {
                            st.ScanInvalidEndTagPart1("SUB-ELEMENTS");
                        }

                        st.C += 14;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "TEMPLATE-ARGUMENTS";
                st.EnsureBufferLength(20);
                p = st.P + st.C;
                // TEMPLATE-ARGUMENTS is eighteen characters: four chunks and a two-character read
                // at p+17. Twenty characters are ensured.
                if (p[0] == '<' && p[1] == 'T' &&
                    *(long*)(p + 1) == 0x0050004D00450054L /* TEMP */ && *(long*)(p + 5) == 0x004500540041004CL /* LATE */ &&
                    *(long*)(p + 9) == 0x004700520041002DL /* -ARG */ && *(long*)(p + 13) == 0x004E0045004D0055L /* UMEN */ &&
                    *(uint*)(p + 17) == 0x00530054u /* TS */ && st.CmpCntsFast(19))
                {
                    st.C += 19;

                    bool _bSubScan;
                    item.m_TEMPLATE_ARGUMENTS = CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(21);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0050004D00450054L /* TEMP */ ||
                            *(long*)(p + 6) != 0x004500540041004CL /* LATE */ ||
                            *(long*)(p + 10) != 0x004700520041002DL /* -ARG */ ||
                            *(long*)(p + 14) != 0x004E0045004D0055L /* UMEN */ ||
                            *(uint*)(p + 18) != 0x00530054u /* TS */)
                        {
                            st.ScanInvalidEndTagPart1("TEMPLATE-ARGUMENTS");
                        }

                        // 2 + 18 = 20 characters of the closing tag are consumed before the '>'
                        // check.
                        st.C += 20;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "TYPE-EMITTER";
                st.EnsureBufferLength(14);
                p = st.P + st.C;
                // TYPE-EMITTER shares the first four characters TYPE with TYPE-REFERENCE-REF; the
                // second chunk, -EMI against -REF, tells them apart.
                if (p[0] == '<' && p[1] == 'T' &&
                    *(long*)(p + 1) == 0x0045005000590054L /* TYPE */ && *(long*)(p + 5) == 0x0049004D0045002DL /* -EMI */ &&
                    *(long*)(p + 9) == 0x0052004500540054L /* TTER */ && st.CmpCntsFast(13))
                {
                    st.C += 13;

                    bool _bSubScan;
                    item.m_TYPE_EMITTER = NMTOKEN_STRING.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(15);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0045005000590054L /* TYPE */ ||
                            *(long*)(p + 6) != 0x0049004D0045002DL /* -EMI */ ||
                            *(long*)(p + 10) != 0x0052004500540054L /* TTER */)
                        {
                            st.ScanInvalidEndTagPart1("TYPE-EMITTER");
                        }

                        st.C += 14;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                st.CurElement -= 1;
                st.SkipWhiteSpace();

                st.CurElement += 1;
                st.Stack[st.CurElement] = "TYPE-REFERENCE-REF";
                st.EnsureBufferLength(20);
                p = st.P + st.C;
                // TYPE-REFERENCE-REF is the last slot. Its eighteen characters are read as four
                // chunks plus a two-character tail at p+17, and CmpCntsFast gets 19.
                if (p[0] == '<' && p[1] == 'T' &&
                    *(long*)(p + 1) == 0x0045005000590054L /* TYPE */ && *(long*)(p + 5) == 0x004600450052002DL /* -REF */ &&
                    *(long*)(p + 9) == 0x004E004500520045L /* EREN */ && *(long*)(p + 13) == 0x0052002D00450043L /* CE-R */ &&
                    *(uint*)(p + 17) == 0x00460045u /* EF */ && st.CmpCntsFast(19))
                {
                    st.C += 19;

                    bool _bSubScan;
                    item.m_TYPE_REFERENCE_REF = CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF.FromXml_internal(st, out _bSubScan);
                    if (_bSubScan)
                    {
                        st.EnsureBufferLength(21);
                        p = st.P + st.C;
                        if (*(uint*)p != 0x002F003Cu /* </ */ ||
                            *(long*)(p + 2) != 0x0045005000590054L /* TYPE */ ||
                            *(long*)(p + 6) != 0x004600450052002DL /* -REF */ ||
                            *(long*)(p + 10) != 0x004E004500520045L /* EREN */ ||
                            *(long*)(p + 14) != 0x0052002D00450043L /* CE-R */ ||
                            *(uint*)(p + 18) != 0x00460045u /* EF */)
                        {
                            st.ScanInvalidEndTagPart1("TYPE-REFERENCE-REF");
                        }

                        // Consumes 2 + 18 = 20 characters of the closing tag, then requires '>'.
                        st.C += 20;
                        if (st.P[st.C] == '>')
                        {
                            st.C += 1;
                        }
                        else
                        {
                            st.ScanInvalidEndTagPart2();
                        }
                    }
                }

                // After the final pop, the cursor is left on whatever follows the children. The
                // caller matches this element's own closing tag when bScanEndTag is true.
                st.CurElement -= 1;
                st.SkipWhiteSpace();
            }
            else
            {
                // The self-closing path reads no children, so the item carries at most its S, T
                // and UUID attributes.
                st.SkipWhiteSpace();
            }

            // Every slot not found is null in the returned item; only a missing SHORT-NAME in a
            // content element causes an exception.
            return item;
        }

        # endregion
    }
}
