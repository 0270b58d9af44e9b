/*
 * Converts an ETHERNET-FRAME element between an in-memory object and XML text. ToXml and ToXmlBody
 * write the frame's attributes and then its child elements to an XmlStreamWriter. FromXml and
 * FromXmlEthernetFrame read them back with a character-level scanner. The scanner reads the S, T
 * and UUID attributes in any order, then tries each child element once, in the same fixed order
 * the writer uses. For a written frame to read back fully, the two child sequences must stay
 * aligned.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EthernetFrame;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds four frame-specific members to the identity and documentation members it shares with
    /// its ARIdentifiable base. Those shared members are S, T, UUID, SHORT-NAME, LONG-NAME, DESC,
    /// CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS.
    /// </summary>
    public class ETHERNET_FRAME : ARIdentifiable
    {
        /// <summary>
        /// All four fields may be null: ToXmlBody then writes nothing for them, and
        /// FromXmlEthernetFrame leaves them null when their element is absent.
        /// </summary>
        protected ETHERNET_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Held as an INTEGER object rather than an int, so an absent FRAME-LENGTH stays
        /// distinguishable from zero; it is read through INTEGER.FromXmlInteger.
        /// </summary>
        protected INTEGER m_FRAME_LENGTH;

        protected ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS m_PDU_TO_FRAME_MAPPINGS;

        /// <summary>
        /// The setters here and below store the value as given, with no validation; assigning null
        /// removes the element from the next ToXml output.
        /// </summary>
        public ETHERNET_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public INTEGER FRAME_LENGTH
        {
            get
            {
                return m_FRAME_LENGTH;
            }

            set
            {
                m_FRAME_LENGTH = value;
            }
        }

        public ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS PDU_TO_FRAME_MAPPINGS
        {
            get
            {
                return m_PDU_TO_FRAME_MAPPINGS;
            }

            set
            {
                m_PDU_TO_FRAME_MAPPINGS = value;
            }
        }

        /// <summary>
        /// Writes the whole element through ToXmlBody and then a CR LF, so consecutive elements
        /// start on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Enter();
            ToXmlBody(sbXml, sTag, sType);
            sbXml.W('\r', '\n');
        }

        internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to FuncInit, counting 8 per attribute character. Example: tag
            // "ETHERNET-FRAME" (14 chars), S and T null, a 36-char UUID gives
            // 5+14+5+0+5+0+8+288+14+12 = 351.
            int nLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 14 + 12;

            sbXml.FuncInit((uint)nLength);
            sbXml.W('<');
            sbXml.W(sTag);
            // xsi:type is added only when the slot being written expects some other type. The
            // reader can then tell this element is an ETHERNET-FRAME.
            if (sType != "ETHERNET-FRAME")
            {
                sbXml.W(" xsi:type=\"ETHERNET-FRAME\"");
            }

            if (m_S != null)
            {
                sbXml.W(" S=\"");
                sbXml.WS(m_S);
                sbXml.W('\"');
            }

            if (m_T != null)
            {
                sbXml.W(" T=\"");
                sbXml.WS(m_T);
                sbXml.W('\"');
            }

            if (m_UUID != null)
            {
                sbXml.W(" UUID=\"");
                sbXml.WS(m_UUID);
                sbXml.W('\"');
            }

            // The start tag is always closed with '>' and a line break, even when no child will
            // follow.
            sbXml.W('>', '\r', '\n');
            // Children are written in exactly the order FromXmlEthernetFrame tries them.
            // Reordering these blocks would make the reader skip elements it has already passed.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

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

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_FRAME_LENGTH != null)
            {
                m_FRAME_LENGTH.ToXml(sbXml, "FRAME-LENGTH", "INTEGER");
            }

            if (m_PDU_TO_FRAME_MAPPINGS != null)
            {
                m_PDU_TO_FRAME_MAPPINGS.ToXml(sbXml, "PDU-TO-FRAME-MAPPINGS");
            }

            // Finishes the element begun with FuncInit above, given the same tag.
            sbXml.FuncEnd(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string whose root is ETHERNET-FRAME. The scanner is disposed on
        /// return or on an exception, and whether an end tag was scanned is discarded.
        /// </summary>
        public static ETHERNET_FRAME FromXml(string sXml)
        {
            Guard.Enter();
            using (XmlScanner scanner = new XmlScanner(sXml, "ETHERNET-FRAME", false))
            {
                return FromXmlEthernetFrame(scanner, out _);
            }
        }

        /// <summary>
        /// Prefix test of sText against the buffer at Pos, without moving Pos. It does no bounds
        /// check of its own; every caller first calls Check with a count at least as long as the
        /// literal.
        /// </summary>
        private static unsafe bool Match(XmlScanner s, string sText)
        {
            char* p = s.Buffer + s.Pos;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Expects Pos just after the element name, at its attributes. It returns the filled frame
        /// and sets bScanEndTag to tell the caller whether content followed and a closing tag must
        /// now be matched.
        /// </summary>
        internal static unsafe ETHERNET_FRAME FromXmlEthernetFrame(XmlScanner s, out bool bScanEndTag)
        {
            var frame = new ETHERNET_FRAME();
            var bS = false;
            var bT = false;
            var bUUID = false;
            // Attribute loop: each recognised attribute is stored and the loop restarts. It stops
            // only at '>' or "/>", and any other attribute is skipped.
            while (true)
            {
                s.FuncInit();
                // 5 is the length of the longest literal tested in this pass, "UUID=".
                s.Check(5);
                s.CurrentAttribute = "S";
                if (Match(s, "S="))
                {
                    s.Pos += 2;
                    // A repeated attribute is rejected here, after its name and '=' have already
                    // been consumed, rather than overwriting the first value.
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }

                    frame.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (Match(s, "T="))
                {
                    s.Pos += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    }

                    frame.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }

                s.CurrentAttribute = "UUID";
                if (Match(s, "UUID="))
                {
                    s.Pos += 5;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
                    }

                    frame.m_UUID = s.ReadAttributeValue();
                    bUUID = true;
                    continue;
                }

                // Reaching '>' or "/>" ends the attribute list; Pos is left on that character for
                // the check below.
                if (s.Buffer[s.Pos] == '>' || Match(s, "/>"))
                {
                    break;
                }

                // Unknown attributes are passed over instead of causing an error.
                s.SkipAttribute();
            }

            // Cleared so that later scanning is no longer tied to the last attribute name tried.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // After '>' the element has content and children are read. Otherwise
            // ScanOptionalEndTag's result decides, and a false result skips all child parsing.
            if (s.Buffer[s.Pos] == '>')
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ScanOptionalEndTag();
            }

            // Each child below follows the same pattern: set Path at Depth+1, Check, Match plus
            // IsNameEnd, call the child's parser, then match its closing tag if that parser
            // reports one.
            if (bScanEndTag)
            {
                s.FuncInit();
                // Path[Depth] names the child being tried while it is scanned. Depth is restored
                // after each attempt so every child is tried at the same level.
                s.Depth++;
                s.Path[s.Depth] = "SHORT-NAME";
                // 12 is the 11-character "<SHORT-NAME" plus the one following character that
                // IsNameEnd(11) looks at.
                s.Check(12);
                // IsNameEnd(11) looks at the position just past the literal. Without it,
                // "<SHORT-NAME-FRAGMENTS" would also pass Match for "<SHORT-NAME".
                if (Match(s, "<SHORT-NAME") && s.IsNameEnd(11))
                {
                    s.Pos += 11;
                    frame.m_SHORT_NAME = IDENTIFIER.FromXmlIdentifier(s, out var bScanEndTag2);
                    // The closing tag is matched only when the child's parser reports it still has
                    // one. Check(13) covers the 12-character "</SHORT-NAME" plus the next
                    // character read below.
                    if (bScanEndTag2)
                    {
                        s.Check(13);
                        if (!Match(s, "</SHORT-NAME"))
                        {
                            s.ErrorExpectEnd("SHORT-NAME");
                        }

                        s.Pos += 12;
                        // A '>' directly after the name is consumed at once; otherwise ScanTagEnd
                        // handles what lies between the name and the end of the tag.
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error; every later child is
                    // simply skipped when it does not match.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
                }

                // Depth returns to the frame's level before the next child is tried.
                s.Depth--;
                s.FuncInit();
                s.Depth++;
                s.Path[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.Check(22);
                // Like every child after SHORT-NAME, this one is optional; on no match Pos is
                // unchanged and the next child is tried at the same spot.
                if (Match(s, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21))
                {
                    s.Pos += 21;
                    frame.m_SHORT_NAME_FRAGMENTS = ETHERNET_FRAMESHORT_NAME_FRAGMENTS.FromXmlEthernetFrameShortNameFragments(s, out var bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        s.Check(23);
                        if (!Match(s, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.ErrorExpectEnd("SHORT-NAME-FRAGMENTS");
                        }

                        s.Pos += 22;
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.FuncInit();
                s.Depth++;
                s.Path[s.Depth] = "LONG-NAME";
                s.Check(11);
                // 11 = the 10-character "<LONG-NAME" plus one for IsNameEnd(10).
                if (Match(s, "<LONG-NAME") && s.IsNameEnd(10))
                {
                    s.Pos += 10;
                    frame.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlMultilanguageLongName(s, out var bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        s.Check(12);
                        if (!Match(s, "</LONG-NAME"))
                        {
                            s.ErrorExpectEnd("LONG-NAME");
                        }

                        s.Pos += 11;
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.FuncInit();
                s.Depth++;
                s.Path[s.Depth] = "DESC";
                s.Check(6);
                // "<DESC" is 5 characters, so Check(6) and IsNameEnd(5).
                if (Match(s, "<DESC") && s.IsNameEnd(5))
                {
                    s.Pos += 5;
                    frame.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlMultiLanguageOverviewParagraph(s, out var bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.Check(7);
                        if (!Match(s, "</DESC"))
                        {
                            s.ErrorExpectEnd("DESC");
                        }

                        s.Pos += 6;
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.FuncInit();
                s.Depth++;
                s.Path[s.Depth] = "CATEGORY";
                s.Check(10);
                if (Match(s, "<CATEGORY") && s.IsNameEnd(9))
                {
                    s.Pos += 9;
                    frame.m_CATEGORY = CATEGORY_STRING.FromXmlCategoryString(s, out var bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.Check(11);
                        if (!Match(s, "</CATEGORY"))
                        {
                            s.ErrorExpectEnd("CATEGORY");
                        }

                        s.Pos += 10;
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.FuncInit();
                s.Depth++;
                s.Path[s.Depth] = "ADMIN-DATA";
                s.Check(12);
                if (Match(s, "<ADMIN-DATA") && s.IsNameEnd(11))
                {
                    s.Pos += 11;
                    frame.m_ADMIN_DATA = ADMIN_DATA.FromXmlAdminData(s, out var bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        s.Check(13);
                        if (!Match(s, "</ADMIN-DATA"))
                        {
                            s.ErrorExpectEnd("ADMIN-DATA");
                        }

                        s.Pos += 12;
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.FuncInit();
                s.Depth++;
                s.Path[s.Depth] = "INTRODUCTION";
                s.Check(14);
                // An INTRODUCTION found anywhere other than after ADMIN-DATA and before
                // ANNOTATIONS is not consumed by this method.
                if (Match(s, "<INTRODUCTION") && s.IsNameEnd(13))
                {
                    s.Pos += 13;
                    frame.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlDocumentationBlock(s, out var bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        s.Check(15);
                        if (!Match(s, "</INTRODUCTION"))
                        {
                            s.ErrorExpectEnd("INTRODUCTION");
                        }

                        s.Pos += 14;
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.FuncInit();
                s.Depth++;
                s.Path[s.Depth] = "ANNOTATIONS";
                s.Check(13);
                if (Match(s, "<ANNOTATIONS") && s.IsNameEnd(12))
                {
                    s.Pos += 12;
                    frame.m_ANNOTATIONS = ANNOTATIONS.FromXmlAnnotations(s, out var bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        s.Check(14);
                        if (!Match(s, "</ANNOTATIONS"))
                        {
                            s.ErrorExpectEnd("ANNOTATIONS");
                        }

                        s.Pos += 13;
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.FuncInit();
                s.Depth++;
                s.Path[s.Depth] = "VARIATION-POINT";
                s.Check(17);
                // VARIATION-POINT is read after all the shared members and before the two
                // frame-specific lengths and mappings, matching the write order.
                if (Match(s, "<VARIATION-POINT") && s.IsNameEnd(16))
                {
                    s.Pos += 16;
                    frame.m_VARIATION_POINT = VARIATION_POINT.FromXmlVariationPoint(s, out var bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        s.Check(18);
                        if (!Match(s, "</VARIATION-POINT"))
                        {
                            s.ErrorExpectEnd("VARIATION-POINT");
                        }

                        s.Pos += 17;
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.FuncInit();
                s.Depth++;
                s.Path[s.Depth] = "FRAME-LENGTH";
                s.Check(14);
                // 14 = the 13-character "<FRAME-LENGTH" plus one; the closing check below uses 15
                // for "</FRAME-LENGTH" plus the next character.
                if (Match(s, "<FRAME-LENGTH") && s.IsNameEnd(13))
                {
                    s.Pos += 13;
                    frame.m_FRAME_LENGTH = INTEGER.FromXmlInteger(s, out var bScanEndTag11);
                    if (bScanEndTag11)
                    {
                        s.Check(15);
                        if (!Match(s, "</FRAME-LENGTH"))
                        {
                            s.ErrorExpectEnd("FRAME-LENGTH");
                        }

                        s.Pos += 14;
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.FuncInit();
                s.Depth++;
                s.Path[s.Depth] = "PDU-TO-FRAME-MAPPINGS";
                s.Check(23);
                // 23 = the 22-character "<PDU-TO-FRAME-MAPPINGS" plus one. This is the last child
                // tried, so anything after it is left for the caller.
                if (Match(s, "<PDU-TO-FRAME-MAPPINGS") && s.IsNameEnd(22))
                {
                    s.Pos += 22;
                    frame.m_PDU_TO_FRAME_MAPPINGS = ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS.FromXmlEthernetFramePduToFrameMappings(s, out var bScanEndTag12);
                    if (bScanEndTag12)
                    {
                        s.Check(24);
                        if (!Match(s, "</PDU-TO-FRAME-MAPPINGS"))
                        {
                            s.ErrorExpectEnd("PDU-TO-FRAME-MAPPINGS");
                        }

                        s.Pos += 23;
                        if (s.Buffer[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }

                // Restores Depth to the frame's own level before returning.
                s.Depth--;
                s.FuncInit();
            }
            else
            {
                // With no content there are no children to read; the frame holds only its
                // attributes.
                s.FuncInit();
            }

            // bScanEndTag has already been set, so the caller knows whether it must now match "</"
            // plus its own tag.
            return frame;
        }
    }
}
