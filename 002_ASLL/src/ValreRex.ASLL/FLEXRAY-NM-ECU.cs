/*
 * Serializes and parses an element that has optional S and T attributes and three optional BOOLEAN
 * child elements. ToXml/ToXmlBody write the start tag, the escaped attributes, each non-null child
 * through BOOLEAN.ToXml in a fixed order, and then the end tag. FromXmlBody works on a scanner
 * whose idx sits inside the start tag. It reads S and T in either order and rejects duplicates. If
 * the tag has content, it probes for each child once, in the same fixed order the writer uses. The
 * scanner's idx, path and cntPathDepth are shared with the nested BOOLEAN parser, so each child
 * step must leave idx just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_ECU;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using u16 = System.UInt16;
using u32 = System.UInt32;
using u64 = System.UInt64;


namespace ValreRex.ASLL
{
    public partial class FLEXRAY_NM_ECU: ARObjectBase
    {
        /// <summary>
        /// A null field means the child is omitted when writing, and it stays null after parsing
        /// when the tag is absent.
        /// </summary>
        protected BOOLEAN m_NM_HW_VOTE_ENABLED;
        public BOOLEAN NM_HW_VOTE_ENABLED { get { return m_NM_HW_VOTE_ENABLED; } set { m_NM_HW_VOTE_ENABLED = value; } }

        protected BOOLEAN m_NM_MAIN_FUNCTION_ACROSS_FR_CYCLE;
        public BOOLEAN NM_MAIN_FUNCTION_ACROSS_FR_CYCLE { get { return m_NM_MAIN_FUNCTION_ACROSS_FR_CYCLE; } set { m_NM_MAIN_FUNCTION_ACROSS_FR_CYCLE = value; } }

        protected BOOLEAN m_NM_REPEAT_MESSAGE_BIT_ENABLE;
        public BOOLEAN NM_REPEAT_MESSAGE_BIT_ENABLE { get { return m_NM_REPEAT_MESSAGE_BIT_ENABLE; } set { m_NM_REPEAT_MESSAGE_BIT_ENABLE = value; } }


        /// <summary>
        /// Same as ToXmlBody but appends CRLF after the end tag, so nested callers that use
        /// ToXmlBody directly control their own line breaks.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, String sTag, String sType)
        {
            ToXmlBody(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlBody( XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Reserves buffer space up front: a fixed overhead plus 8 units per character of S and
            // T. For example, tag length 1, S length 3 and T null gives 1+4+1+5=11, then +24=35,
            // +5=40 and +26=66.
            int needed = 1 + 4 + sTag.Length + 5;

            if (m_S != null) { needed += m_S.Length * 8; }
            needed += 5;
            if (m_T != null) { needed += m_T.Length * 8; }

            needed += 14 + 12;
            sbXml.Check((uint)needed);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is emitted only when the caller's expected type differs, so ToXml(w, "X",
            // "FLEXRAY-NM-ECU") writes none.
            if (sType != "FLEXRAY-NM-ECU")
            {
                sbXml.Write(" xsi:type=\"FLEXRAY-NM-ECU\"");
            }
            // A null attribute is left out entirely; a non-null one is written escaped between
            // double quotes.
            if (m_S != null) 
            { 
                sbXml.Write(" S=\"");
                sbXml.WriteAmpAposLtQuot(m_S);
                sbXml.Write('"');
            }
            if (m_T != null) 
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAmpAposLtQuot(m_T);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');


            // Children must be written in this order, because FromXmlBody probes for each exactly
            // once in the same order and never loops back.
            if (m_NM_HW_VOTE_ENABLED != null)
            {
                m_NM_HW_VOTE_ENABLED.ToXml(sbXml, "NM-HW-VOTE-ENABLED", "BOOLEAN");
            }
            if (m_NM_MAIN_FUNCTION_ACROSS_FR_CYCLE != null)
            {
                m_NM_MAIN_FUNCTION_ACROSS_FR_CYCLE.ToXml(sbXml, "NM-MAIN-FUNCTION-ACROSS-FR-CYCLE", "BOOLEAN");
            }
            if (m_NM_REPEAT_MESSAGE_BIT_ENABLE != null)
            {
                m_NM_REPEAT_MESSAGE_BIT_ENABLE.ToXml(sbXml, "NM-REPEAT-MESSAGE-BIT-ENABLE", "BOOLEAN");
            }
            sbXml.WriteETag(sTag);
        }




        /// <summary>
        /// Wraps the whole string in a scanner that is disposed on return, and discards the end-tag
        /// flag because the root needs no further checks.
        /// </summary>
        public static FLEXRAY_NM_ECU FromXml(String sXml)
        {
            using (var xml = new XmlScanner(sXml, "FLEXRAY-NM-ECU", false))
            {
                return FromXmlBody(xml, out _);
            }
        }
        /// <summary>
        /// Precondition: s.idx is just past the element name inside the start tag. On return
        /// bScanEndTag is true after '&gt;', otherwise whatever ScanE reports, and callers here
        /// check a closing tag only when it is true.
        /// </summary>
        internal static unsafe FLEXRAY_NM_ECU FromXmlBody(XmlScanner s, out bool bScanEndTag)
        {
             FLEXRAY_NM_ECU me = new FLEXRAY_NM_ECU();
             bool hasS = false;
             bool hasT = false;

            // Attribute loop; each pass skips blanks and makes sure two characters are available
            // before the raw pointer reads.
            for(;;)
            {
                s.SkipBlanks();
                s.Check(2);
                // ErrReasonMsg names the attribute being tried, so a scanner error raised inside
                // GetS can report it.
                s.ErrReasonMsg = "S";
                // Reads two 16-bit characters as one 32-bit value, so one comparison tests the
                // attribute name and the character after it; idx += 2 then skips both.
                if (*(u32*)(s.pStrSrc + s.idx) == 0x0053 + (0x3D << 16))
                {
                    s.idx += 2;
                    // A second S on the same tag throws DuplicateAttributeValue instead of
                    // overwriting the first value.
                    if (hasS) { throw new XmlScanException(Error.DuplicateAttributeValue, "S", s.pLineStart); }
                    me.m_S = s.GetS();
                    hasS = true;
                    continue;
                }
                s.ErrReasonMsg = "T";
                if (*(u32*)(s.pStrSrc + s.idx) == 0x0054 + (0x3D << 16))
                {
                    s.idx += 2;
                    if (hasT) { throw new XmlScanException(Error.DuplicateAttributeValue, "T", s.pLineStart); }
                    me.m_T = s.GetS();
                    hasT = true;
                    continue;
                }
                // Only '>' or "/>" ends the attribute list; any other input is passed to
                // s.NotImplemented and the loop tries again.
                if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'>')
                {
                    break;
                }
                else if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'/' && *(u16*)(s.pStrSrc + s.idx + 1) == (UInt16)'>')
                {
                    break;
                }
                else { s.NotImplemented(); continue; }
            }

            s.ErrReasonMsg = null;
            bScanEndTag = true;
            // A plain '>' is consumed here; the "/>" case goes to ScanE, whose result decides
            // whether any children are read.
            if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'>')
            {
                s.idx += 1;
            }
            else
            {
                bScanEndTag = s.ScanE();
            }
            if (bScanEndTag)
            {
                /* Entering Aggregation NM-HW-VOTE-ENABLED */ 
                s.SkipBlanks();
                // Pushes the child name onto the scanner path so errors in nested parsing carry
                // it; it is popped again whether or not the child was present.
                s.cntPathDepth++;
                s.path[s.cntPathDepth] = "NM-HW-VOTE-ENABLED";
                // Optional Tag
                s.Check(20);
                // Cheap tests on '<' and one letter come first, then the differences of
                // overlapping 64-bit reads are ORed, and the result is zero only if every word
                // matches. Offsets 1, 5, 9 and 13 cover four characters each and offset 17 covers
                // two, so characters 1 to 18 plus '<' form the 19 skipped below. On any mismatch
                // or a failed Expect, idx is unchanged and the field stays null.
                if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'<' &&
                    *(u16*)(s.pStrSrc + s.idx + 4) == (UInt16)'H' &&
                    ((Int64)(*(u64*)(s.pStrSrc + s.idx + 1)) - (Int64)(0x0048002D004D004EL) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 5)) - (Int64)(0x004F0056002D0057L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 9)) - (Int64)(0x0045002D00450054L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 13)) - (Int64)(0x004C00420041004EL) |
                     (Int64)(*(u32*)(s.pStrSrc + s.idx + 17) - 0x00440045u)) == 0 &&
                    s.Expect(19u))
                {
                    s.idx += 19;
                    bool bScanETag;
                    // The BOOLEAN parser consumes the child's attributes and content; bScanETag
                    // says whether a separate closing tag must still be matched.
                    me.m_NM_HW_VOTE_ENABLED = ValreRex.ASLL.BOOLEAN.FromXmlBody(s, out bScanETag);
                    if (bScanETag)
                    {
                        s.Check(21);
                        // The closing-tag probe uses the same constants shifted by one character,
                        // because a leading 32-bit read covers the two opening characters; any
                        // nonzero difference reports ErrETag for this child.
                        if (((Int64)(*(u32*)(s.pStrSrc + s.idx) - 0x002F003Cu) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 2)) - (Int64)(0x0048002D004D004EL) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 6)) - (Int64)(0x004F0056002D0057L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 10)) - (Int64)(0x0045002D00450054L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 14)) - (Int64)(0x004C00420041004EL) |
                             (Int64)(*(u32*)(s.pStrSrc + s.idx + 18) - 0x00440045u)) != 0)
                        {
                            s.ErrETag("NM-HW-VOTE-ENABLED");
                        }
                        // Skips the 20 matched characters, then consumes '>' directly or hands
                        // anything else to ScanE.
                        s.idx += 20;
                        if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'>')
                        {
                            s.idx += 1;
                        }
                        else { s.ScanE(); }
                    }
                }
                s.cntPathDepth--;
                /* Entering Aggregation NM-MAIN-FUNCTION-ACROSS-FR-CYCLE */ 
                s.SkipBlanks();
                s.cntPathDepth++;
                s.path[s.cntPathDepth] = "NM-MAIN-FUNCTION-ACROSS-FR-CYCLE";
                // Optional Tag
                s.Check(34);
                // Same probe pattern for the second child: eight 64-bit reads at offsets 1 to 29
                // cover characters 1 to 32, so 33 characters are skipped.
                if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'<' &&
                    *(u16*)(s.pStrSrc + s.idx + 4) == (UInt16)'M' &&
                    ((Int64)(*(u64*)(s.pStrSrc + s.idx + 1)) - (Int64)(0x004D002D004D004EL) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 5)) - (Int64)(0x002D004E00490041L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 9)) - (Int64)(0x0043004E00550046L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 13)) - (Int64)(0x004E004F00490054L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 17)) - (Int64)(0x005200430041002DL) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 21)) - (Int64)(0x002D00530053004FL) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 25)) - (Int64)(0x0043002D00520046L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 29)) - (Int64)(0x0045004C00430059L)) == 0 &&
                    s.Expect(33u))
                {
                    s.idx += 33;
                    bool bScanETag;
                    me.m_NM_MAIN_FUNCTION_ACROSS_FR_CYCLE = ValreRex.ASLL.BOOLEAN.FromXmlBody(s, out bScanETag);
                    if (bScanETag)
                    {
                        // One more character is checked than was matched at the start tag, to
                        // allow for the closing tag's extra slash.
                        s.Check(35);
                        if (((Int64)(*(u32*)(s.pStrSrc + s.idx) - 0x002F003Cu) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 2)) - (Int64)(0x004D002D004D004EL) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 6)) - (Int64)(0x002D004E00490041L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 10)) - (Int64)(0x0043004E00550046L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 14)) - (Int64)(0x004E004F00490054L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 18)) - (Int64)(0x005200430041002DL) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 22)) - (Int64)(0x002D00530053004FL) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 26)) - (Int64)(0x0043002D00520046L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 30)) - (Int64)(0x0045004C00430059L)) != 0)
                        {
                            s.ErrETag("NM-MAIN-FUNCTION-ACROSS-FR-CYCLE");
                        }
                        s.idx += 34;
                        if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'>')
                        {
                            s.idx += 1;
                        }
                        else { s.ScanE(); }
                    }
                }
                s.cntPathDepth--;
                /* Entering Aggregation NM-REPEAT-MESSAGE-BIT-ENABLE */ 
                s.SkipBlanks();
                s.cntPathDepth++;
                s.path[s.cntPathDepth] = "NM-REPEAT-MESSAGE-BIT-ENABLE";
                // Optional Tag
                s.Check(30);
                // Same pattern for the third child: seven reads at offsets 1 to 25 cover
                // characters 1 to 28, so 29 characters are skipped.
                if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'<' &&
                    *(u16*)(s.pStrSrc + s.idx + 4) == (UInt16)'R' &&
                    ((Int64)(*(u64*)(s.pStrSrc + s.idx + 1)) - (Int64)(0x0052002D004D004EL) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 5)) - (Int64)(0x0041004500500045L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 9)) - (Int64)(0x0045004D002D0054L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 13)) - (Int64)(0x0047004100530053L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 17)) - (Int64)(0x00490042002D0045L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 21)) - (Int64)(0x004E0045002D0054L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 25)) - (Int64)(0x0045004C00420041L)) == 0 &&
                    s.Expect(29u))
                {
                    s.idx += 29;
                    bool bScanETag;
                    me.m_NM_REPEAT_MESSAGE_BIT_ENABLE = ValreRex.ASLL.BOOLEAN.FromXmlBody(s, out bScanETag);
                    if (bScanETag)
                    {
                        s.Check(31);
                        if (((Int64)(*(u32*)(s.pStrSrc + s.idx) - 0x002F003Cu) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 2)) - (Int64)(0x0052002D004D004EL) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 6)) - (Int64)(0x0041004500500045L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 10)) - (Int64)(0x0045004D002D0054L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 14)) - (Int64)(0x0047004100530053L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 18)) - (Int64)(0x00490042002D0045L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 22)) - (Int64)(0x004E0045002D0054L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 26)) - (Int64)(0x0045004C00420041L)) != 0)
                        {
                            s.ErrETag("NM-REPEAT-MESSAGE-BIT-ENABLE");
                        }
                        s.idx += 30;
                        if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'>')
                        {
                            s.idx += 1;
                        }
                        else { s.ScanE(); }
                    }
                }
                // After the last child, blanks are skipped and idx is left at the next tag,
                // normally this element's own closing tag, which the calling parser checks.
                s.cntPathDepth--;
                s.SkipBlanks();
            }
            else
            {
                s.SkipBlanks();
            }
            // Children that did not match keep their null fields, so a partial element parses
            // without error as long as the present children keep their order.
            return me;
        }
    }
}
