/*
 * Converts a service interface mapping set between an object and its XML text, in both directions.
 * Writing goes ToXml → WriteXmlContent, which emits the start tag with an optional xsi:type and
 * the S, T and UUID attributes, then every non-null child in one fixed order, then the end tag.
 * Reading goes FromXml → FromXmlStream, which walks a shared scanner: TagIx is the cursor into
 * StrBegin, PoTag and TagTTab form a stack of the child names being expected, and TagC names the
 * attribute being tried. The reader looks for children in the same order the writer emits them, so
 * the two sequences must be changed together.
 */
using XmlInStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPING_SET;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds short name fragments, a variation point, element mappings and interface mappings to the
    /// members inherited from ARIdentifiable; m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
    /// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are used here but declared in the
    /// base class.
    /// </summary>
    public class SERVICE_INTERFACE_MAPPING_SET : ARIdentifiable
    {
        /// <summary>
        /// Each of these four child fields is null when its element is absent: the writer skips a
        /// null field, and the reader leaves a field null when its tag is not found at its step.
        /// </summary>
        protected SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// FromXmlStream fills this only when ELEMENT-MAPPINGS comes after VARIATION-POINT and
        /// before INTERFACE-MAPPINGS in the input.
        /// </summary>
        protected SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS m_ELEMENT_MAPPINGS;
        protected SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS m_INTERFACE_MAPPINGS;
        /// <summary>
        /// The properties store and return the field as is, with no checks; assigning null drops
        /// the element from the next ToXml output.
        /// </summary>
        public SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }
        public SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS ELEMENT_MAPPINGS
        {
            get
            {
                return m_ELEMENT_MAPPINGS;
            }
            set
            {
                m_ELEMENT_MAPPINGS = value;
            }
        }
        public SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS INTERFACE_MAPPINGS
        {
            get
            {
                return m_INTERFACE_MAPPINGS;
            }
            set
            {
                m_INTERFACE_MAPPINGS = value;
            }
        }
        /// <summary>
        /// Both public entry points, ToXml and FromXml, run RuntimeGuard.Check before doing any
        /// work, while the internal WriteXmlContent and FromXmlStream do not, so internal callers
        /// reach them without that check.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag, sType);
            // The CRLF after the end tag is added only here; WriteXmlContent stops right after the
            // end tag.
            sbXml.AppendFromStringUnchecked("\r\n");
        }
        /// <summary>
        /// sTag is the element name to write and must not be null, because its Length is read for
        /// the buffer estimate; sType is the type the caller expects at this position and only
        /// decides whether xsi:type is written.
        /// </summary>
        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds fixed amounts to the tag length and to eight times the length of
            // each non-null attribute value. For example, with sTag
            // "SERVICE-INTERFACE-MAPPING-SET" (29 characters), S and T null and a 36-character
            // UUID: 5 + 29 + 5 + 0 + 5 + 0 + 8 + 288 + 28 + 1 + 12 = 381. Child elements are not
            // part of the sum.
            int StringBuilder_Capacity = 5 + sTag.Length + 5 + ((m_S == null) ? (0) : ((m_S.Length) * 8)) + 5 + ((m_T == null) ? (0) : ((m_T.Length) * 8)) + 8 + ((m_UUID == null) ? (0) : ((m_UUID.Length) * 8)) + 28 + 1 + 12;
            sbXml.EnsureCapacity((uint)StringBuilder_Capacity);
            sbXml.Append('<');
            sbXml.AppendFromStringUnchecked(sTag);
            // xsi:type is left out when the caller already expects this exact type; for any other
            // sType value the attribute is written so the element's concrete type stays visible in
            // the XML.
            if (sType != "SERVICE-INTERFACE-MAPPING-SET")
            {
                sbXml.AppendFromStringUnchecked(" xsi:type=\"SERVICE-INTERFACE-MAPPING-SET\"");
            }
            // Attributes are written in the order S, T, UUID and only when non-null; their values
            // go through Append, while the fixed markup around them uses
            // AppendFromStringUnchecked.
            if (m_S != null)
            {
                sbXml.AppendFromStringUnchecked(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.AppendFromStringUnchecked(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.AppendFromStringUnchecked(" UUID=\"");
                sbXml.Append(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a line break, so even an object with no
            // children is written as a start tag followed by AppendEndTag, never in the
            // self-closing form.
            sbXml.AppendFromStringUnchecked(">\r\n");
            // Children follow in the order FromXmlStream expects: SHORT-NAME,
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS, VARIATION-POINT, ELEMENT-MAPPINGS, INTERFACE-MAPPINGS. A null
            // SHORT_NAME is simply skipped here, but the reader throws MandatoryTagMissing when
            // SHORT-NAME is missing from a start tag with a body, so such output does not read
            // back through FromXmlStream.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS, ANNOTATIONS, ELEMENT-MAPPINGS and INTERFACE-MAPPINGS are
                // written with a tag name only; the other children are also passed a type name.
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
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ELEMENT_MAPPINGS != null)
            {
                m_ELEMENT_MAPPINGS.ToXml(sbXml, "ELEMENT-MAPPINGS");
            }
            if (m_INTERFACE_MAPPINGS != null)
            {
                m_INTERFACE_MAPPINGS.ToXml(sbXml, "INTERFACE-MAPPINGS");
            }
            // Closes the element with the same sTag used for the start tag.
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a whole XML string whose root element is SERVICE-INTERFACE-MAPPING-SET. The
        /// scanner is disposed when the using block ends, after FromXmlStream has built the
        /// returned object, and the end-tag flag b is not used.
        /// </summary>
        public static SERVICE_INTERFACE_MAPPING_SET FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (var a = new XmlInStream(sXml, "SERVICE-INTERFACE-MAPPING-SET", false))
            {
                bool b;
                return FromXmlStream(a, out b);
            }
        }
        /// <summary>
        /// Expects the scanner cursor just past the element name inside the start tag, which is
        /// where each child step below leaves it before calling a child's FromXmlStream. On return
        /// bScanEndTag is true when the start tag ended with '&gt;', so the caller must match the
        /// closing tag itself, as the child steps here do after each call; for the '/&gt;' form it
        /// carries what GetEnd reports.
        /// </summary>
        internal static unsafe SERVICE_INTERFACE_MAPPING_SET FromXmlStream(XmlInStream s, out bool bScanEndTag)
        {
            var ret = new SERVICE_INTERFACE_MAPPING_SET();
            // One flag per attribute, so a repeated S, T or UUID throws DoubletTag instead of
            // replacing the first value.
            bool bf_S = false, bf_T = false, bf_UUID = false;
            // Attributes may come in any order: each pass tries S, T and UUID at the cursor,
            // starts over after a match, and stops only at '>' or '/>'.
            while (true)
            {
                s.SkipWhite();
                // The argument is the number of characters the comparisons in this pass index:
                // "UUID=" reaches TagIx + 4, five characters.
                s.TagNCheck(5);
                // TagC holds the name of the attribute currently being tried and is set to null
                // once the attribute loop is left.
                s.TagC = "S";
                // The name must be followed directly by '=', so "S = ..." with spaces does not
                // match here, and a name such as "SX=" fails on the second character and falls
                // through to the later tests.
                if (s.StrBegin[s.TagIx] == 'S' && s.StrBegin[s.TagIx + 1] == '=')
                {
                    s.TagIx += 2;
                    if (bf_S)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubletTag, "S", s.Tag);
                    }
                    // The value returned by GetAttribut is stored as is; the continue then
                    // restarts the attribute search.
                    ret.m_S = s.GetAttribut();
                    bf_S = true;
                    continue;
                }
                s.TagC = "T";
                if (s.StrBegin[s.TagIx] == 'T' && s.StrBegin[s.TagIx + 1] == '=')
                {
                    s.TagIx += 2;
                    if (bf_T)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubletTag, "T", s.Tag);
                    }
                    ret.m_T = s.GetAttribut();
                    bf_T = true;
                    continue;
                }
                s.TagC = "UUID";
                // UUID needs four letters plus '=' at TagIx through TagIx + 4, which is the
                // five-character lookahead checked above.
                if (s.StrBegin[s.TagIx] == 'U' && s.StrBegin[s.TagIx + 1] == 'U' && s.StrBegin[s.TagIx + 2] == 'I' && s.StrBegin[s.TagIx + 3] == 'D' && s.StrBegin[s.TagIx + 4] == '=')
                {
                    s.TagIx += 5;
                    if (bf_UUID)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DoubletTag, "UUID", s.Tag);
                    }
                    ret.m_UUID = s.GetAttribut();
                    bf_UUID = true;
                    continue;
                }
                // Reaching '>' or '/>' ends the attribute list; any other text at the cursor is
                // not a known attribute and is passed to GotThatPanic.
                if (s.StrBegin[s.TagIx] == '>' || (s.StrBegin[s.TagIx] == '/' && s.StrBegin[s.TagIx + 1] == '>'))
                {
                    break;
                }
                s.GotThatPanic();
            }
            s.TagC = null;
            bScanEndTag = true;
            // '>' means the element has a body, so it is consumed here and bScanEndTag stays true;
            // otherwise the cursor is at '/>' and GetEnd decides the flag.
            if (s.StrBegin[s.TagIx] == '>')
            {
                s.TagIx++;
            }
            else
            {
                bScanEndTag = s.GetEnd();
            }
            // With a body, each child is looked for once, in the writer's order. Each step skips
            // whitespace, pushes the expected name onto TagTTab at PoTag, matches "<NAME" followed
            // by a name end, lets the child parse itself, checks "</NAME", and pops PoTag again. A
            // child that is out of place or repeated is not read into this object.
            if (bScanEndTag)
            {
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "SHORT-NAME";
                // Twelve characters: the eleven of "<SHORT-NAME" plus the one that IsNameEnd(11)
                // inspects.
                s.TagNCheck(12);
                // Without the IsNameEnd test on position 11, "<SHORT-NAME-FRAGMENTS" would also
                // pass the eleven character comparisons and be taken for SHORT-NAME.
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'S' && s.StrBegin[s.TagIx + 2] == 'H' && s.StrBegin[s.TagIx + 3] == 'O' && s.StrBegin[s.TagIx + 4] == 'R' && s.StrBegin[s.TagIx + 5] == 'T' && s.StrBegin[s.TagIx + 6] == '-' && s.StrBegin[s.TagIx + 7] == 'N' && s.StrBegin[s.TagIx + 8] == 'A' && s.StrBegin[s.TagIx + 9] == 'M' && s.StrBegin[s.TagIx + 10] == 'E' && s.IsNameEnd(11))
                {
                    // Moves past "<SHORT-NAME" so the child starts at its own attributes, the same
                    // entry state this method expects.
                    s.TagIx += 11;
                    bool bScanEndTag2;
                    ret.m_SHORT_NAME = IDENTIFIER.FromXmlStream(s, out bScanEndTag2);
                    // Only when the child reports a body does its closing tag have to be matched
                    // here; for a self-closed child nothing more is read.
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(13);
                        // The closing "</SHORT-NAME" is twelve characters, so the lookahead above
                        // is thirteen to include the character after it. A different name goes to
                        // MadPanic with the expected name; after a match a '>' is consumed
                        // directly and any other character there is handed to SkipsEndTag.
                        if (!(s.StrBegin[s.TagIx + 2] == 'S' && s.StrBegin[s.TagIx + 3] == 'H' && s.StrBegin[s.TagIx + 4] == 'O' && s.StrBegin[s.TagIx + 5] == 'R' && s.StrBegin[s.TagIx + 6] == 'T' && s.StrBegin[s.TagIx + 7] == '-' && s.StrBegin[s.TagIx + 8] == 'N' && s.StrBegin[s.TagIx + 9] == 'A' && s.StrBegin[s.TagIx + 10] == 'M' && s.StrBegin[s.TagIx + 11] == 'E' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("SHORT-NAME");
                        }
                        s.TagIx += 12;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws; it must be the first
                    // element in the body, after optional whitespace.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MandatoryTagMissing, "SHORT-NAME", s.Tag);
                }
                // PoTag is popped before whitespace is skipped and pushed again for the next name,
                // so each step's lookahead and child parse run with TagTTab[PoTag] set to that
                // step's name.
                s.PoTag--;
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "SHORT-NAME-FRAGMENTS";
                s.TagNCheck(22);
                // Optional from here on: when the lookahead fails the field stays null and the
                // cursor does not move, so the next step tests the same position. For example, a
                // body holding only SHORT-NAME and ELEMENT-MAPPINGS fails the steps for
                // SHORT-NAME-FRAGMENTS through VARIATION-POINT and matches at ELEMENT-MAPPINGS.
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'S' && s.StrBegin[s.TagIx + 2] == 'H' && s.StrBegin[s.TagIx + 3] == 'O' && s.StrBegin[s.TagIx + 4] == 'R' && s.StrBegin[s.TagIx + 5] == 'T' && s.StrBegin[s.TagIx + 6] == '-' && s.StrBegin[s.TagIx + 7] == 'N' && s.StrBegin[s.TagIx + 8] == 'A' && s.StrBegin[s.TagIx + 9] == 'M' && s.StrBegin[s.TagIx + 10] == 'E' && s.StrBegin[s.TagIx + 11] == '-' && s.StrBegin[s.TagIx + 12] == 'F' && s.StrBegin[s.TagIx + 13] == 'R' && s.StrBegin[s.TagIx + 14] == 'A' && s.StrBegin[s.TagIx + 15] == 'G' && s.StrBegin[s.TagIx + 16] == 'M' && s.StrBegin[s.TagIx + 17] == 'E' && s.StrBegin[s.TagIx + 18] == 'N' && s.StrBegin[s.TagIx + 19] == 'T' && s.StrBegin[s.TagIx + 20] == 'S' && s.IsNameEnd(21))
                {
                    s.TagIx += 21;
                    bool bScanEndTag2;
                    ret.m_SHORT_NAME_FRAGMENTS = SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXmlStream(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(23);
                        if (!(s.StrBegin[s.TagIx + 2] == 'S' && s.StrBegin[s.TagIx + 3] == 'H' && s.StrBegin[s.TagIx + 4] == 'O' && s.StrBegin[s.TagIx + 5] == 'R' && s.StrBegin[s.TagIx + 6] == 'T' && s.StrBegin[s.TagIx + 7] == '-' && s.StrBegin[s.TagIx + 8] == 'N' && s.StrBegin[s.TagIx + 9] == 'A' && s.StrBegin[s.TagIx + 10] == 'M' && s.StrBegin[s.TagIx + 11] == 'E' && s.StrBegin[s.TagIx + 12] == '-' && s.StrBegin[s.TagIx + 13] == 'F' && s.StrBegin[s.TagIx + 14] == 'R' && s.StrBegin[s.TagIx + 15] == 'A' && s.StrBegin[s.TagIx + 16] == 'G' && s.StrBegin[s.TagIx + 17] == 'M' && s.StrBegin[s.TagIx + 18] == 'E' && s.StrBegin[s.TagIx + 19] == 'N' && s.StrBegin[s.TagIx + 20] == 'T' && s.StrBegin[s.TagIx + 21] == 'S' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("SHORT-NAME-FRAGMENTS");
                        }
                        s.TagIx += 22;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                s.PoTag--;
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "LONG-NAME";
                // Eleven characters: ten for "<LONG-NAME" and one for IsNameEnd(10); the closing
                // "</LONG-NAME" plus the character after it likewise needs twelve.
                s.TagNCheck(11);
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'L' && s.StrBegin[s.TagIx + 2] == 'O' && s.StrBegin[s.TagIx + 3] == 'N' && s.StrBegin[s.TagIx + 4] == 'G' && s.StrBegin[s.TagIx + 5] == '-' && s.StrBegin[s.TagIx + 6] == 'N' && s.StrBegin[s.TagIx + 7] == 'A' && s.StrBegin[s.TagIx + 8] == 'M' && s.StrBegin[s.TagIx + 9] == 'E' && s.IsNameEnd(10))
                {
                    s.TagIx += 10;
                    bool bScanEndTag2;
                    ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlStream(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(12);
                        if (!(s.StrBegin[s.TagIx + 2] == 'L' && s.StrBegin[s.TagIx + 3] == 'O' && s.StrBegin[s.TagIx + 4] == 'N' && s.StrBegin[s.TagIx + 5] == 'G' && s.StrBegin[s.TagIx + 6] == '-' && s.StrBegin[s.TagIx + 7] == 'N' && s.StrBegin[s.TagIx + 8] == 'A' && s.StrBegin[s.TagIx + 9] == 'M' && s.StrBegin[s.TagIx + 10] == 'E' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("LONG-NAME");
                        }
                        s.TagIx += 11;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                s.PoTag--;
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "DESC";
                s.TagNCheck(6);
                // "<DESC" is five characters; the IsNameEnd(5) test keeps a longer name starting
                // with DESC from matching this step.
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'D' && s.StrBegin[s.TagIx + 2] == 'E' && s.StrBegin[s.TagIx + 3] == 'S' && s.StrBegin[s.TagIx + 4] == 'C' && s.IsNameEnd(5))
                {
                    s.TagIx += 5;
                    bool bScanEndTag2;
                    ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlStream(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(7);
                        if (!(s.StrBegin[s.TagIx + 2] == 'D' && s.StrBegin[s.TagIx + 3] == 'E' && s.StrBegin[s.TagIx + 4] == 'S' && s.StrBegin[s.TagIx + 5] == 'C' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("DESC");
                        }
                        s.TagIx += 6;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                s.PoTag--;
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "CATEGORY";
                s.TagNCheck(10);
                // CATEGORY is read as a CATEGORY_STRING and only when it comes after DESC and
                // before ADMIN-DATA.
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'C' && s.StrBegin[s.TagIx + 2] == 'A' && s.StrBegin[s.TagIx + 3] == 'T' && s.StrBegin[s.TagIx + 4] == 'E' && s.StrBegin[s.TagIx + 5] == 'G' && s.StrBegin[s.TagIx + 6] == 'O' && s.StrBegin[s.TagIx + 7] == 'R' && s.StrBegin[s.TagIx + 8] == 'Y' && s.IsNameEnd(9))
                {
                    s.TagIx += 9;
                    bool bScanEndTag2;
                    ret.m_CATEGORY = CATEGORY_STRING.FromXmlStream(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(11);
                        if (!(s.StrBegin[s.TagIx + 2] == 'C' && s.StrBegin[s.TagIx + 3] == 'A' && s.StrBegin[s.TagIx + 4] == 'T' && s.StrBegin[s.TagIx + 5] == 'E' && s.StrBegin[s.TagIx + 6] == 'G' && s.StrBegin[s.TagIx + 7] == 'O' && s.StrBegin[s.TagIx + 8] == 'R' && s.StrBegin[s.TagIx + 9] == 'Y' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("CATEGORY");
                        }
                        s.TagIx += 10;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                s.PoTag--;
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "ADMIN-DATA";
                s.TagNCheck(12);
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'A' && s.StrBegin[s.TagIx + 2] == 'D' && s.StrBegin[s.TagIx + 3] == 'M' && s.StrBegin[s.TagIx + 4] == 'I' && s.StrBegin[s.TagIx + 5] == 'N' && s.StrBegin[s.TagIx + 6] == '-' && s.StrBegin[s.TagIx + 7] == 'D' && s.StrBegin[s.TagIx + 8] == 'A' && s.StrBegin[s.TagIx + 9] == 'T' && s.StrBegin[s.TagIx + 10] == 'A' && s.IsNameEnd(11))
                {
                    s.TagIx += 11;
                    bool bScanEndTag2;
                    ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlStream(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(13);
                        if (!(s.StrBegin[s.TagIx + 2] == 'A' && s.StrBegin[s.TagIx + 3] == 'D' && s.StrBegin[s.TagIx + 4] == 'M' && s.StrBegin[s.TagIx + 5] == 'I' && s.StrBegin[s.TagIx + 6] == 'N' && s.StrBegin[s.TagIx + 7] == '-' && s.StrBegin[s.TagIx + 8] == 'D' && s.StrBegin[s.TagIx + 9] == 'A' && s.StrBegin[s.TagIx + 10] == 'T' && s.StrBegin[s.TagIx + 11] == 'A' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("ADMIN-DATA");
                        }
                        s.TagIx += 12;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                s.PoTag--;
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "INTRODUCTION";
                s.TagNCheck(14);
                // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, matching the type name the
                // writer passes for it.
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'I' && s.StrBegin[s.TagIx + 2] == 'N' && s.StrBegin[s.TagIx + 3] == 'T' && s.StrBegin[s.TagIx + 4] == 'R' && s.StrBegin[s.TagIx + 5] == 'O' && s.StrBegin[s.TagIx + 6] == 'D' && s.StrBegin[s.TagIx + 7] == 'U' && s.StrBegin[s.TagIx + 8] == 'C' && s.StrBegin[s.TagIx + 9] == 'T' && s.StrBegin[s.TagIx + 10] == 'I' && s.StrBegin[s.TagIx + 11] == 'O' && s.StrBegin[s.TagIx + 12] == 'N' && s.IsNameEnd(13))
                {
                    s.TagIx += 13;
                    bool bScanEndTag2;
                    ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlStream(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(15);
                        if (!(s.StrBegin[s.TagIx + 2] == 'I' && s.StrBegin[s.TagIx + 3] == 'N' && s.StrBegin[s.TagIx + 4] == 'T' && s.StrBegin[s.TagIx + 5] == 'R' && s.StrBegin[s.TagIx + 6] == 'O' && s.StrBegin[s.TagIx + 7] == 'D' && s.StrBegin[s.TagIx + 8] == 'U' && s.StrBegin[s.TagIx + 9] == 'C' && s.StrBegin[s.TagIx + 10] == 'T' && s.StrBegin[s.TagIx + 11] == 'I' && s.StrBegin[s.TagIx + 12] == 'O' && s.StrBegin[s.TagIx + 13] == 'N' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("INTRODUCTION");
                        }
                        s.TagIx += 14;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                s.PoTag--;
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "ANNOTATIONS";
                s.TagNCheck(13);
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'A' && s.StrBegin[s.TagIx + 2] == 'N' && s.StrBegin[s.TagIx + 3] == 'N' && s.StrBegin[s.TagIx + 4] == 'O' && s.StrBegin[s.TagIx + 5] == 'T' && s.StrBegin[s.TagIx + 6] == 'A' && s.StrBegin[s.TagIx + 7] == 'T' && s.StrBegin[s.TagIx + 8] == 'I' && s.StrBegin[s.TagIx + 9] == 'O' && s.StrBegin[s.TagIx + 10] == 'N' && s.StrBegin[s.TagIx + 11] == 'S' && s.IsNameEnd(12))
                {
                    s.TagIx += 12;
                    bool bScanEndTag2;
                    ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlStream(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(14);
                        if (!(s.StrBegin[s.TagIx + 2] == 'A' && s.StrBegin[s.TagIx + 3] == 'N' && s.StrBegin[s.TagIx + 4] == 'N' && s.StrBegin[s.TagIx + 5] == 'O' && s.StrBegin[s.TagIx + 6] == 'T' && s.StrBegin[s.TagIx + 7] == 'A' && s.StrBegin[s.TagIx + 8] == 'T' && s.StrBegin[s.TagIx + 9] == 'I' && s.StrBegin[s.TagIx + 10] == 'O' && s.StrBegin[s.TagIx + 11] == 'N' && s.StrBegin[s.TagIx + 12] == 'S' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("ANNOTATIONS");
                        }
                        s.TagIx += 13;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                s.PoTag--;
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "VARIATION-POINT";
                s.TagNCheck(17);
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'V' && s.StrBegin[s.TagIx + 2] == 'A' && s.StrBegin[s.TagIx + 3] == 'R' && s.StrBegin[s.TagIx + 4] == 'I' && s.StrBegin[s.TagIx + 5] == 'A' && s.StrBegin[s.TagIx + 6] == 'T' && s.StrBegin[s.TagIx + 7] == 'I' && s.StrBegin[s.TagIx + 8] == 'O' && s.StrBegin[s.TagIx + 9] == 'N' && s.StrBegin[s.TagIx + 10] == '-' && s.StrBegin[s.TagIx + 11] == 'P' && s.StrBegin[s.TagIx + 12] == 'O' && s.StrBegin[s.TagIx + 13] == 'I' && s.StrBegin[s.TagIx + 14] == 'N' && s.StrBegin[s.TagIx + 15] == 'T' && s.IsNameEnd(16))
                {
                    s.TagIx += 16;
                    bool bScanEndTag2;
                    // The parsed variation point goes into m_VARIATION_POINT, which this class
                    // declares and writes after ANNOTATIONS.
                    ret.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlStream(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(18);
                        if (!(s.StrBegin[s.TagIx + 2] == 'V' && s.StrBegin[s.TagIx + 3] == 'A' && s.StrBegin[s.TagIx + 4] == 'R' && s.StrBegin[s.TagIx + 5] == 'I' && s.StrBegin[s.TagIx + 6] == 'A' && s.StrBegin[s.TagIx + 7] == 'T' && s.StrBegin[s.TagIx + 8] == 'I' && s.StrBegin[s.TagIx + 9] == 'O' && s.StrBegin[s.TagIx + 10] == 'N' && s.StrBegin[s.TagIx + 11] == '-' && s.StrBegin[s.TagIx + 12] == 'P' && s.StrBegin[s.TagIx + 13] == 'O' && s.StrBegin[s.TagIx + 14] == 'I' && s.StrBegin[s.TagIx + 15] == 'N' && s.StrBegin[s.TagIx + 16] == 'T' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("VARIATION-POINT");
                        }
                        s.TagIx += 17;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                s.PoTag--;
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "ELEMENT-MAPPINGS";
                s.TagNCheck(18);
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'E' && s.StrBegin[s.TagIx + 2] == 'L' && s.StrBegin[s.TagIx + 3] == 'E' && s.StrBegin[s.TagIx + 4] == 'M' && s.StrBegin[s.TagIx + 5] == 'E' && s.StrBegin[s.TagIx + 6] == 'N' && s.StrBegin[s.TagIx + 7] == 'T' && s.StrBegin[s.TagIx + 8] == '-' && s.StrBegin[s.TagIx + 9] == 'M' && s.StrBegin[s.TagIx + 10] == 'A' && s.StrBegin[s.TagIx + 11] == 'P' && s.StrBegin[s.TagIx + 12] == 'P' && s.StrBegin[s.TagIx + 13] == 'I' && s.StrBegin[s.TagIx + 14] == 'N' && s.StrBegin[s.TagIx + 15] == 'G' && s.StrBegin[s.TagIx + 16] == 'S' && s.IsNameEnd(17))
                {
                    s.TagIx += 17;
                    bool bScanEndTag2;
                    // ELEMENT-MAPPINGS is parsed by its own collection type, which handles its
                    // inner entries.
                    ret.m_ELEMENT_MAPPINGS = SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS.FromXmlStream(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(19);
                        if (!(s.StrBegin[s.TagIx + 2] == 'E' && s.StrBegin[s.TagIx + 3] == 'L' && s.StrBegin[s.TagIx + 4] == 'E' && s.StrBegin[s.TagIx + 5] == 'M' && s.StrBegin[s.TagIx + 6] == 'E' && s.StrBegin[s.TagIx + 7] == 'N' && s.StrBegin[s.TagIx + 8] == 'T' && s.StrBegin[s.TagIx + 9] == '-' && s.StrBegin[s.TagIx + 10] == 'M' && s.StrBegin[s.TagIx + 11] == 'A' && s.StrBegin[s.TagIx + 12] == 'P' && s.StrBegin[s.TagIx + 13] == 'P' && s.StrBegin[s.TagIx + 14] == 'I' && s.StrBegin[s.TagIx + 15] == 'N' && s.StrBegin[s.TagIx + 16] == 'G' && s.StrBegin[s.TagIx + 17] == 'S' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("ELEMENT-MAPPINGS");
                        }
                        s.TagIx += 18;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                s.PoTag--;
                s.SkipWhite();
                s.PoTag++;
                s.TagTTab[s.PoTag] = "INTERFACE-MAPPINGS";
                s.TagNCheck(20);
                // INTERFACE-MAPPINGS is the last step; nothing after it is read by this method.
                if (s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == 'I' && s.StrBegin[s.TagIx + 2] == 'N' && s.StrBegin[s.TagIx + 3] == 'T' && s.StrBegin[s.TagIx + 4] == 'E' && s.StrBegin[s.TagIx + 5] == 'R' && s.StrBegin[s.TagIx + 6] == 'F' && s.StrBegin[s.TagIx + 7] == 'A' && s.StrBegin[s.TagIx + 8] == 'C' && s.StrBegin[s.TagIx + 9] == 'E' && s.StrBegin[s.TagIx + 10] == '-' && s.StrBegin[s.TagIx + 11] == 'M' && s.StrBegin[s.TagIx + 12] == 'A' && s.StrBegin[s.TagIx + 13] == 'P' && s.StrBegin[s.TagIx + 14] == 'P' && s.StrBegin[s.TagIx + 15] == 'I' && s.StrBegin[s.TagIx + 16] == 'N' && s.StrBegin[s.TagIx + 17] == 'G' && s.StrBegin[s.TagIx + 18] == 'S' && s.IsNameEnd(19))
                {
                    s.TagIx += 19;
                    bool bScanEndTag2;
                    ret.m_INTERFACE_MAPPINGS = SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS.FromXmlStream(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.TagNCheck(21);
                        if (!(s.StrBegin[s.TagIx + 2] == 'I' && s.StrBegin[s.TagIx + 3] == 'N' && s.StrBegin[s.TagIx + 4] == 'T' && s.StrBegin[s.TagIx + 5] == 'E' && s.StrBegin[s.TagIx + 6] == 'R' && s.StrBegin[s.TagIx + 7] == 'F' && s.StrBegin[s.TagIx + 8] == 'A' && s.StrBegin[s.TagIx + 9] == 'C' && s.StrBegin[s.TagIx + 10] == 'E' && s.StrBegin[s.TagIx + 11] == '-' && s.StrBegin[s.TagIx + 12] == 'M' && s.StrBegin[s.TagIx + 13] == 'A' && s.StrBegin[s.TagIx + 14] == 'P' && s.StrBegin[s.TagIx + 15] == 'P' && s.StrBegin[s.TagIx + 16] == 'I' && s.StrBegin[s.TagIx + 17] == 'N' && s.StrBegin[s.TagIx + 18] == 'G' && s.StrBegin[s.TagIx + 19] == 'S' && s.StrBegin[s.TagIx] == '<' && s.StrBegin[s.TagIx + 1] == '/'))
                        {
                            s.MadPanic("INTERFACE-MAPPINGS");
                        }
                        s.TagIx += 20;
                        if (s.StrBegin[s.TagIx] == '>')
                        {
                            s.TagIx++;
                        }
                        else
                        {
                            s.SkipsEndTag();
                        }
                    }
                }
                // After the last step the cursor is left past trailing whitespace, at whatever
                // follows the body, which the caller compares with this element's closing tag when
                // bScanEndTag is true.
                s.PoTag--;
                s.SkipWhite();
            }
            else
            {
                // For the self-closing form no children are read, so every child field, SHORT_NAME
                // included, stays null and the mandatory check does not apply.
                s.SkipWhite();
            }
            // Fields whose elements were not found remain null, as the constructor left them.
            return ret;
        }
        /// <summary>
        /// Leaves every field at its default null; FromXmlStream creates the instance this way and
        /// fills it step by step.
        /// </summary>
        public SERVICE_INTERFACE_MAPPING_SET()
        {
        }
    }
}
