/*
 * Writes and reads the SECURITY-EVENT-STATE-FILTER element as XML. The class extends
 * ARIdentifiable and adds three optional child holders, which it handles together with the
 * inherited S, T and UUID attributes and identity children. ToXml sizes one output line, writes
 * the attributes and then every non-null child in a fixed order. FromXml wraps a string in a
 * scanner and passes it to FromXmlAsn2, which reads the attributes in any order and then the
 * children in that same fixed order. Each child parses itself, and this class checks the child's
 * closing tag whenever the child reports that one follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_STATE_FILTER;
using ValreRex.Xml.Helper;

#pragma warning disable CS1591

namespace ValreRex.ASLL
{

    public partial class SECURITY_EVENT_STATE_FILTER : ARIdentifiable
    {
        /// <summary>
        /// Optional child: when null, ToXmlAsn2 writes no SHORT-NAME-FRAGMENTS element, and
        /// FromXmlAsn2 leaves it null if the element does not appear right after SHORT-NAME.
        /// </summary>
        protected SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Optional child written and parsed ninth, after ANNOTATIONS; null means the element is
        /// absent.
        /// </summary>
        protected SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS
        m_BLOCK_IF_STATE_ACTIVE_AP_IREFS;

        /// <summary>
        /// Optional child written and parsed last; the parser recognizes it only after every other
        /// child position has been tried.
        /// </summary>
        protected SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS
        m_BLOCK_IF_STATE_ACTIVE_CP_REFS;

        /// <summary>
        /// Plain accessors with no validation; assigning null is allowed and simply drops the
        /// element from the next ToXml output.
        /// </summary>
        public SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS
        BLOCK_IF_STATE_ACTIVE_AP_IREFS
        {
            get
            {
                return m_BLOCK_IF_STATE_ACTIVE_AP_IREFS;
            }

            set
            {
                m_BLOCK_IF_STATE_ACTIVE_AP_IREFS = value;
            }
        }

        public SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS
        BLOCK_IF_STATE_ACTIVE_CP_REFS
        {
            get
            {
                return m_BLOCK_IF_STATE_ACTIVE_CP_REFS;
            }

            set
            {
                m_BLOCK_IF_STATE_ACTIVE_CP_REFS = value;
            }
        }

        /// <summary>
        /// Public writer: it runs the runtime check first, writes the whole element through
        /// ToXmlAsn2, then ends the output with a line break.
        /// </summary>
        override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            ToolboxRuntime.Check();
            ToXmlAsn2(sbXml, sTag, sType);
            // ToXmlAsn2 stops right after End(sTag), so this line break is the only thing
            // separating this element from whatever the caller writes next.
            sbXml.Write("\r\n");

        }

        /// <summary>
        /// Writes the start tag with attributes, the child elements in schema order, and the end
        /// tag, with no trailing line break; sTag is the element name to use and sType is the type
        /// the caller expects.
        /// </summary>
        internal void ToXmlAsn2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound for the start-tag line, reserving 8 units per attribute character plus
            // fixed overheads; e.g. sTag of length 6, S and T null and a 36-character UUID gives
            // 5+6+5+5+8+288+27+12 = 356.
            int nMaxLngth = 5 + sTag.Length + 5 + (m_S is not null ? m_S.Length * 8 : 0) + 5 + (
            m_T is not null ? m_T.Length * 8 : 0) + 8 + (m_UUID is not null ? m_UUID.Length * 8 : 0) + 27 + 12;

            // The estimate is handed to BgnLine as an unsigned length before any text of this
            // element is written.
            sbXml.BgnLine((uint)nMaxLngth);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the caller expected a different type, so a plain
            // SECURITY-EVENT-STATE-FILTER slot gets no type attribute.
            if (sType != "SECURITY-EVENT-STATE-FILTER")
            {
                sbXml.Write(" xsi:type=\"SECURITY-EVENT-STATE-FILTER\"");
            }

            // A null attribute is omitted entirely; an empty string is still written as an empty
            // attribute. Values go through WriteEscaped so they stay inside the quotes.
            if (m_S is not null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }

            if (m_T is not null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }

            if (m_UUID is not null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }

            // The start tag is always closed and followed by a line break, even with no children,
            // so this writer never produces the self-closing form.
            sbXml.Write(">\r\n");

            // FromXmlAsn2 throws if SHORT-NAME is missing, so output that must be read back needs
            // this set.
            if (m_SHORT_NAME is not null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }



            if (m_SHORT_NAME_FRAGMENTS is not null)
            {
                // The order of these blocks must match the order of the blocks in FromXmlAsn2,
                // because the parser accepts children only in that sequence.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }



            if (m_LONG_NAME is not null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC is not null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY is not null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA is not null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION is not null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS is not null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }



            if (m_BLOCK_IF_STATE_ACTIVE_AP_IREFS is not null)
            {
                m_BLOCK_IF_STATE_ACTIVE_AP_IREFS.ToXml(sbXml, "BLOCK-IF-STATE-ACTIVE-AP-IREFS");
            }



            if (m_BLOCK_IF_STATE_ACTIVE_CP_REFS is not null)
            {
                m_BLOCK_IF_STATE_ACTIVE_CP_REFS.ToXml(sbXml, "BLOCK-IF-STATE-ACTIVE-CP-REFS");
            }


            // End receives the same sTag used for the start tag, so the closing name always
            // matches whatever name the caller chose.
            sbXml.End(sTag);
        }

        /// <summary>
        /// Parses a complete element from a string, after the same runtime check that ToXml
        /// performs.
        /// </summary>
        static public SECURITY_EVENT_STATE_FILTER FromXml(string sXml)
        {

            ToolboxRuntime.Check();
            // The scanner is created with this element's name as the expected root and is disposed
            // by the using block even when parsing throws.
            using (XmlScanner s = new(sXml, "SECURITY-EVENT-STATE-FILTER", false))
            {
                // The end-tag flag is discarded because there is no enclosing element whose
                // closing tag would need checking.
                return FromXmlAsn2(s, out _);
            }

        }



        /// <summary>
        /// Parses from the scanner's current position, which is just past the element name. It
        /// returns the filled object and reports through bScanEndTag whether content and a closing
        /// tag follow, so that the caller knows whether to check the closing tag itself.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:Avoid uncalled private code", Justification = "<Pending>")]
        new internal static unsafe SECURITY_EVENT_STATE_FILTER FromXmlAsn2(XmlScanner s, out bool bScanEndTag)
        {
            // Every member starts out null, so any attribute or optional child not found simply
            // stays unset.
            SECURITY_EVENT_STATE_FILTER x = new();
            // Each flag records that its attribute has already been read, so a second occurrence
            // of the same attribute raises AttrMultiOccurrence.
            bool bS = false, bT = false, bUUID = false;

            // Each pass tries S, T and UUID in turn and continues after a match, so the attributes
            // may appear in any order; the loop ends only at one of the tag endings tested below.
            while (true)
            {
                s.BgnScanAttrs();

                s.GetLength(5);
                // ScanTag names the attribute being tested, so the scanner calls and exceptions
                // below refer to it.
                s.ScanTag = "S";

                // The packed constant is compared with the next two units in a single 32-bit read;
                // on a match the position skips those two units before the value is read.
                if (U32(s, 0) == 0x003D0053)
                {
                    // The position moves before the duplicate test, so a duplicate is reported
                    // with the scanner already past the name.
                    s.SrcPos = 2 + s.SrcPos;
                    if (bS)
                    {
                        throw new XmlScanException(Error.AttrMultiOccurrence, s.ScanTag, s.Src); ;
                    }
                    // ScanStringZ reads the attribute value that follows; the flag is set only
                    // after the read has succeeded.
                    x.m_S = s.ScanStringZ();
                    bS = true;
                    continue;
                }


                s.ScanTag = "T";

                if (U32(s, 0) == 0x003D0054)
                {
                    s.SrcPos = 2 + s.SrcPos;
                    if (bT)
                    {
                        throw new XmlScanException(Error.AttrMultiOccurrence, s.ScanTag, s.Src); ;
                    }
                    x.m_T = s.ScanStringZ();
                    bT = true;
                    continue;
                }


                s.ScanTag = "UUID";

                // A cheap 16-bit test on the first unit screens out most text before the wider
                // 64-bit and 16-bit reads, which together cover the five units skipped below.
                if (U16(s, 0) == 0x55
                && 0 == (U64(s, 0) - 0x0044004900550055 | U16(s, 4) - 0x3D))
                {
                    s.SrcPos = 5 + s.SrcPos;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.AttrMultiOccurrence, s.ScanTag, s.Src); ;
                    }
                    x.m_UUID = s.ScanStringZ();
                    bUUID = true;
                    continue;
                }

                // Of these two endings, the single-unit one is consumed right after the loop, and
                // the other is left for ScanEndTag.
                if (0x3E == U16(s, 0)
                || 0x2F == U16(s, 0) && 0x3E == U16(s, 1))
                { break; }

                // Any text that matched none of the tests goes to EndScanAttrs before the next
                // pass.
                s.EndScanAttrs(); ;
            }

            // The attribute name is cleared so that later errors do not carry a stale attribute.
            s.ScanTag = null;

            // Defaults to true for the single-unit ending; in the other case the result of
            // ScanEndTag decides.
            bScanEndTag = true;
            if (U16(s, 0) == 0x3E)
            {
                s.SrcPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            // When ScanEndTag returns false, no children or closing tag follow, so only the
            // attributes are returned and the caller skips its closing-tag check.
            if (!bScanEndTag)
            {
                s.BgnScanAttrs();
                return x;
            }

            s.BgnScanAttrs();
            // The element name is pushed onto ScanTagCols at a deeper index for the duration of
            // this child, and popped again once the child has been handled.
            s.ScanTagIx++;
            s.ScanTagCols[s.ScanTagIx] = "SHORT-NAME";

            s.GetLength(12);
            // Matches the opening SHORT-NAME tag; the advance of 11 is the name's 10 characters
            // plus the single unit before them. HasMoreInner must also hold for the child to be
            // parsed.
            if (0x3C == U16(s, 0)
            && 0x53 == U16(s, 1)
            && 0 == (U64(s, 1) - 0x0052004F00480053 | U64(s, 5) - 0x0041004E002D0054 | U32(s, 9) - 0x0045004D)
            && s.HasMoreInner(11))
            {
                s.SrcPos = 11 + s.SrcPos;

                // The child parser reports whether its own closing tag follows; only then does
                // this method verify it.
                x.m_SHORT_NAME = IDENTIFIER.FromXmlAsn2(s, out bool bInnerScanEndTag);
                if (bInnerScanEndTag)
                {
                    s.GetLength(13);
                    // Checks the closing tag over 12 units, the name's length plus 2, then
                    // requires the final unit; any mismatch throws with the element name.
                    if ((U32(s, 0) - 0x002F003C | U64(s, 2) - 0x0052004F00480053 | U64(s, 6) - 0x0041004E002D0054
                    | U32(s, 10) - 0x0045004D) != 0)
                    {
                        s.ThrowEndTagException("SHORT-NAME");
                    }
                    s.SrcPos += 12;
                    if (U16(s, 0) == 0x3E)
                    {
                        s.SrcPos++;
                    }
                    else
                    {
                        s.ThrowScanEndTagException();
                    }


                }
            }
            else
            {
                // SHORT-NAME is the one mandatory child: if it is absent, the parse fails here
                // instead of continuing.
                throw new XmlScanException(Error.ClassOccurrenceCount, "SHORT-NAME", s.Src);
            }

            // Every push of ScanTagIx is matched by a pop, whether or not the child was present.
            s.ScanTagIx--;
            s.BgnScanAttrs();

            s.ScanTagIx++;
            s.ScanTagCols[s.ScanTagIx] = "SHORT-NAME-FRAGMENTS";

            s.GetLength(22);
            // Optional children follow the same pattern as SHORT-NAME but with no else branch, so
            // a mismatch just moves on to the next block. This 20-character name advances 21
            // units, and its closing tag spans 22.
            if (0x3C == U16(s, 0)
            && 0x53 == U16(s, 1)
            && 0 == (U64(s, 1) - 0x0052004F00480053 | U64(s, 5) - 0x0041004E002D0054 | U64(s, 9) - 0x0046002D0045004D
            | U64(s, 13) - 0x004D004700410052 | U64(s, 17) - 0x00530054004E0045)
            && s.HasMoreInner(21))
            {
                s.SrcPos += 21;

                x.m_SHORT_NAME_FRAGMENTS = SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS.
                FromXmlAsn2(s, out bool bInnerScanEndTag);
                if (bInnerScanEndTag)
                {
                    s.GetLength(23);
                    if ((U32(s, 0) - 0x002F003C | U64(s, 2) - 0x0052004F00480053 | U64(s, 6) - 0x0041004E002D0054
                    | U64(s, 10) - 0x0046002D0045004D | U64(s, 14) - 0x004D004700410052
                    | U64(s, 18) - 0x00530054004E0045) != 0)
                    {
                        s.ThrowEndTagException("SHORT-NAME-FRAGMENTS");
                    }
                    s.SrcPos += 22;
                    if (U16(s, 0) == 0x3E)
                    {
                        s.SrcPos++;
                    }
                    else
                    {
                        s.ThrowScanEndTagException();
                    }


                }
            }
            s.ScanTagIx--;
            s.BgnScanAttrs();

            s.ScanTagIx++;
            s.ScanTagCols[s.ScanTagIx] = "LONG-NAME";

            s.GetLength(11);
            // LONG-NAME has 9 characters, so the opening match advances 10 units and the closing
            // tag check covers 11.
            if (0x3C == U16(s, 0)
            && 0x4C == U16(s, 1)
            && 0 == (U64(s, 1) - 0x0047004E004F004C | U64(s, 5) - 0x004D0041004E002D | U16(s, 9) - 0x45)
            && s.HasMoreInner(10))
            {
                s.SrcPos = 10 + s.SrcPos;

                x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlAsn2(s, out bool bInnerScanEndTag);
                if (bInnerScanEndTag)
                {
                    s.GetLength(12);
                    if ((U32(s, 0) - 0x002F003C | U64(s, 2) - 0x0047004E004F004C | U64(s, 6) - 0x004D0041004E002D
                    | U16(s, 10) - 0x45) != 0)
                    {
                        s.ThrowEndTagException("LONG-NAME");
                    }
                    s.SrcPos += 11;
                    if (U16(s, 0) == 0x3E)
                    {
                        s.SrcPos++;
                    }
                    else
                    {
                        s.ThrowScanEndTagException();
                    }


                }
            }
            s.ScanTagIx--;
            s.BgnScanAttrs();

            s.ScanTagIx++;
            s.ScanTagCols[s.ScanTagIx] = "DESC";

            s.GetLength(6);
            // A single 64-bit read covers the whole 4-character name, so the advance is 5 units
            // and the closing tag spans 6.
            if (0x3C == U16(s, 0)
            && 0x44 == U16(s, 1)
            && 0 == U64(s, 1) - 0x0043005300450044
            && s.HasMoreInner(5))
            {
                s.SrcPos = 5 + s.SrcPos;

                x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlAsn2(s, out bool bInnerScanEndTag);
                if (bInnerScanEndTag)
                {
                    s.GetLength(7);
                    if ((U32(s, 0) - 0x002F003C | U64(s, 2) - 0x0043005300450044) != 0)
                    {
                        s.ThrowEndTagException("DESC");
                    }
                    s.SrcPos += 6;
                    if (U16(s, 0) == 0x3E)
                    {
                        s.SrcPos++;
                    }
                    else
                    {
                        s.ThrowScanEndTagException();
                    }


                }
            }
            s.ScanTagIx--;
            s.BgnScanAttrs();

            s.ScanTagIx++;
            s.ScanTagCols[s.ScanTagIx] = "CATEGORY";

            s.GetLength(10);
            // CATEGORY has 8 characters, checked with two 64-bit reads; advance 9, closing tag 10.
            if (0x3C == U16(s, 0)
            && 0x43 == U16(s, 1)
            && 0 == (U64(s, 1) - 0x0045005400410043 | U64(s, 5) - 0x00590052004F0047)
            && s.HasMoreInner(9))
            {
                s.SrcPos = 9 + s.SrcPos;

                x.m_CATEGORY = CATEGORY_STRING.FromXmlAsn2(s, out bool bInnerScanEndTag);
                if (bInnerScanEndTag)
                {
                    s.GetLength(11);
                    if ((U32(s, 0) - 0x002F003C | U64(s, 2) - 0x0045005400410043 | U64(s, 6) - 0x00590052004F0047) != 0)
                    {
                        s.ThrowEndTagException("CATEGORY");
                    }
                    s.SrcPos += 10;
                    if (U16(s, 0) == 0x3E)
                    {
                        s.SrcPos++;
                    }
                    else
                    {
                        s.ThrowScanEndTagException();
                    }


                }
            }
            s.ScanTagIx--;
            s.BgnScanAttrs();

            s.ScanTagIx++;
            s.ScanTagCols[s.ScanTagIx] = "ADMIN-DATA";

            s.GetLength(12);
            if (0x3C == U16(s, 0)
            && 0x41 == U16(s, 1)
            && 0 == (U64(s, 1) - 0x0049004D00440041 | U64(s, 5) - 0x00410044002D004E | U32(s, 9) - 0x00410054)
            && s.HasMoreInner(11))
            {
                s.SrcPos = 11 + s.SrcPos;

                x.m_ADMIN_DATA = ADMIN_DATA.FromXmlAsn2(s, out bool bInnerScanEndTag);
                if (bInnerScanEndTag)
                {
                    s.GetLength(13);
                    if ((U32(s, 0) - 0x002F003C | U64(s, 2) - 0x0049004D00440041 | U64(s, 6) - 0x00410044002D004E
                    | U32(s, 10) - 0x00410054) != 0)
                    {
                        s.ThrowEndTagException("ADMIN-DATA");
                    }
                    s.SrcPos += 12;
                    if (U16(s, 0) == 0x3E)
                    {
                        s.SrcPos++;
                    }
                    else
                    {
                        s.ThrowScanEndTagException();
                    }


                }
            }
            s.ScanTagIx--;
            s.BgnScanAttrs();

            s.ScanTagIx++;
            s.ScanTagCols[s.ScanTagIx] = "INTRODUCTION";

            s.GetLength(14);
            // INTRODUCTION has 12 characters, checked with three 64-bit reads; advance 13, closing
            // tag 14.
            if (0x3C == U16(s, 0)
            && 0x49 == U16(s, 1)
            && 0 == (U64(s, 1) - 0x00520054004E0049 | U64(s, 5) - 0x004300550044004F | U64(s, 9) - 0x004E004F00490054)
            && s.HasMoreInner(13))
            {
                s.SrcPos += 13;

                x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlAsn2(s, out bool bInnerScanEndTag);
                if (bInnerScanEndTag)
                {
                    s.GetLength(15);
                    if ((U32(s, 0) - 0x002F003C | U64(s, 2) - 0x00520054004E0049 | U64(s, 6) - 0x004300550044004F
                    | U64(s, 10) - 0x004E004F00490054) != 0)
                    {
                        s.ThrowEndTagException("INTRODUCTION");
                    }
                    s.SrcPos += 14;
                    if (U16(s, 0) == 0x3E)
                    {
                        s.SrcPos++;
                    }
                    else
                    {
                        s.ThrowScanEndTagException();
                    }


                }
            }
            s.ScanTagIx--;
            s.BgnScanAttrs();

            s.ScanTagIx++;
            s.ScanTagCols[s.ScanTagIx] = "ANNOTATIONS";

            s.GetLength(13);
            // ANNOTATIONS has 11 characters, checked by 64-, 32- and 16-bit reads; advance 12,
            // closing tag 13.
            if (0x3C == U16(s, 0)
            && 0x41 == U16(s, 1)
            && 0 == (U64(s, 1) - 0x004F004E004E0041 | U64(s, 5) - 0x0049005400410054 | U32(s, 9) - 0x004E004F
            | U16(s, 11) - 0x53)
            && s.HasMoreInner(12))
            {
                s.SrcPos = 12 + s.SrcPos;

                x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlAsn2(s, out bool bInnerScanEndTag);
                if (bInnerScanEndTag)
                {
                    s.GetLength(14);
                    if ((U32(s, 0) - 0x002F003C | U64(s, 2) - 0x004F004E004E0041 | U64(s, 6) - 0x0049005400410054
                    | U32(s, 10) - 0x004E004F | U16(s, 12) - 0x53) != 0)
                    {
                        s.ThrowEndTagException("ANNOTATIONS");
                    }
                    s.SrcPos += 13;
                    if (U16(s, 0) == 0x3E)
                    {
                        s.SrcPos++;
                    }
                    else
                    {
                        s.ThrowScanEndTagException();
                    }


                }
            }
            s.ScanTagIx--;
            s.BgnScanAttrs();

            s.ScanTagIx++;
            s.ScanTagCols[s.ScanTagIx] = "BLOCK-IF-STATE-ACTIVE-AP-IREFS";

            s.GetLength(32);
            // This 30-character name shares its first 21 characters with the CP-REFS name below,
            // so the read at offset 21 is what tells them apart; advance 31, closing tag 32.
            if (0x3C == U16(s, 0)
            && 0x42 == U16(s, 1)
            && 0 == (U64(s, 1) - 0x0043004F004C0042 | U64(s, 5) - 0x00460049002D004B | U64(s, 9) - 0x004100540053002D
            | U64(s, 13) - 0x0041002D00450054 | U64(s, 17) - 0x0056004900540043 | U64(s, 21) - 0x00500041002D0045
            | U64(s, 25) - 0x004500520049002D | U32(s, 29) - 0x00530046) && s.HasMoreInner(31))
            {
                s.SrcPos += 31;

                x.m_BLOCK_IF_STATE_ACTIVE_AP_IREFS = SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS.
                FromXmlAsn2(s, out bool bInnerScanEndTag);
                if (bInnerScanEndTag)
                {
                    s.GetLength(33);
                    if ((U32(s, 0) - 0x002F003C | U64(s, 2) - 0x0043004F004C0042 | U64(s, 6) - 0x00460049002D004B
                    | U64(s, 10) - 0x004100540053002D | U64(s, 14) - 0x0041002D00450054 | U64(s, 18) - 0x0056004900540043
                    | U64(s, 22) - 0x00500041002D0045 | U64(s, 26) - 0x004500520049002D | U32(s, 30) - 0x00530046) != 0)
                    {
                        s.ThrowEndTagException("BLOCK-IF-STATE-ACTIVE-AP-IREFS");
                    }
                    s.SrcPos += 32;
                    if (U16(s, 0) == 0x3E)
                    {
                        s.SrcPos++;
                    }
                    else
                    {
                        s.ThrowScanEndTagException();
                    }


                }
            }
            s.ScanTagIx--;
            s.BgnScanAttrs();

            s.ScanTagIx++;
            s.ScanTagCols[s.ScanTagIx] = "BLOCK-IF-STATE-ACTIVE-CP-REFS";

            s.GetLength(31);
            // This 29-character name is checked through offset 29 with a final 16-bit read;
            // advance 30, closing tag 31.
            if (0x3C == U16(s, 0)
            && 0x42 == U16(s, 1)
            && 0 == (U64(s, 1) - 0x0043004F004C0042 | U64(s, 5) - 0x00460049002D004B | U64(s, 9) - 0x004100540053002D
            | U64(s, 13) - 0x0041002D00450054 | U64(s, 17) - 0x0056004900540043 | U64(s, 21) - 0x00500043002D0045
            | U64(s, 25) - 0x004600450052002D | U16(s, 29) - 0x53) && s.HasMoreInner(30))
            {
                s.SrcPos += 30;

                x.m_BLOCK_IF_STATE_ACTIVE_CP_REFS = SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS.
                FromXmlAsn2(s, out bool bInnerScanEndTag);
                if (bInnerScanEndTag)
                {
                    s.GetLength(32);
                    if ((U32(s, 0) - 0x002F003C | U64(s, 2) - 0x0043004F004C0042 | U64(s, 6) - 0x00460049002D004B
                    | U64(s, 10) - 0x004100540053002D | U64(s, 14) - 0x0041002D00450054 | U64(s, 18) - 0x0056004900540043
                    | U64(s, 22) - 0x00500043002D0045 | U64(s, 26) - 0x004600450052002D | U16(s, 30) - 0x53) != 0)
                    {
                        s.ThrowEndTagException("BLOCK-IF-STATE-ACTIVE-CP-REFS");
                    }
                    s.SrcPos += 31;
                    if (U16(s, 0) == 0x3E)
                    {
                        s.SrcPos++;
                    }
                    else
                    {
                        s.ThrowScanEndTagException();
                    }


                }
            }
            s.ScanTagIx--;
            s.BgnScanAttrs();

            // Each optional child is tried exactly once and in order, so a child that is repeated
            // or out of order is not consumed here and is left at the scanner position for the
            // caller.
            return x;
        }

        /// <summary>
        /// Reads a 16-bit value at offset nOffs from the current position. Offsets count 16-bit
        /// units, so a 64-bit read spans four of them. The helper does no range check, so callers
        /// must make sure enough input is available.
        /// </summary>
        private static unsafe ushort U16(XmlScanner s, uint nOffs)
        {
            return *(ushort*)(s.ptSrc + s.SrcPos + nOffs);
        }

        private static unsafe uint U32(XmlScanner s, uint nOffs)
        {
            return *(uint*)(s.ptSrc + s.SrcPos + nOffs);
        }

        /// <summary>
        /// The value is signed, but the subtract-and-OR comparisons test only for zero, so the sign
        /// has no effect on the result.
        /// </summary>
        private static unsafe long U64(XmlScanner s, uint nOffs)
        {
            return *(long*)(s.ptSrc + s.SrcPos + nOffs);
        }

        /// <summary>
        /// The parameterless constructor is the one FromXmlAsn2 uses to create an empty object
        /// before filling its members.
        /// </summary>
        public SECURITY_EVENT_STATE_FILTER()
        {
        }

    }

}
