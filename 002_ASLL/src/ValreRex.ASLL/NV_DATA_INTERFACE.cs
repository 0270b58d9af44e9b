/*
 * Maps an NV-DATA-INTERFACE XML element to and from an object. ToXml writes the start tag with the
 * optional S, T and UUID attributes, then each non-null child element in one fixed order, and
 * closes the tag. Each child writes itself through its own ToXml. FromXml runs a shared
 * XmlStreamScanner over the text: it reads the attribute list, then tries each child tag once in
 * that same order. It hands the cursor to the child type's FromXml and then checks the matching
 * end tag. The scanner's cursor m_iCur and its tag stack are shared by every parser in the chain,
 * so each step must leave the cursor just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_NV_DATA_INTERFACE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
    /// m_INTRODUCTION, m_ANNOTATIONS and m_SHORT_NAME_PATTERN are not declared here, so they come
    /// from ARATPBluePrint. This class adds the seven fields that follow, and its serializer writes
    /// all of them together in one sequence.
    /// </summary>
    public class NV_DATA_INTERFACE : ARATPBluePrint
    {
        /// <summary>
        /// A null child field means its element is absent. ToXml2 writes nothing for a null field,
        /// and FromXml leaves a field null when its tag is not found at its turn.
        /// </summary>
        protected NV_DATA_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected NV_DATA_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BOOLEAN m_IS_SERVICE;
        protected NV_DATA_INTERFACENAMESPACES m_NAMESPACES;
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
        protected NV_DATA_INTERFACENV_DATAS m_NV_DATAS;
        /// <summary>
        /// The properties pass straight through to the protected fields with no validation or
        /// copying. Setting one to null removes that element from the next ToXml output.
        /// </summary>
        public NV_DATA_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public NV_DATA_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get
            {
                return m_BLUEPRINT_POLICYS;
            }
            set
            {
                m_BLUEPRINT_POLICYS = value;
            }
        }
        public BOOLEAN IS_SERVICE
        {
            get
            {
                return m_IS_SERVICE;
            }
            set
            {
                m_IS_SERVICE = value;
            }
        }
        public NV_DATA_INTERFACENAMESPACES NAMESPACES
        {
            get
            {
                return m_NAMESPACES;
            }
            set
            {
                m_NAMESPACES = value;
            }
        }
        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get
            {
                return m_SERVICE_KIND;
            }
            set
            {
                m_SERVICE_KIND = value;
            }
        }
        public NV_DATA_INTERFACENV_DATAS NV_DATAS
        {
            get
            {
                return m_NV_DATAS;
            }
            set
            {
                m_NV_DATAS = value;
            }
        }
        //-----------------------------------------------------------------
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // LicenseGuard.Check is called before ToXml2, so it runs ahead of anything being
            // appended to sbXml. FromXml(string) makes the same call first.
            LicenseGuard.Check();
            ToXml2(sbXml, sTag, sType);
            // ToXml2 stops right after the end tag. This line adds the CRLF after it, so a caller
            // that uses ToXml2 directly gets no trailing line break.
            sbXml.Append('\r', '\n');

        }
        //-----------------------------------------------------------------
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            //---- exactly this many bytes needed for tag, attributes ----
            int nNeeds = 5 + sTag.Length
            + 5 + (m_S == null ? 0 : (((m_S).Length) << 3))
            + 5 + (m_T == null ? 0 : (((m_T).Length) << 3))
              + 8 + (m_UUID == null ? 0 : (((m_UUID).Length) << 3))

+ 17 + 12;



            // nNeeds covers only the start tag and its attributes. Each part counts five units,
            // plus the tag length, plus eight units per attribute character (Length << 3), plus a
            // fixed 17 + 12. Example: tag "NV-DATA-INTERFACE" (17 characters), S and T null and a
            // 36-character UUID give 5+17+5+5+8+288+29 = 357. Child elements are not counted in
            // this number.
            sbXml.Ensure((uint)nNeeds);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's sType differs from
            // "NV-DATA-INTERFACE". A call with sType "NV-DATA-INTERFACE" writes a plain tag with
            // no type attribute.
            if (sType != "NV-DATA-INTERFACE")
                sbXml.Append(" xsi:type=\"NV-DATA-INTERFACE\"");
            // Each attribute is written only when its value is non-null. An empty string still
            // produces the attribute with empty quotes. Values go through AppendEscaped, while the
            // attribute names and quotes are appended as they are.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is always written open and followed by CRLF, even when every child is
            // null. An object with no children therefore becomes an open tag followed directly by
            // AppendEndTag's output.
            sbXml.Append('>', '\r', '\n');

            // Children are written in this fixed order, which is also the order FromXml tests them
            // in. FromXml looks for each tag only once, at its own turn, so the order here and the
            // order of the parse blocks must be changed together.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // The children written with a tag name only (SHORT-NAME-FRAGMENTS, ANNOTATIONS,
            // BLUEPRINT-POLICYS, NAMESPACES and NV-DATAS) use a ToXml overload with no type
            // argument. All the others also pass a type name.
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
            if (m_BLUEPRINT_POLICYS != null)
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            if (m_SHORT_NAME_PATTERN != null)
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            if (m_IS_SERVICE != null)
                m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            if (m_NAMESPACES != null)
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            if (m_SERVICE_KIND != null)
                m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            if (m_NV_DATAS != null)
                m_NV_DATAS.ToXml(sbXml, "NV-DATAS");

            // The element is closed with the same sTag that opened it, so a tag name chosen by the
            // caller is used at both ends.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Entry point for a complete string. It builds a scanner over sXml with the root tag name
        /// "NV-DATA-INTERFACE" and passes it to the scanner-based overload. The end-tag flag that
        /// the overload reports is thrown away here. The using block disposes the scanner whether
        /// parsing returns or throws.
        /// </summary>
        public static NV_DATA_INTERFACE FromXml(string sXml)
        {
            LicenseGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "NV-DATA-INTERFACE", false))
            {
                bool bScanEndTag;
                NV_DATA_INTERFACE ae = FromXml(s, out bScanEndTag);
                return ae;
            }
        }

        //-----------------------------------------------------------------
        internal static unsafe NV_DATA_INTERFACE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // The result starts with every field null. Only the attributes and elements actually
            // found are filled in, so missing optional parts stay null.
            NV_DATA_INTERFACE m = new NV_DATA_INTERFACE();

            // These flags catch a repeated attribute. A second S=, T= or UUID= in the same start
            // tag throws XML_DUPLICATE_JOIN_ELEMENT instead of overwriting the first value.
            bool bFoundS = false;
            bool bFoundT = false;
            bool bFoundUUID = false;

            char* p;

            // Attribute loop. Each pass skips whitespace and then either consumes one attribute
            // and continues, or breaks when the cursor stands on '>' or "/>".
            for (; ; )
            {
                s.SkipSpace();
                // Ensure(5) makes five characters available at the cursor. That is the most any
                // test below reads: p[0] to p[4] for "UUID=".
                s.Ensure(5);

                //---- searching for s scalar value?
                s.m_sExpectedTag = "S";
                // p is taken once per pass and reused by the T and UUID tests. This works because
                // the cursor only moves inside a matching branch, and every matching branch ends
                // with continue, which recomputes p.
                p = s.m_pText + s.m_iCur;
                // The two UTF-16 characters are compared as one 32-bit value, so '=' must follow
                // the name directly. "S =" with a space, or a longer name such as "SX=", does not
                // match and falls through to ScanAttributeForNamespace.
                if (*(uint*)p == 0x003D0053u) // "S="
                {
                    // Skipping the two characters "S=" leaves GetQuotedAttribValue to start right
                    // after the '='.
                    s.m_iCur += 2;
                    if (bFoundS) throw new XmlScanException(Error.XML_DUPLICATE_JOIN_ELEMENT, "S", s.m_sXmlText);
                    m.m_S = s.GetQuotedAttribValue();
                    bFoundS = true;
                    continue;
                }

                //---- searching for t scalar value?
                s.m_sExpectedTag = "T";
                // This reuses the p taken for the S test. "T=" is checked the same way, again with
                // no whitespace allowed before the '='.
                if (*(uint*)p == 0x003D0054u) // "T="
                {
                    s.m_iCur += 2;
                    if (bFoundT) throw new XmlScanException(Error.XML_DUPLICATE_JOIN_ELEMENT, "T", s.m_sXmlText);
                    m.m_T = s.GetQuotedAttribValue();
                    bFoundT = true;
                    continue;
                }

                //---- searching for uuid scalar value?
                s.m_sExpectedTag = "UUID";
                // The single-character test on p[0] rejects most other attributes before the
                // 64-bit compare of the four name characters and the separate p[4] test for '='.
                // The += 5 below then consumes exactly those five characters.
                if (p[0] == 'U' && *(ulong*)p == 0x0044004900550055ul && p[4] == '=') // "UUID="
                {
                    s.m_iCur += 5;
                    if (bFoundUUID) throw new XmlScanException(Error.XML_DUPLICATE_JOIN_ELEMENT, "UUID", s.m_sXmlText);
                    m.m_UUID = s.GetQuotedAttribValue();
                    bFoundUUID = true;
                    continue;
                }

                // '&&' binds tighter than '||', so this condition reads as '>' or the pair "/>".
                // Either one ends the attribute list, and neither is consumed here.
                if (p[0] == '>' || p[0] == '/' && p[1] == '>') break;
                // Any other attribute goes to ScanAttributeForNamespace. If that call left the
                // cursor where it was, the next pass would see the same characters and the loop
                // would not end.
                s.ScanAttributeForNamespace();
            }
            //-----------------------

            //---- tag has no text/embedded tags but a closing tag? ----
            s.m_sExpectedTag = null;//reset expected tag.-> any tag allowed

            // bScanEndTag tells the caller whether content and a separate end tag follow. It
            // starts as true for the open-tag case.
            bScanEndTag = true; //until end </xxx> or <xx /> is regognized
            // On '>' the start tag is open: the '>' is consumed and the children are parsed.
            // Otherwise the cursor is at "/>" and ScanForward2EndTag sets the flag. When the flag
            // is false, no children are read and the caller is told not to look for an end tag.
            if (s.m_pText[s.m_iCur] == '>')
            {
                s.m_iCur++;
            }
            else { bScanEndTag = s.ScanForward2EndTag(); }
            //-----------------------

            if (bScanEndTag)
            {
                // Each block below tries one child tag at the cursor, in the order ToXml2 writes
                // them, then skips whitespace. The next block therefore starts at the next '<' or
                // at this element's own end tag.
                s.SkipSpace();

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                // The expected child name is pushed onto the scanner's tag stack for the duration
                // of the block and popped at its end. Every increment here has a matching
                // decrement, which keeps m_iTagStack level from one block to the next.
                s.m_asTagStack[s.m_iTagStack] = "SHORT-NAME";
                // As in every block, the count is the length of the opening text plus one:
                // "<SHORT-NAME" is 11 characters, so Ensure(12). The packed compares read p[0]
                // through p[10].
                s.Ensure(12);
                p = s.m_pText + s.m_iCur;
                // p[1] is tested as a quick first-character check before the wider compares, which
                // start at p + 1 and so check it again. NeedsNMoreChars(11u) is evaluated only
                // after the name has matched. SHORT-NAME is the one required child: when this test
                // fails, the else throws XML_EXPECTED_JOIN_ELEMENT. Every later block simply does
                // nothing when its tag is absent.
                if (p[0] == '<' && p[1] == 'S' &&
                    *(ulong*)(p + 1) == 0x0052004F00480053ul && // "SHOR"
                    *(ulong*)(p + 5) == 0x0041004E002D0054ul && // "T-NA"
                    *(uint*)(p + 9) == 0x0045004Du && // "ME"
                    s.NeedsNMoreChars(11u))
                {
                    // Adding 11 leaves the cursor right after the name, on the child's first
                    // attribute or its '>'. This file's own FromXml starts its attribute loop at
                    // that same kind of position.
                    s.m_iCur += 11;
                    bool bScanEndTag0;
                    m.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag0);
                    // The end tag is checked only when the child reported an open tag. When the
                    // child reports false, nothing more is read for it here.
                    if (bScanEndTag0)
                    {
                        // "</SHORT-NAME" is 12 characters, so Ensure(13) also covers the '>'
                        // tested after it.
                        s.Ensure(13);
                        p = s.m_pText + s.m_iCur;
                        // The end tag is checked with the same packed constants as the start tag,
                        // shifted one character right, after a 32-bit compare for "</". A mismatch
                        // goes to ErrorUnexpectedEndTag with the expected name.
                        if (*(uint*)p != 0x002F003Cu || // "</"
                            *(ulong*)(p + 2) != 0x0052004F00480053ul ||
                            *(ulong*)(p + 6) != 0x0041004E002D0054ul ||
                            *(uint*)(p + 10) != 0x0045004Du)
                        {
                            s.ErrorUnexpectedEndTag("SHORT-NAME");
                        }
                        // 12 is the length of "</SHORT-NAME". The next character must be '>' with
                        // no whitespace before it; anything else goes to ReportMalformedXml.
                        s.m_iCur += 12;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                else throw new XmlScanException(Error.XML_EXPECTED_JOIN_ELEMENT, "SHORT-NAME", s.m_sXmlText);
                //end of searching for valid tags
                s.m_iTagStack--;
                // Whitespace after the closed child is skipped so that the next block's '<' test
                // lands on a tag.
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                // SHORT-NAME-FRAGMENTS is optional. When the tag is missing, nothing is consumed
                // and the field stays null. The counts follow the usual pattern:
                // "<SHORT-NAME-FRAGMENTS" is 21 characters, so Ensure(22) and += 21, and the
                // 22-character end tag is followed by '>'.
                s.m_asTagStack[s.m_iTagStack] = "SHORT-NAME-FRAGMENTS";
                s.Ensure(22);
                p = s.m_pText + s.m_iCur;
                // This test shares its first two packed compares with the SHORT-NAME test, then
                // also requires "ME-F", "RAGM" and "ENTS" at p + 9 through p + 20.
                if (p[0] == '<' && p[1] == 'S' &&
                    *(ulong*)(p + 1) == 0x0052004F00480053ul && // "SHOR"
                    *(ulong*)(p + 5) == 0x0041004E002D0054ul && // "T-NA"
                    *(ulong*)(p + 9) == 0x0046002D0045004Dul && // "ME-F"
                    *(ulong*)(p + 13) == 0x004D004700410052ul && // "RAGM"
                    *(ulong*)(p + 17) == 0x00530054004E0045ul && // "ENTS"
                    s.NeedsNMoreChars(21u))
                {
                    s.m_iCur += 21;
                    bool bScanEndTag1;
                    m.m_SHORT_NAME_FRAGMENTS = NV_DATA_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag1);
                    if (bScanEndTag1)
                    {
                        s.Ensure(23);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0052004F00480053ul ||
                            *(ulong*)(p + 6) != 0x0041004E002D0054ul ||
                            *(ulong*)(p + 10) != 0x0046002D0045004Dul ||
                            *(ulong*)(p + 14) != 0x004D004700410052ul ||
                            *(ulong*)(p + 18) != 0x00530054004E0045ul)
                        {
                            s.ErrorUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_iCur += 22;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "LONG-NAME";
                s.Ensure(11);
                p = s.m_pText + s.m_iCur;
                // "<LONG-NAME" is 10 characters. The last 'E' is tested as a single character
                // because it does not fill a whole packed word. The end tag is 11 characters,
                // which is why p[10] is checked there.
                if (p[0] == '<' && p[1] == 'L' &&
                    *(ulong*)(p + 1) == 0x0047004E004F004Cul && // "LONG"
                    *(ulong*)(p + 5) == 0x004D0041004E002Dul && // "-NAM"
                    p[9] == 'E' &&
                    s.NeedsNMoreChars(10u))
                {
                    s.m_iCur += 10;
                    bool bScanEndTag2;
                    m.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(12);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0047004E004F004Cul ||
                            *(ulong*)(p + 6) != 0x004D0041004E002Dul ||
                            p[10] != 'E')
                        {
                            s.ErrorUnexpectedEndTag("LONG-NAME");
                        }
                        s.m_iCur += 11;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "DESC";
                s.Ensure(6);
                p = s.m_pText + s.m_iCur;
                // "<DESC" is the shortest child tag: five characters, one 64-bit compare,
                // Ensure(6) and an end tag of six characters.
                if (p[0] == '<' && p[1] == 'D' &&
                    *(ulong*)(p + 1) == 0x0043005300450044ul && // "DESC"
                    s.NeedsNMoreChars(5u))
                {
                    s.m_iCur += 5;
                    bool bScanEndTag3;
                    m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        s.Ensure(7);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0043005300450044ul)
                        {
                            s.ErrorUnexpectedEndTag("DESC");
                        }
                        s.m_iCur += 6;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "CATEGORY";
                s.Ensure(10);
                p = s.m_pText + s.m_iCur;
                // "<CATEGORY" is 9 characters, covered by two 64-bit compares at p + 1 and p + 5.
                // The content is read by CATEGORY_STRING.FromXml.
                if (p[0] == '<' && p[1] == 'C' &&
                    *(ulong*)(p + 1) == 0x0045005400410043ul && // "CATE"
                    *(ulong*)(p + 5) == 0x00590052004F0047ul && // "GORY"
                    s.NeedsNMoreChars(9u))
                {
                    s.m_iCur += 9;
                    bool bScanEndTag4;
                    m.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        s.Ensure(11);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0045005400410043ul ||
                            *(ulong*)(p + 6) != 0x00590052004F0047ul)
                        {
                            s.ErrorUnexpectedEndTag("CATEGORY");
                        }
                        s.m_iCur += 10;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "ADMIN-DATA";
                s.Ensure(12);
                p = s.m_pText + s.m_iCur;
                // "<ADMIN-DATA" is 11 characters: two 64-bit compares plus a 32-bit compare for
                // the last two characters at p + 9.
                if (p[0] == '<' && p[1] == 'A' &&
                    *(ulong*)(p + 1) == 0x0049004D00440041ul && // "ADMI"
                    *(ulong*)(p + 5) == 0x00410044002D004Eul && // "N-DA"
                    *(uint*)(p + 9) == 0x00410054u && // "TA"
                    s.NeedsNMoreChars(11u))
                {
                    s.m_iCur += 11;
                    bool bScanEndTag5;
                    m.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.Ensure(13);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0049004D00440041ul ||
                            *(ulong*)(p + 6) != 0x00410044002D004Eul ||
                            *(uint*)(p + 10) != 0x00410054u)
                        {
                            s.ErrorUnexpectedEndTag("ADMIN-DATA");
                        }
                        s.m_iCur += 12;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "INTRODUCTION";
                s.Ensure(14);
                p = s.m_pText + s.m_iCur;
                // "<INTRODUCTION" is 13 characters, so Ensure(14), three 64-bit compares and +=
                // 13. The content is read by DOCUMENTATION_BLOCK.FromXml.
                if (p[0] == '<' && p[1] == 'I' &&
                    *(ulong*)(p + 1) == 0x00520054004E0049ul && // "INTR"
                    *(ulong*)(p + 5) == 0x004300550044004Ful && // "ODUC"
                    *(ulong*)(p + 9) == 0x004E004F00490054ul && // "TION"
                    s.NeedsNMoreChars(13u))
                {
                    s.m_iCur += 13;
                    bool bScanEndTag6;
                    m.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.Ensure(15);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x00520054004E0049ul ||
                            *(ulong*)(p + 6) != 0x004300550044004Ful ||
                            *(ulong*)(p + 10) != 0x004E004F00490054ul)
                        {
                            s.ErrorUnexpectedEndTag("INTRODUCTION");
                        }
                        s.m_iCur += 14;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "ANNOTATIONS";
                s.Ensure(13);
                p = s.m_pText + s.m_iCur;
                // "<ANNOTATIONS" is 12 characters. The compares cover p[1] to p[10], and the final
                // 'S' at p[11] is tested on its own. The end tag moves it to p[12].
                if (p[0] == '<' && p[1] == 'A' &&
                    *(ulong*)(p + 1) == 0x004F004E004E0041ul && // "ANNO"
                    *(ulong*)(p + 5) == 0x0049005400410054ul && // "TATI"
                    *(uint*)(p + 9) == 0x004E004Fu && // "ON"
                    p[11] == 'S' &&
                    s.NeedsNMoreChars(12u))
                {
                    s.m_iCur += 12;
                    bool bScanEndTag7;
                    m.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        s.Ensure(14);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x004F004E004E0041ul ||
                            *(ulong*)(p + 6) != 0x0049005400410054ul ||
                            *(uint*)(p + 10) != 0x004E004Fu ||
                            p[12] != 'S')
                        {
                            s.ErrorUnexpectedEndTag("ANNOTATIONS");
                        }
                        s.m_iCur += 13;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "VARIATION-POINT";
                s.Ensure(17);
                p = s.m_pText + s.m_iCur;
                // "<VARIATION-POINT" is 16 characters: three 64-bit compares, a 32-bit compare at
                // p + 13 and the single 'T' at p[15].
                if (p[0] == '<' && p[1] == 'V' &&
                    *(ulong*)(p + 1) == 0x0049005200410056ul && // "VARI"
                    *(ulong*)(p + 5) == 0x004F004900540041ul && // "ATIO"
                    *(ulong*)(p + 9) == 0x004F0050002D004Eul && // "N-PO"
                    *(uint*)(p + 13) == 0x004E0049u && // "IN"
                    p[15] == 'T' &&
                    s.NeedsNMoreChars(16u))
                {
                    s.m_iCur += 16;
                    bool bScanEndTag8;
                    m.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        s.Ensure(18);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0049005200410056ul ||
                            *(ulong*)(p + 6) != 0x004F004900540041ul ||
                            *(ulong*)(p + 10) != 0x004F0050002D004Eul ||
                            *(uint*)(p + 14) != 0x004E0049u ||
                            p[16] != 'T')
                        {
                            s.ErrorUnexpectedEndTag("VARIATION-POINT");
                        }
                        s.m_iCur += 17;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "BLUEPRINT-POLICYS";
                s.Ensure(19);
                p = s.m_pText + s.m_iCur;
                // "<BLUEPRINT-POLICYS" is 18 characters: four 64-bit compares and the single 'S'
                // at p[17]. In the end tag the same 'S' is at p[18].
                if (p[0] == '<' && p[1] == 'B' &&
                    *(ulong*)(p + 1) == 0x00450055004C0042ul && // "BLUE"
                    *(ulong*)(p + 5) == 0x004E004900520050ul && // "PRIN"
                    *(ulong*)(p + 9) == 0x004F0050002D0054ul && // "T-PO"
                    *(ulong*)(p + 13) == 0x005900430049004Cul && // "LICY"
                    p[17] == 'S' &&
                    s.NeedsNMoreChars(18u))
                {
                    s.m_iCur += 18;
                    bool bScanEndTag9;
                    m.m_BLUEPRINT_POLICYS = NV_DATA_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        s.Ensure(20);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x00450055004C0042ul ||
                            *(ulong*)(p + 6) != 0x004E004900520050ul ||
                            *(ulong*)(p + 10) != 0x004F0050002D0054ul ||
                            *(ulong*)(p + 14) != 0x005900430049004Cul ||
                            p[18] != 'S')
                        {
                            s.ErrorUnexpectedEndTag("BLUEPRINT-POLICYS");
                        }
                        s.m_iCur += 19;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "SHORT-NAME-PATTERN";
                s.Ensure(20);
                p = s.m_pText + s.m_iCur;
                // "<SHORT-NAME-PATTERN" is 19 characters. It starts like the two SHORT-NAME tests
                // above, but must match "ME-P" at p + 9 where SHORT-NAME-FRAGMENTS has "ME-F".
                if (p[0] == '<' && p[1] == 'S' &&
                    *(ulong*)(p + 1) == 0x0052004F00480053ul && // "SHOR"
                    *(ulong*)(p + 5) == 0x0041004E002D0054ul && // "T-NA"
                    *(ulong*)(p + 9) == 0x0050002D0045004Dul && // "ME-P"
                    *(ulong*)(p + 13) == 0x0045005400540041ul && // "ATTE"
                    *(uint*)(p + 17) == 0x004E0052u && // "RN"
                    s.NeedsNMoreChars(19u))
                {
                    s.m_iCur += 19;
                    bool bScanEndTag10;
                    m.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        s.Ensure(21);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0052004F00480053ul ||
                            *(ulong*)(p + 6) != 0x0041004E002D0054ul ||
                            *(ulong*)(p + 10) != 0x0050002D0045004Dul ||
                            *(ulong*)(p + 14) != 0x0045005400540041ul ||
                            *(uint*)(p + 18) != 0x004E0052u)
                        {
                            s.ErrorUnexpectedEndTag("SHORT-NAME-PATTERN");
                        }
                        s.m_iCur += 20;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "IS-SERVICE";
                s.Ensure(12);
                p = s.m_pText + s.m_iCur;
                // "<IS-SERVICE" is 11 characters. The value inside is read by BOOLEAN.FromXml into
                // m_IS_SERVICE.
                if (p[0] == '<' && p[1] == 'I' &&
                    *(ulong*)(p + 1) == 0x0053002D00530049ul && // "IS-S"
                    *(ulong*)(p + 5) == 0x0049005600520045ul && // "ERVI"
                    *(uint*)(p + 9) == 0x00450043u && // "CE"
                    s.NeedsNMoreChars(11u))
                {
                    s.m_iCur += 11;
                    bool bScanEndTag11;
                    m.m_IS_SERVICE = BOOLEAN.FromXml(s, out bScanEndTag11);
                    if (bScanEndTag11)
                    {
                        s.Ensure(13);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0053002D00530049ul ||
                            *(ulong*)(p + 6) != 0x0049005600520045ul ||
                            *(uint*)(p + 10) != 0x00450043u)
                        {
                            s.ErrorUnexpectedEndTag("IS-SERVICE");
                        }
                        s.m_iCur += 12;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "NAMESPACES";
                s.Ensure(12);
                p = s.m_pText + s.m_iCur;
                // "<NAMESPACES" is 11 characters. It is read by
                // NV_DATA_INTERFACENAMESPACES.FromXml, the same type the NAMESPACES property
                // holds.
                if (p[0] == '<' && p[1] == 'N' &&
                    *(ulong*)(p + 1) == 0x0045004D0041004Eul && // "NAME"
                    *(ulong*)(p + 5) == 0x0043004100500053ul && // "SPAC"
                    *(uint*)(p + 9) == 0x00530045u && // "ES"
                    s.NeedsNMoreChars(11u))
                {
                    s.m_iCur += 11;
                    bool bScanEndTag12;
                    m.m_NAMESPACES = NV_DATA_INTERFACENAMESPACES.FromXml(s, out bScanEndTag12);
                    if (bScanEndTag12)
                    {
                        s.Ensure(13);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0045004D0041004Eul ||
                            *(ulong*)(p + 6) != 0x0043004100500053ul ||
                            *(uint*)(p + 10) != 0x00530045u)
                        {
                            s.ErrorUnexpectedEndTag("NAMESPACES");
                        }
                        s.m_iCur += 12;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "SERVICE-KIND";
                s.Ensure(14);
                p = s.m_pText + s.m_iCur;
                // "<SERVICE-KIND" is 13 characters, covered by three 64-bit compares. The content
                // goes to SERVICE_PROVIDER_ENUM.FromXml.
                if (p[0] == '<' && p[1] == 'S' &&
                    *(ulong*)(p + 1) == 0x0056005200450053ul && // "SERV"
                    *(ulong*)(p + 5) == 0x002D004500430049ul && // "ICE-"
                    *(ulong*)(p + 9) == 0x0044004E0049004Bul && // "KIND"
                    s.NeedsNMoreChars(13u))
                {
                    s.m_iCur += 13;
                    bool bScanEndTag13;
                    m.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(s, out bScanEndTag13);
                    if (bScanEndTag13)
                    {
                        s.Ensure(15);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0056005200450053ul ||
                            *(ulong*)(p + 6) != 0x002D004500430049ul ||
                            *(ulong*)(p + 10) != 0x0044004E0049004Bul)
                        {
                            s.ErrorUnexpectedEndTag("SERVICE-KIND");
                        }
                        s.m_iCur += 14;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                s.SkipSpace();
                //-------------------------

                //-- scan for regular expected tags -----------------
                s.m_iTagStack++;
                s.m_asTagStack[s.m_iTagStack] = "NV-DATAS";
                s.Ensure(10);
                p = s.m_pText + s.m_iCur;
                // "<NV-DATAS" is 9 characters. It is the last child tried, so anything still at
                // the cursor after this block is not read by this method.
                if (p[0] == '<' && p[1] == 'N' &&
                    *(ulong*)(p + 1) == 0x0044002D0056004Eul && // "NV-D"
                    *(ulong*)(p + 5) == 0x0053004100540041ul && // "ATAS"
                    s.NeedsNMoreChars(9u))
                {
                    s.m_iCur += 9;
                    bool bScanEndTag14;
                    m.m_NV_DATAS = NV_DATA_INTERFACENV_DATAS.FromXml(s, out bScanEndTag14);
                    if (bScanEndTag14)
                    {
                        s.Ensure(11);
                        p = s.m_pText + s.m_iCur;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(ulong*)(p + 2) != 0x0044002D0056004Eul ||
                            *(ulong*)(p + 6) != 0x0053004100540041ul)
                        {
                            s.ErrorUnexpectedEndTag("NV-DATAS");
                        }
                        s.m_iCur += 10;

                        if (s.m_pText[s.m_iCur] == '>')
                        {
                            s.m_iCur++;
                        }
                        else { s.ReportMalformedXml(); }
                    }
                }
                //end of searching for valid tags
                s.m_iTagStack--;
                // After the last block, the cursor stands at whatever follows the children,
                // normally this element's own end tag. A caller that received true in bScanEndTag
                // is expected to check that end tag, as the blocks above do for each child.
                s.SkipSpace();
                //-------------------------
            }
            else
            {
                // With no content, only the whitespace after the start tag is skipped.
                s.SkipSpace();
            }

            // m is returned with whatever was found. SHORT-NAME is the only child whose absence
            // stops the parse.
            return m;

        }


    }
}
