/*
 * Writes and parses the TD-EVENT-SERVICE-INSTANCE-FIELD XML element: its S, T and UUID attributes,
 * then thirteen child elements in one fixed sequence. WriteXml emits the attributes and then each
 * non-null child, handing each child to its own ToXml. FromXml walks the same sequence over a
 * shared XmlStreamScanner, moving its offsetCur cursor forward and keeping nDepth and asPath in
 * step with each child it tries. A child's own FromXml parses the child's content, and when it
 * reports bScanEndTag this class checks and consumes that child's end tag. The reader tests each
 * child only once, at its place in the sequence, so the writer and reader orders must stay
 * identical.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_FIELD;
namespace ValreRex.ASLL
{
    using XmlScanException = ValreRex.Xml.Helper.XmlScanException;
    using XmlStreamWriter = ValreRex.Xml.Helper.XmlStreamWriter;
    using Error = ValreRex.Xml.Helper.Error;

    /// <summary>
    ///  TD-EVENT-SERVICE-INSTANCE-FIELD ::= AR-IDENTIFIABLE [SHORT-NAME-FRAGMENTS, VARIATION-POINT, OCCURRENCE-EXPRESSION, SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF, FIELD-REF, TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE]
    /// </summary>
    public partial class TD_EVENT_SERVICE_INSTANCE_FIELD : ARIdentifiable
    {
        // ATTRIBUTES
        protected TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Like m_SHORT_NAME_FRAGMENTS above, these back the public properties and are read and
        /// assigned directly by WriteXml and FromXml. Null means the element is absent: WriteXml
        /// then omits it, and FromXml leaves it null when the element is not found at its position.
        /// </summary>
        protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
        protected ValreRex.ASLL.TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
        protected TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;
        protected TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF m_FIELD_REF;
        protected TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE_ENUM m_TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE;

        /// <summary>SHORT_NAME_FRAGMENTS is the optional element SHORT-NAME-FRAGMENTS</summary>
        public TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        /// <summary>VARIATION_POINT is the optional element VARIATION-POINT</summary>
        public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

        /// <summary>OCCURRENCE_EXPRESSION is the optional element OCCURRENCE-EXPRESSION of type TD-EVENT-OCCURRENCE-EXPRESSION</summary>
        public ValreRex.ASLL.TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION { get => m_OCCURRENCE_EXPRESSION; set => m_OCCURRENCE_EXPRESSION = value; }

        /// <summary>SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF is the optional element SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF</summary>
        public TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF { get => m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF; set => m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF = value; }

        /// <summary>FIELD_REF is the optional element FIELD-REF</summary>
        public TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF FIELD_REF { get => m_FIELD_REF; set => m_FIELD_REF = value; }

        /// <summary>TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE is the optional element TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE</summary>
        public TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE_ENUM TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE { get => m_TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE; set => m_TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE = value; }

        /// <summary>
        ///  Parser.ToXml
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Both public entry points call require() before any other work; ToXml does so once
            // and then hands off to WriteXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // sType is the type the caller expects at this slot. WriteXml compares it with this
            // element's own type name to decide whether to add an xsi:type attribute.
            WriteXml(sbXml, sTag, sType);
            // The line break comes after the closing tag that WriteXml writes, so the top-level
            // element ends with CRLF.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with attributes, then the children, then the end tag. The children
        /// go out in the same order in which FromXml looks for them, and a child written out of
        /// that order would not be read back.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the buffer from the tag length and the S, T and UUID lengths, each scaled by
            // eight, plus fixed amounts. An attribute that is null adds nothing.
            int capa = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 31 + 12;
            // The buffer is reserved once here, before the many small writes that follow.
            sbXml.EnsureCapacity((uint)capa);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When a caller passes a different expected type, for example a base type name, the
            // actual type is recorded in xsi:type so a reader can tell which type the element
            // holds. When sType already equals this name, the attribute is left out.
            if ("TD-EVENT-SERVICE-INSTANCE-FIELD" != sType)
            {
                sbXml.Write(" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-FIELD\"");
            }

            // Each attribute is written only when set, and its value goes through EncodeXml rather
            // than being written raw, so characters in the value cannot break the surrounding
            // quotes.
            if (null != m_S)
            {
                sbXml.Write(" S=\"");
                sbXml.EncodeXml(m_S);
                sbXml.Write('"');
            }

            if (null != m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.EncodeXml(m_T);
                sbXml.Write('"');
            }

            if (null != m_UUID)
            {
                sbXml.Write(" UUID=\"");
                sbXml.EncodeXml(m_UUID);
                sbXml.Write('"');
            }

            // The start tag is always closed with '>' and a line break. Even an element with no
            // children is written as a start tag and end tag pair, never in self-closing form.
            sbXml.Write('>', '\r', '\n');

            // SHORT-NAME is written only when present, although FromXml throws when it does not
            // find it in first position.
            if (null != m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // SHORT-NAME-FRAGMENTS comes second, between SHORT-NAME and LONG-NAME, which is also
            // where FromXml tests for it.
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (null != m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (null != m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (null != m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (null != m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (null != m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (null != m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // The members VARIATION_POINT through TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE follow the
            // shared identifiable children and keep the order of the grammar line in the summary.
            if (null != m_VARIATION_POINT)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (null != m_OCCURRENCE_EXPRESSION)
            {
                m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
            }

            if (null != m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF)
            {
                m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.ToXml(sbXml, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", "TD-EVENT-SERVICE-INSTANCE-FIELDSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF");
            }

            if (null != m_FIELD_REF)
            {
                m_FIELD_REF.ToXml(sbXml, "FIELD-REF", "TD-EVENT-SERVICE-INSTANCE-FIELDFIELD-REF");
            }

            if (null != m_TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE)
            {
                m_TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE", "TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE-ENUM");
            }

            // The closing tag uses sTag, the name the caller chose, so the same object can be
            // written under different element names.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        ///  Parser.FromXml
        /// </summary>
        public static TD_EVENT_SERVICE_INSTANCE_FIELD FromXml(string sXml)
        {
            // Parsing a whole string goes through the same require() step that ToXml uses.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is given the expected root name and is disposed by the using block once
            // parsing returns or throws.
            using (var s = new global::Native.XmlStreamScanner(sXml, "TD-EVENT-SERVICE-INSTANCE-FIELD", false))
            {
                // The end-tag flag from the inner parser is discarded here. The root element's
                // closing tag is not checked by this method.
                return FromXml(s, out var bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor to be just past the element name in its start tag. It reads the
        /// attributes, then the children in grammar order. It returns with bScanEndTag true when
        /// children and an end tag follow, leaving that end tag for the caller to check, or false
        /// when the start tag closed without content.
        /// </summary>
        internal static unsafe TD_EVENT_SERVICE_INSTANCE_FIELD FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // The new object starts with every member null, so any element or attribute that is
            // never matched simply stays null.
            var thiz = new TD_EVENT_SERVICE_INSTANCE_FIELD();
            // Each pass consumes one attribute (known or skipped) or stops at the end of the start
            // tag. Attributes may appear in any order.
            while (true)
            {
                // Whitespace between attributes is skipped first, so every test below begins at
                // the first character of a name or at the tag end.
                s.ScanWhiteSpace();
                // The tests below read up to five characters ahead of the cursor (the UUID test
                // touches offsets 0 to 4), so at least that many are requested before any pointer
                // read.
                s.Ensure(5);
                // Set before each test, so the scanner carries the name of the attribute being
                // tried.
                s.sTag = "S";
                // A 32-bit read compares two UTF-16 characters at once against a constant. On a
                // match, the step of 2 consumes them and leaves ScanString at the attribute value.
                if (0x003D0053 == *(uint*)(s.pszCur + s.offsetCur))
                {
                    s.offsetCur += 2;
                    // A second S attribute throws DuplicateAttribute rather than overwriting the
                    // first value. T and UUID follow the same rule.
                    if (thiz.m_S is object) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.sSeg); }
                    thiz.m_S = s.ScanString();
                    continue;
                }

                s.sTag = "T";
                if (0x003D0054 == *(uint*)(s.pszCur + s.offsetCur))
                {
                    s.offsetCur += 2;
                    if (thiz.m_T is object) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.sSeg); }
                    thiz.m_T = s.ScanString();
                    continue;
                }

                s.sTag = "UUID";
                // The single-character test on 'U' rejects most input cheaply before the 64-bit
                // read. That read covers four characters, and '=' is checked at offset 4, so a
                // match consumes five characters.
                if ('U' == s.pszCur[s.offsetCur] && 0x0044004900550055 == *(long*)(s.pszCur + s.offsetCur) && '=' == s.pszCur[s.offsetCur + 4])
                {
                    s.offsetCur += 5;
                    if (thiz.m_UUID is object) { throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.sSeg); }
                    thiz.m_UUID = s.ScanString();
                    continue;
                }

                // The loop stops at either '>' or '/>' without consuming it. The code after the
                // loop decides which of the two it was.
                if ('>' == s.pszCur[s.offsetCur] || ('/' == s.pszCur[s.offsetCur] && '>' == s.pszCur[s.offsetCur + 1]))
                {
                    break;
                }

                // Any other attribute is passed over without being stored, so unknown attributes
                // are ignored rather than rejected.
                s.SkipAttribute();
            }

            // Clears the attribute name so it no longer applies while children are scanned.
            s.sTag = null;
            bScanEndTag = true;
            // The cursor is on one of the two tag endings. The one-character fast path consumes
            // one of them and keeps bScanEndTag true. Otherwise ScanStartTagEnd handles the
            // ending, and its result tells whether content and an end tag follow.
            if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
            {
            bScanEndTag = s.ScanStartTagEnd();
            }

            // Children are tried only when the start tag was not self-closing. For a self-closing
            // tag every member stays null, even SHORT-NAME.
            if (bScanEndTag)
            {
                s.ScanWhiteSpace();
                // Each child attempt raises nDepth and records the child's name in asPath, then
                // lowers nDepth afterwards. Depth is therefore the same before every sibling test
                // and after the last.
                s.nDepth++;
                s.asPath[s.nDepth] = "SHORT-NAME";
                // "<SHORT-NAME" is 11 characters. The request for 12 covers them plus the
                // character after the name before the pointer reads below.
                s.Ensure(12);
                // The tag is matched as '<' followed by the ten name characters, read as two
                // 64-bit blocks and one 32-bit block. EnsureString(11) is part of the same test,
                // so if it fails the element counts as not matched.
                if ('<' == s.pszCur[s.offsetCur] && 0x0052004F00480053 == *(long*)(s.pszCur + s.offsetCur + 1) && 0x0041004E002D0054 == *(long*)(s.pszCur + s.offsetCur + 5) && 0x0045004D == *(uint*)(s.pszCur + s.offsetCur + 9) && s.EnsureString(11))
                {
                    // Steps over '<' and the ten-character name, leaving the child parser at its
                    // attributes, as this method expects on entry.
                    s.offsetCur += 11;
                    // IDENTIFIER.FromXml parses the content. When it returns true, the matching
                    // end tag comes next and is checked here.
                    thiz.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml(s, out var bScanEndTag1); if (bScanEndTag1)
                    {
                        // "</SHORT-NAME" is 12 characters, plus one more for the character read
                        // after it.
                        s.Ensure(13);
                        // If the closing tag differs, ScanError reports it under this child's
                        // name.
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x0052004F00480053 != *(long*)(s.pszCur + s.offsetCur + 2) || 0x0041004E002D0054 != *(long*)(s.pszCur + s.offsetCur + 6) || 0x0045004D != *(uint*)(s.pszCur + s.offsetCur + 10))
                        {
                            s.ScanError("SHORT-NAME");
                        }

                        // Consumes "</" and the ten name characters, 2 + 10 = 12. The same
                        // arithmetic gives the step in every later child block.
                        s.offsetCur += 12;
                        // A closing '>' right after the name is consumed in one step. Anything
                        // else, such as whitespace before '>', goes to ScanEndTag.
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error. Every later child
                    // block simply falls through when its tag is not found.
                    throw new XmlScanException(Error.TokenMismatch, "SHORT-NAME", s.sSeg);
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                // The child blocks from here on all follow the SHORT-NAME pattern: match '<' plus
                // the name, call the child's FromXml, then check and consume the end tag. The only
                // difference is that a missing element is silently skipped.
                s.asPath[s.nDepth] = "SHORT-NAME-FRAGMENTS";
                // 22 = '<' (1) + "SHORT-NAME-FRAGMENTS" (20) + 1 character after the name.
                s.Ensure(22);
                if ('<' == s.pszCur[s.offsetCur] && 0x0052004F00480053 == *(long*)(s.pszCur + s.offsetCur + 1) && 0x0041004E002D0054 == *(long*)(s.pszCur + s.offsetCur + 5) && 0x0046002D0045004D == *(long*)(s.pszCur + s.offsetCur + 9) && 0x004D004700410052 == *(long*)(s.pszCur + s.offsetCur + 13) && 0x00530054004E0045 == *(long*)(s.pszCur + s.offsetCur + 17) && s.EnsureString(21))
                {
                    // Steps over '<' and the 20-character name.
                    s.offsetCur += 21;
                    thiz.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS.FromXml(s, out var bScanEndTag2); if (bScanEndTag2)
                    {
                        s.Ensure(23);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x0052004F00480053 != *(long*)(s.pszCur + s.offsetCur + 2) || 0x0041004E002D0054 != *(long*)(s.pszCur + s.offsetCur + 6) || 0x0046002D0045004D != *(long*)(s.pszCur + s.offsetCur + 10) || 0x004D004700410052 != *(long*)(s.pszCur + s.offsetCur + 14) || 0x00530054004E0045 != *(long*)(s.pszCur + s.offsetCur + 18))
                        {
                            s.ScanError("SHORT-NAME-FRAGMENTS");
                        }

                        s.offsetCur += 22;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                // If the fragments element was absent, the cursor has not moved, so the next test
                // starts at the same tag.
                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "LONG-NAME";
                // "<LONG-NAME" is 10 characters. After two 64-bit reads, the last name character
                // is compared on its own at offset 9.
                s.Ensure(11);
                if ('<' == s.pszCur[s.offsetCur] && 0x0047004E004F004C == *(long*)(s.pszCur + s.offsetCur + 1) && 0x004D0041004E002D == *(long*)(s.pszCur + s.offsetCur + 5) && 'E' == s.pszCur[s.offsetCur + 9] && s.EnsureString(10))
                {
                    s.offsetCur += 10;
                    thiz.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(s, out var bScanEndTag3); if (bScanEndTag3)
                    {
                        s.Ensure(12);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x0047004E004F004C != *(long*)(s.pszCur + s.offsetCur + 2) || 0x004D0041004E002D != *(long*)(s.pszCur + s.offsetCur + 6) || 'E' != s.pszCur[s.offsetCur + 10])
                        {
                            s.ScanError("LONG-NAME");
                        }

                        s.offsetCur += 11;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "DESC";
                // DESC is short enough that '<' plus one 64-bit read covers the whole tag, 1 + 4 =
                // 5 characters, requested as 6.
                s.Ensure(6);
                if ('<' == s.pszCur[s.offsetCur] && 0x0043005300450044 == *(long*)(s.pszCur + s.offsetCur + 1) && s.EnsureString(5))
                {
                    s.offsetCur += 5;
                    thiz.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var bScanEndTag4); if (bScanEndTag4)
                    {
                        s.Ensure(7);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x0043005300450044 != *(long*)(s.pszCur + s.offsetCur + 2))
                        {
                            s.ScanError("DESC");
                        }

                        s.offsetCur += 6;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "CATEGORY";
                // CATEGORY takes exactly two 64-bit reads for its eight characters. The step of 9
                // is those eight characters plus '<'.
                s.Ensure(10);
                if ('<' == s.pszCur[s.offsetCur] && 0x0045005400410043 == *(long*)(s.pszCur + s.offsetCur + 1) && 0x00590052004F0047 == *(long*)(s.pszCur + s.offsetCur + 5) && s.EnsureString(9))
                {
                    s.offsetCur += 9;
                    thiz.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXml(s, out var bScanEndTag5); if (bScanEndTag5)
                    {
                        s.Ensure(11);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x0045005400410043 != *(long*)(s.pszCur + s.offsetCur + 2) || 0x00590052004F0047 != *(long*)(s.pszCur + s.offsetCur + 6))
                        {
                            s.ScanError("CATEGORY");
                        }

                        s.offsetCur += 10;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "ADMIN-DATA";
                s.Ensure(12);
                if ('<' == s.pszCur[s.offsetCur] && 0x0049004D00440041 == *(long*)(s.pszCur + s.offsetCur + 1) && 0x00410044002D004E == *(long*)(s.pszCur + s.offsetCur + 5) && 0x00410054 == *(uint*)(s.pszCur + s.offsetCur + 9) && s.EnsureString(11))
                {
                    s.offsetCur += 11;
                    thiz.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out var bScanEndTag6); if (bScanEndTag6)
                    {
                        s.Ensure(13);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x0049004D00440041 != *(long*)(s.pszCur + s.offsetCur + 2) || 0x00410044002D004E != *(long*)(s.pszCur + s.offsetCur + 6) || 0x00410054 != *(uint*)(s.pszCur + s.offsetCur + 10))
                        {
                            s.ScanError("ADMIN-DATA");
                        }

                        s.offsetCur += 12;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "INTRODUCTION";
                s.Ensure(14);
                if ('<' == s.pszCur[s.offsetCur] && 0x00520054004E0049 == *(long*)(s.pszCur + s.offsetCur + 1) && 0x004300550044004F == *(long*)(s.pszCur + s.offsetCur + 5) && 0x004E004F00490054 == *(long*)(s.pszCur + s.offsetCur + 9) && s.EnsureString(13))
                {
                    s.offsetCur += 13;
                    thiz.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml(s, out var bScanEndTag7); if (bScanEndTag7)
                    {
                        s.Ensure(15);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x00520054004E0049 != *(long*)(s.pszCur + s.offsetCur + 2) || 0x004300550044004F != *(long*)(s.pszCur + s.offsetCur + 6) || 0x004E004F00490054 != *(long*)(s.pszCur + s.offsetCur + 10))
                        {
                            s.ScanError("INTRODUCTION");
                        }

                        s.offsetCur += 14;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "ANNOTATIONS";
                s.Ensure(13);
                if ('<' == s.pszCur[s.offsetCur] && 0x004F004E004E0041 == *(long*)(s.pszCur + s.offsetCur + 1) && 0x0049005400410054 == *(long*)(s.pszCur + s.offsetCur + 5) && 0x004E004F == *(uint*)(s.pszCur + s.offsetCur + 9) && 'S' == s.pszCur[s.offsetCur + 11] && s.EnsureString(12))
                {
                    s.offsetCur += 12;
                    thiz.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out var bScanEndTag8); if (bScanEndTag8)
                    {
                        s.Ensure(14);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x004F004E004E0041 != *(long*)(s.pszCur + s.offsetCur + 2) || 0x0049005400410054 != *(long*)(s.pszCur + s.offsetCur + 6) || 0x004E004F != *(uint*)(s.pszCur + s.offsetCur + 10) || 'S' != s.pszCur[s.offsetCur + 12])
                        {
                            s.ScanError("ANNOTATIONS");
                        }

                        s.offsetCur += 13;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "VARIATION-POINT";
                // Only one child element name is tested at each position. An element that arrives
                // out of this order is not matched and is not consumed.
                s.Ensure(17);
                if ('<' == s.pszCur[s.offsetCur] && 0x0049005200410056 == *(long*)(s.pszCur + s.offsetCur + 1) && 0x004F004900540041 == *(long*)(s.pszCur + s.offsetCur + 5) && 0x004F0050002D004E == *(long*)(s.pszCur + s.offsetCur + 9) && 0x004E0049 == *(uint*)(s.pszCur + s.offsetCur + 13) && 'T' == s.pszCur[s.offsetCur + 15] && s.EnsureString(16))
                {
                    s.offsetCur += 16;
                    thiz.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out var bScanEndTag9); if (bScanEndTag9)
                    {
                        s.Ensure(18);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x0049005200410056 != *(long*)(s.pszCur + s.offsetCur + 2) || 0x004F004900540041 != *(long*)(s.pszCur + s.offsetCur + 6) || 0x004F0050002D004E != *(long*)(s.pszCur + s.offsetCur + 10) || 0x004E0049 != *(uint*)(s.pszCur + s.offsetCur + 14) || 'T' != s.pszCur[s.offsetCur + 16])
                        {
                            s.ScanError("VARIATION-POINT");
                        }

                        s.offsetCur += 17;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "OCCURRENCE-EXPRESSION";
                s.Ensure(23);
                if ('<' == s.pszCur[s.offsetCur] && 0x005500430043004F == *(long*)(s.pszCur + s.offsetCur + 1) && 0x004E004500520052 == *(long*)(s.pszCur + s.offsetCur + 5) && 0x0045002D00450043 == *(long*)(s.pszCur + s.offsetCur + 9) && 0x0045005200500058 == *(long*)(s.pszCur + s.offsetCur + 13) && 0x004F004900530053 == *(long*)(s.pszCur + s.offsetCur + 17) && 'N' == s.pszCur[s.offsetCur + 21] && s.EnsureString(22))
                {
                    s.offsetCur += 22;
                    thiz.m_OCCURRENCE_EXPRESSION = ValreRex.ASLL.TD_EVENT_OCCURRENCE_EXPRESSION.FromXml(s, out var bScanEndTag10); if (bScanEndTag10)
                    {
                        s.Ensure(24);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x005500430043004F != *(long*)(s.pszCur + s.offsetCur + 2) || 0x004E004500520052 != *(long*)(s.pszCur + s.offsetCur + 6) || 0x0045002D00450043 != *(long*)(s.pszCur + s.offsetCur + 10) || 0x0045005200500058 != *(long*)(s.pszCur + s.offsetCur + 14) || 0x004F004900530053 != *(long*)(s.pszCur + s.offsetCur + 18) || 'N' != s.pszCur[s.offsetCur + 22])
                        {
                            s.ScanError("OCCURRENCE-EXPRESSION");
                        }

                        s.offsetCur += 23;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF";
                // The longest name here, 46 characters, is read as eleven 64-bit blocks and one
                // 32-bit block, 44 + 2 = 46. The 48 requested cover '<', the name and one
                // following character.
                s.Ensure(48);
                if ('<' == s.pszCur[s.offsetCur] && 0x0056005200450053 == *(long*)(s.pszCur + s.offsetCur + 1) && 0x002D004500430049 == *(long*)(s.pszCur + s.offsetCur + 5) && 0x00540053004E0049 == *(long*)(s.pszCur + s.offsetCur + 9) && 0x00450043004E0041 == *(long*)(s.pszCur + s.offsetCur + 13) && 0x002D004F0054002D == *(long*)(s.pszCur + s.offsetCur + 17) && 0x00540052004F0050 == *(long*)(s.pszCur + s.offsetCur + 21) && 0x004F00520050002D == *(long*)(s.pszCur + s.offsetCur + 25) && 0x00590054004F0054 == *(long*)(s.pszCur + s.offsetCur + 29) && 0x004D002D00450050 == *(long*)(s.pszCur + s.offsetCur + 33) && 0x0049005000500041 == *(long*)(s.pszCur + s.offsetCur + 37) && 0x0052002D0047004E == *(long*)(s.pszCur + s.offsetCur + 41) && 0x00460045 == *(uint*)(s.pszCur + s.offsetCur + 45) && s.EnsureString(47))
                {
                    // Steps over '<' and the 46-character name, 1 + 46 = 47.
                    s.offsetCur += 47;
                    thiz.m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF = ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.FromXml(s, out var bScanEndTag11); if (bScanEndTag11)
                    {
                        s.Ensure(49);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x0056005200450053 != *(long*)(s.pszCur + s.offsetCur + 2) || 0x002D004500430049 != *(long*)(s.pszCur + s.offsetCur + 6) || 0x00540053004E0049 != *(long*)(s.pszCur + s.offsetCur + 10) || 0x00450043004E0041 != *(long*)(s.pszCur + s.offsetCur + 14) || 0x002D004F0054002D != *(long*)(s.pszCur + s.offsetCur + 18) || 0x00540052004F0050 != *(long*)(s.pszCur + s.offsetCur + 22) || 0x004F00520050002D != *(long*)(s.pszCur + s.offsetCur + 26) || 0x00590054004F0054 != *(long*)(s.pszCur + s.offsetCur + 30) || 0x004D002D00450050 != *(long*)(s.pszCur + s.offsetCur + 34) || 0x0049005000500041 != *(long*)(s.pszCur + s.offsetCur + 38) || 0x0052002D0047004E != *(long*)(s.pszCur + s.offsetCur + 42) || 0x00460045 != *(uint*)(s.pszCur + s.offsetCur + 46))
                        {
                            s.ScanError("SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF");
                        }

                        s.offsetCur += 48;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "FIELD-REF";
                s.Ensure(11);
                if ('<' == s.pszCur[s.offsetCur] && 0x004C004500490046 == *(long*)(s.pszCur + s.offsetCur + 1) && 0x00450052002D0044 == *(long*)(s.pszCur + s.offsetCur + 5) && 'F' == s.pszCur[s.offsetCur + 9] && s.EnsureString(10))
                {
                    s.offsetCur += 10;
                    thiz.m_FIELD_REF = ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_FIELDFIELD_REF.FromXml(s, out var bScanEndTag12); if (bScanEndTag12)
                    {
                        s.Ensure(12);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x004C004500490046 != *(long*)(s.pszCur + s.offsetCur + 2) || 0x00450052002D0044 != *(long*)(s.pszCur + s.offsetCur + 6) || 'F' != s.pszCur[s.offsetCur + 10])
                        {
                            s.ScanError("FIELD-REF");
                        }

                        s.offsetCur += 11;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                s.nDepth--;
                s.ScanWhiteSpace();
                s.nDepth++;
                s.asPath[s.nDepth] = "TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE";
                // "TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE" is 36 characters, read as nine 64-bit
                // blocks. The tag is 37 characters with '<', plus one, giving 38.
                s.Ensure(38);
                if ('<' == s.pszCur[s.offsetCur] && 0x0045002D00440054 == *(long*)(s.pszCur + s.offsetCur + 1) && 0x0054004E00450056 == *(long*)(s.pszCur + s.offsetCur + 5) && 0x005200450053002D == *(long*)(s.pszCur + s.offsetCur + 9) && 0x0045004300490056 == *(long*)(s.pszCur + s.offsetCur + 13) && 0x0053004E0049002D == *(long*)(s.pszCur + s.offsetCur + 17) && 0x0043004E00410054 == *(long*)(s.pszCur + s.offsetCur + 21) && 0x00490046002D0045 == *(long*)(s.pszCur + s.offsetCur + 25) && 0x002D0044004C0045 == *(long*)(s.pszCur + s.offsetCur + 29) && 0x0045005000590054 == *(long*)(s.pszCur + s.offsetCur + 33) && s.EnsureString(37))
                {
                    // TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE_ENUM.FromXml parses the type value. If
                    // it reports an end tag, the 38-character closing sequence "</" plus the name
                    // is then checked and consumed.
                    s.offsetCur += 37;
                    thiz.m_TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE = ValreRex.ASLL.TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE_ENUM.FromXml(s, out var bScanEndTag13); if (bScanEndTag13)
                    {
                        s.Ensure(39);
                        if (0x002F003C != *(uint*)(s.pszCur + s.offsetCur) || 0x0045002D00440054 != *(long*)(s.pszCur + s.offsetCur + 2) || 0x0054004E00450056 != *(long*)(s.pszCur + s.offsetCur + 6) || 0x005200450053002D != *(long*)(s.pszCur + s.offsetCur + 10) || 0x0045004300490056 != *(long*)(s.pszCur + s.offsetCur + 14) || 0x0053004E0049002D != *(long*)(s.pszCur + s.offsetCur + 18) || 0x0043004E00410054 != *(long*)(s.pszCur + s.offsetCur + 22) || 0x00490046002D0045 != *(long*)(s.pszCur + s.offsetCur + 26) || 0x002D0044004C0045 != *(long*)(s.pszCur + s.offsetCur + 30) || 0x0045005000590054 != *(long*)(s.pszCur + s.offsetCur + 34))
                        {
                            s.ScanError("TD-EVENT-SERVICE-INSTANCE-FIELD-TYPE");
                        }

                        s.offsetCur += 38;
                        if (0x003E == *(short*)(s.pszCur + s.offsetCur)) { s.offsetCur++; } else
                        {
                        s.ScanEndTag();
                        }
                    }
                }

                // Restores the depth to where it stood before the child elements were tried.
                s.nDepth--;
            }

            // Trailing whitespace is skipped so the caller's end-tag check starts at '<'. In the
            // same pattern used here for each child, anything left unmatched (an unknown or
            // misplaced child) makes the caller's end-tag comparison fail and reach ScanError.
            s.ScanWhiteSpace();
            return thiz;
        }
    }
}
