/*
 * Converts a TD-EVENT-COMPLEX XML element to and from an object. Writing emits the S, T and UUID
 * attributes, then the child elements in a fixed order. Reading parses them back in that same
 * order from an XmlStreamScanner. ToXml and FromXml are the public entry points: ToXml wraps
 * WriteXml and adds a CRLF, and FromXml wraps Scan in a scanner built over a string. Scan reads
 * the scanner's buffer through pointers, passes each child to that child type's Scan, and then
 * checks the child's end tag when that call says one follows. When reading, only SHORT-NAME is
 * required; when writing, any null child is left out.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_COMPLEX;
using System;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_COMPLEX : ARIdentifiable
    {
        /// <summary>
        /// Written and read as the SHORT-NAME-FRAGMENTS child, which is second in the element. When
        /// null, nothing is emitted for it.
        /// </summary>
        protected TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Written and read as the VARIATION-POINT child, second to last in the element. Null means
        /// it is omitted.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Written and read as the OCCURRENCE-EXPRESSION child. It is always the last child, both
        /// when writing and when reading.
        /// </summary>
        protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;

        public TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
        {
            get
            {
                return m_OCCURRENCE_EXPRESSION;
            }
            set
            {
                m_OCCURRENCE_EXPRESSION = value;
            }
        }

        /// <summary>
        /// Leaves every field null. Scan relies on this, so an optional child that is absent from
        /// the input simply stays null.
        /// </summary>
        public TD_EVENT_COMPLEX()
        {
        }

        /// <summary>
        /// Public writer for a whole element. sType is the type name the caller expects; WriteXml
        /// compares it with this element's own type name.
        /// </summary>
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any writing, the same call FromXml makes before scanning.
            global::Internal.Runtime.EnsureInitialized();
            WriteXml(sbXml, sTag, sType);
            // WriteXml ends with AppendEndTag and adds no line break of its own. This CRLF puts
            // the next sibling on a new line.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Appends the start tag with its attributes, then each non-null child through that child's
        /// ToXml, then the end tag. Each child gets its tag name and its declared type name. The
        /// order of children here matches the order Scan expects, so output read back through
        /// FromXml fills the same fields.
        /// </summary>
        internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Reserve before writing. Each attribute value counts 8 units
            // per character, so values that grow when escaped still fit. Worked example: a
            // 16-character tag, S and T null, and a 36-character UUID give
            // 5+16+5+0+5+0+8+288+16+12 = 355.
            int num = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 16 + 12;
            sbXml.Reserve((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's type. A caller that already declares TD-EVENT-COMPLEX gets no extra
            // attribute.
            if (sType != "TD-EVENT-COMPLEX")
            {
                sbXml.Append(" xsi:type=\"TD-EVENT-COMPLEX\"");
            }
            // Each attribute is written only when its string is non-null, and its value goes
            // through AppendEscaped. An empty string still produces the attribute with an empty
            // value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is closed with '>' and a CRLF, so the first child begins on its own
            // line.
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME is written only if set. Scan, however, throws MissingStart when it is
            // absent, so output written with a null short name cannot be read back by Scan.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Unlike the other children, this ToXml call and the ANNOTATIONS call take no type
            // name.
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
            // VARIATION-POINT and then OCCURRENCE-EXPRESSION close the list, the same order Scan
            // reads them in.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_OCCURRENCE_EXPRESSION != null)
            {
                m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
            }
            // Closes the element with the same tag name the caller passed in, not a fixed name.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root is expected to be TD-EVENT-COMPLEX into a new object.
        /// </summary>
        public static TD_EVENT_COMPLEX FromXml(string sXml)
        {
            global::Internal.Runtime.EnsureInitialized();
            // The using block disposes the scanner even when Scan throws. The third argument is
            // passed through unchanged.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TD-EVENT-COMPLEX", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here; only the parsed object is returned.
                return Scan(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes and then children from the scanner's current position, which must be
        /// just past the start-tag name. bScanEndTag tells the caller whether element content
        /// followed, and so whether the caller must still check and consume this element's end tag.
        /// The pattern below does exactly that for each child.
        /// </summary>
        internal unsafe static TD_EVENT_COMPLEX Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TD_EVENT_COMPLEX result = new TD_EVENT_COMPLEX();
            // One flag per known attribute, so a second occurrence of the same attribute raises
            // DoubleAssigned instead of silently overwriting the first value.
            bool sAssigned = false;
            bool tAssigned = false;
            bool uuidAssigned = false;
            // Each pass handles one attribute. The loop stops only on '>' or "/>", so the
            // attribute section must be closed for Scan to go on.
            while (true)
            {
                s.SkipWhitespace();
                // Space is requested ahead of the wide pointer reads in the tests below.
                s.Reserve(5);
                // CurrentAttribute is set before each test and cleared once the loop ends.
                s.CurrentAttribute = "S";
                // One 4-byte read compares the start of the attribute against a constant in a
                // single step. On a match, Position moves 2 units before the value is read.
                if (*(uint*)(s.Buffer + s.Position) == 3997779u)
                {
                    s.Position += 2u;
                    if (sAssigned)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DoubleAssigned, "S", s.Location);
                    }
                    // ReadAttributeValue reads the value at the new Position. The loop then
                    // continues to the next attribute.
                    result.m_S = s.ReadAttributeValue();
                    sAssigned = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)(s.Buffer + s.Position) == 3997780u)
                {
                    s.Position += 2u;
                    if (tAssigned)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DoubleAssigned, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    tAssigned = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                // The single-character test runs first, so the 8-byte comparison only happens when
                // it passes. Subtracting each expected constant and OR-ing the differences gives
                // zero only when every part matches.
                if (s.Buffer[s.Position] == 'U'
                    && (*(long*)(s.Buffer + s.Position) - 19140611954507861L
                    | (uint)(s.Buffer[s.Position + 4u] - 61)) == 0L)
                {
                    s.Position += 5u;
                    if (uuidAssigned)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DoubleAssigned, "UUID", s.Location);
                    }
                    result.m_UUID = s.ReadAttributeValue();
                    uuidAssigned = true;
                }
                else
                {
                    // An attribute that is not S, T or UUID is not an error. It is skipped unless
                    // the scanner has reached the end of the start tag.
                    if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1u] == '>'))
                    {
                        break;
                    }
                    s.SkipAttribute();
                }
            }
            // Attribute parsing is over, so no attribute name stays set while the children are
            // scanned.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Any other ending is left to ReadTagClose, whose
            // result becomes bScanEndTag.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadTagClose();
            }
            // When there is no content, no child is read and every child field stays null apart
            // from what the attribute loop set.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth and ElementPath are raised for each child slot and lowered again after it.
                // ElementPath[Depth] therefore names the child being tried.
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME";
                s.Reserve(12);
                // The start tag is compared in overlapping pieces: a 4-unit read at +1, one at +5,
                // and a 2-unit read at +9. IsTagNameEnd(11) then confirms the name stops right
                // there. Without it, a longer name sharing this prefix, such as
                // SHORT-NAME-FRAGMENTS, would also match.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'S'
                    && (*(long*)(s.Buffer + s.Position + 1u) - 23081287397408851L
                    | *(long*)(s.Buffer + s.Position + 5u) - 18296208496590932L
                    | (*(uint*)(s.Buffer + s.Position + 9u) - 4522061u)) == 0L
                    && s.IsTagNameEnd(11u))
                {
                    // Skips '<' plus the 10-character name, so the child's Scan starts at its
                    // attributes.
                    s.Position += 11u;
                    bool shortNameEndTag;
                    // The child's Scan uses the same scanner, so Position advances past everything
                    // it consumed.
                    result.m_SHORT_NAME = IDENTIFIER.Scan(s, out shortNameEndTag);
                    // An end tag is checked only when the child had content. After a self-closing
                    // child nothing more is consumed.
                    if (shortNameEndTag)
                    {
                        s.Reserve(13);
                        // The end tag is verified by comparing against constants in the same
                        // difference-and-OR way as the start tag, offset by two units.
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 23081287397408851L
                            | *(long*)(s.Buffer + s.Position + 6u) - 18296208496590932L
                            | (*(uint*)(s.Buffer + s.Position + 10u) - 4522061u)) != 0L)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME");
                        }
                        // 12 = 2 for the end-tag opening plus the 10-character name. Position
                        // moves forward even when the mismatch report above returns normally.
                        s.Position += 12u;
                        // A '>' right after the name is consumed directly. Otherwise SkipToTagEnd
                        // moves past whatever precedes the end of the tag.
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error. This throw is the
                    // one exit from Scan other than returning.
                    throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MissingStart, "SHORT-NAME", s.Location);
                }
                // The other children go through the same steps as SHORT-NAME: raise Depth, match
                // the start tag, scan the child, then verify and consume its end tag. The one
                // difference is that a failed match just moves on to the next slot.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // Five overlapping 4-unit reads cover the longest name so far. IsTagNameEnd(21)
                // ends it, and Position then advances 21 = 1 + 20.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'S'
                    && (*(long*)(s.Buffer + s.Position + 1u) - 23081287397408851L
                    | *(long*)(s.Buffer + s.Position + 5u) - 18296208496590932L
                    | *(long*)(s.Buffer + s.Position + 9u) - 19703441647796301L
                    | *(long*)(s.Buffer + s.Position + 13u) - 21673878153658450L
                    | *(long*)(s.Buffer + s.Position + 17u) - 23362783849349189L) == 0L
                    && s.IsTagNameEnd(21u))
                {
                    s.Position += 21u;
                    bool fragmentsEndTag;
                    // The fragments type is specific to this element rather than a shared one.
                    result.m_SHORT_NAME_FRAGMENTS = TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS.Scan(s, out fragmentsEndTag);
                    if (fragmentsEndTag)
                    {
                        s.Reserve(23);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 23081287397408851L
                            | *(long*)(s.Buffer + s.Position + 6u) - 18296208496590932L
                            | *(long*)(s.Buffer + s.Position + 10u) - 19703441647796301L
                            | *(long*)(s.Buffer + s.Position + 14u) - 21673878153658450L
                            | *(long*)(s.Buffer + s.Position + 18u) - 23362783849349189L) != 0L)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // If SHORT-NAME-FRAGMENTS was absent, nothing besides whitespace was consumed, and
                // the next slot is tried at the same position.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "LONG-NAME";
                s.Reserve(11);
                // The last name character is compared on its own as a single unit after two 4-unit
                // reads.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'L'
                    && (*(long*)(s.Buffer + s.Position + 1u) - 19985058359083084L
                    | *(long*)(s.Buffer + s.Position + 5u) - 21673852384706605L
                    | (uint)(s.Buffer[s.Position + 9u] - 69)) == 0L
                    && s.IsTagNameEnd(10u))
                {
                    s.Position += 10u;
                    bool longNameEndTag;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out longNameEndTag);
                    if (longNameEndTag)
                    {
                        s.Reserve(12);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 19985058359083084L
                            | *(long*)(s.Buffer + s.Position + 6u) - 21673852384706605L
                            | (uint)(s.Buffer[s.Position + 10u] - 69)) != 0L)
                        {
                            s.ReportEndTagMismatch("LONG-NAME");
                        }
                        s.Position += 11u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "DESC";
                s.Reserve(6);
                // A name of 4 units fits in one 8-byte read, so DESC needs a single comparison
                // before IsTagNameEnd(5).
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'D'
                    && *(long*)(s.Buffer + s.Position + 1u) - 18859179926421572L == 0L
                    && s.IsTagNameEnd(5u))
                {
                    s.Position += 5u;
                    bool descEndTag;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out descEndTag);
                    if (descEndTag)
                    {
                        s.Reserve(7);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 18859179926421572L) != 0L)
                        {
                            s.ReportEndTagMismatch("DESC");
                        }
                        s.Position += 6u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "CATEGORY";
                s.Reserve(10);
                // Matching CATEGORY reads the value into CATEGORY_STRING.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'C'
                    && (*(long*)(s.Buffer + s.Position + 1u) - 19422134174548035L
                    | *(long*)(s.Buffer + s.Position + 5u) - 25051625119744071L) == 0L
                    && s.IsTagNameEnd(9u))
                {
                    s.Position += 9u;
                    bool categoryEndTag;
                    result.m_CATEGORY = CATEGORY_STRING.Scan(s, out categoryEndTag);
                    if (categoryEndTag)
                    {
                        s.Reserve(11);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 19422134174548035L
                            | *(long*)(s.Buffer + s.Position + 6u) - 25051625119744071L) != 0L)
                        {
                            s.ReportEndTagMismatch("CATEGORY");
                        }
                        s.Position += 10u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "ADMIN-DATA";
                s.Reserve(12);
                // Uses the type qualified with the namespace, because the property shares the
                // type's name.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'A'
                    && (*(long*)(s.Buffer + s.Position + 1u) - 20548004016816193L
                    | *(long*)(s.Buffer + s.Position + 5u) - 18296165546917966L
                    | (*(uint*)(s.Buffer + s.Position + 9u) - 4259924u)) == 0L
                    && s.IsTagNameEnd(11u))
                {
                    s.Position += 11u;
                    bool adminDataEndTag;
                    result.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.Scan(s, out adminDataEndTag);
                    if (adminDataEndTag)
                    {
                        s.Reserve(13);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 20548004016816193L
                            | *(long*)(s.Buffer + s.Position + 6u) - 18296165546917966L
                            | (*(uint*)(s.Buffer + s.Position + 10u) - 4259924u)) != 0L)
                        {
                            s.ReportEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position += 12u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "INTRODUCTION";
                s.Reserve(14);
                // Three 4-unit reads cover the 12-unit name; Position then moves 13.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'I'
                    && (*(long*)(s.Buffer + s.Position + 1u) - 23081308872638537L
                    | *(long*)(s.Buffer + s.Position + 5u) - 18859188516290639L
                    | *(long*)(s.Buffer + s.Position + 9u) - 21955387490631764L) == 0L
                    && s.IsTagNameEnd(13u))
                {
                    s.Position += 13u;
                    bool introductionEndTag;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out introductionEndTag);
                    if (introductionEndTag)
                    {
                        s.Reserve(15);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 23081308872638537L
                            | *(long*)(s.Buffer + s.Position + 6u) - 18859188516290639L
                            | *(long*)(s.Buffer + s.Position + 10u) - 21955387490631764L) != 0L)
                        {
                            s.ReportEndTagMismatch("INTRODUCTION");
                        }
                        s.Position += 14u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "ANNOTATIONS";
                s.Reserve(13);
                // The ANNOTATIONS start tag is checked with pieces of 4, 4, 2 and 1 units.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'A'
                    && (*(long*)(s.Buffer + s.Position + 1u) - 22236858172702785L
                    | *(long*)(s.Buffer + s.Position + 5u) - 20548034081390676L
                    | (*(uint*)(s.Buffer + s.Position + 9u) - 5111887u)
                    | (uint)(s.Buffer[s.Position + 11u] - 83)) == 0L
                    && s.IsTagNameEnd(12u))
                {
                    s.Position += 12u;
                    bool annotationsEndTag;
                    result.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.Scan(s, out annotationsEndTag);
                    if (annotationsEndTag)
                    {
                        s.Reserve(14);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 22236858172702785L
                            | *(long*)(s.Buffer + s.Position + 6u) - 20548034081390676L
                            | (*(uint*)(s.Buffer + s.Position + 10u) - 5111887u)
                            | (uint)(s.Buffer[s.Position + 12u] - 83)) != 0L)
                        {
                            s.ReportEndTagMismatch("ANNOTATIONS");
                        }
                        s.Position += 13u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "VARIATION-POINT";
                s.Reserve(17);
                // The VARIATION-POINT start tag is checked with pieces of 4, 4, 4, 2 and 1 units.
                // An element that appears out of this order is not found at its slot.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'V'
                    && (*(long*)(s.Buffer + s.Position + 1u) - 20548025491456086L
                    | *(long*)(s.Buffer + s.Position + 5u) - 22236836698259521L
                    | *(long*)(s.Buffer + s.Position + 9u) - 22236866760474702L
                    | (*(uint*)(s.Buffer + s.Position + 13u) - 5111881u)
                    | (uint)(s.Buffer[s.Position + 15u] - 84)) == 0L
                    && s.IsTagNameEnd(16u))
                {
                    s.Position += 16u;
                    bool variationPointEndTag;
                    result.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.Scan(s, out variationPointEndTag);
                    if (variationPointEndTag)
                    {
                        s.Reserve(18);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 20548025491456086L
                            | *(long*)(s.Buffer + s.Position + 6u) - 22236836698259521L
                            | *(long*)(s.Buffer + s.Position + 10u) - 22236866760474702L
                            | (*(uint*)(s.Buffer + s.Position + 14u) - 5111881u)
                            | (uint)(s.Buffer[s.Position + 16u] - 84)) != 0L)
                        {
                            s.ReportEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "OCCURRENCE-EXPRESSION";
                s.Reserve(23);
                // Last slot. Anything that follows, other than whitespace, is left at Position for
                // the caller.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'O'
                    && (*(long*)(s.Buffer + s.Position + 1u) - 23925660787605583L
                    | *(long*)(s.Buffer + s.Position + 5u) - 21955344541548626L
                    | *(long*)(s.Buffer + s.Position + 9u) - 19421966671085635L
                    | *(long*)(s.Buffer + s.Position + 13u) - 19422125585596504L
                    | *(long*)(s.Buffer + s.Position + 17u) - 22236836698194003L
                    | (uint)(s.Buffer[s.Position + 21u] - 78)) == 0L
                    && s.IsTagNameEnd(22u))
                {
                    s.Position += 22u;
                    bool occurrenceEndTag;
                    result.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.Scan(s, out occurrenceEndTag);
                    if (occurrenceEndTag)
                    {
                        s.Reserve(24);
                        if (((*(uint*)(s.Buffer + s.Position) - 3080252u)
                            | *(long*)(s.Buffer + s.Position + 2u) - 23925660787605583L
                            | *(long*)(s.Buffer + s.Position + 6u) - 21955344541548626L
                            | *(long*)(s.Buffer + s.Position + 10u) - 19421966671085635L
                            | *(long*)(s.Buffer + s.Position + 14u) - 19422125585596504L
                            | *(long*)(s.Buffer + s.Position + 18u) - 22236836698194003L
                            | (uint)(s.Buffer[s.Position + 22u] - 78)) != 0L)
                        {
                            s.ReportEndTagMismatch("OCCURRENCE-EXPRESSION");
                        }
                        s.Position += 23u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // This element's own end tag is not consumed here. The caller checks it when
                // bScanEndTag is true.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // Even without content, trailing whitespace is consumed before returning.
                s.SkipWhitespace();
            }
            // Holds whichever attributes and children were found. Children that were absent stay
            // null.
            return result;
        }
    }
}
