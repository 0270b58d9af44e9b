/*
 * Serializes a COUPLING-PORT-FIFO element to XML text and parses it back by comparing characters
 * directly in the scanner's buffer. ToXml wraps ToXmlInner, which writes the start tag with
 * optional S, T and UUID attributes and then the child elements in a fixed order. The internal
 * FromXml first reads attributes in a loop, then tests for each child once, in that same order.
 * Every nested FromXml call shares the scanner's position, depth and tag stack, and leaves the
 * position just past its own content for the next step.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_FIFO;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class COUPLING_PORT_FIFO : ARIdentifiable
    {
        /// <summary>
        /// Optional child written under SHORT-NAME-FRAGMENTS; null means the element is absent,
        /// both when writing and after parsing.
        /// </summary>
        protected COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional child written under ASSIGNED-TRAFFIC-CLASSS; FromXml leaves it null when that
        /// tag is not found at its place.
        /// </summary>
        protected COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS m_ASSIGNED_TRAFFIC_CLASSS;
        /// <summary>
        /// Optional value written with type name POSITIVE-INTEGER; FromXml leaves it null when
        /// MINIMUM-FIFO-LENGTH is not present.
        /// </summary>
        protected POSITIVE_INTEGER m_MINIMUM_FIFO_LENGTH;

        public COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS ASSIGNED_TRAFFIC_CLASSS { get { return m_ASSIGNED_TRAFFIC_CLASSS; } set { m_ASSIGNED_TRAFFIC_CLASSS = value; } }
        public POSITIVE_INTEGER MINIMUM_FIFO_LENGTH { get { return m_MINIMUM_FIFO_LENGTH; } set { m_MINIMUM_FIFO_LENGTH = value; } }

        /// <summary>
        /// Appends a CRLF after everything ToXmlInner wrote, including the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// sTag is the element name to write and sType the type name the caller declares for that
        /// position; children are written in the order FromXml expects them.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate built from the tag length, fixed amounts and eight units per attribute
            // character. For tag COUPLING-PORT-FIFO (18 characters) with no attributes it is
            // 5+18+5+5+8+18+12 = 71; an S value of 4 characters adds 32.
            int len = 5 + sTag.Length + 5 + (this.m_S is null ? 0 : m_S.Length * 8) + 5 + (this.m_T is null ? 0 : m_T.Length * 8) + 8 + (this.m_UUID is null ? 0 : m_UUID.Length * 8) + 18 + 12;
            // The estimate counts only the start tag and its attributes, not the child elements
            // written afterwards.
            sbXml.Prepare((uint)len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the declared type differs, xsi:type records the actual type, as XML Schema uses
            // for a derived type placed where a more general one is declared.
            if (sType != "COUPLING-PORT-FIFO") { sbXml.Append(" xsi:type=\"COUPLING-PORT-FIFO\""); }
            // Each attribute is written only when its value is non-null, and its value goes
            // through AppendEscaped, unlike the fixed text around it.
            if (!(m_S is null))
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (!(m_T is null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (!(m_UUID is null))
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // '>' is always written here, so the element is never emitted in self-closing form; an
            // object with no children gives a start tag, a line break, and the end tag.
            sbXml.Append('>', '\r', '\n');
            // The parser tests for each child name only once, at a fixed place in this sequence,
            // so writing children in a different order would produce output FromXml does not read
            // back fully.
            if (!(m_SHORT_NAME is null)) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (!(m_SHORT_NAME_FRAGMENTS is null)) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (!(m_LONG_NAME is null)) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (!(m_DESC is null)) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (!(m_CATEGORY is null)) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (!(m_ADMIN_DATA is null)) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (!(m_INTRODUCTION is null)) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (!(m_ANNOTATIONS is null)) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (!(m_ASSIGNED_TRAFFIC_CLASSS is null)) { m_ASSIGNED_TRAFFIC_CLASSS.ToXml(sbXml, "ASSIGNED-TRAFFIC-CLASSS"); }
            if (!(m_MINIMUM_FIFO_LENGTH is null)) { m_MINIMUM_FIFO_LENGTH.ToXml(sbXml, "MINIMUM-FIFO-LENGTH", "POSITIVE-INTEGER"); }
            // The end tag uses the same sTag as the start tag, not the type name.
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a complete XML string with a scanner given COUPLING-PORT-FIFO as the expected
        /// root name; the using block disposes the scanner whether parsing returns or throws.
        /// </summary>
        public static COUPLING_PORT_FIFO FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (var xsc = new XmlStringScanner(sXml, "COUPLING-PORT-FIFO", false))
            {
                // The end-tag flag is discarded, so this entry point does not itself consume or
                // check the root's closing tag.
                return FromXml(xsc, out _);
            }
        }
        /// <summary>
        /// Starts with the scanner just past the element name, at the attribute list, and returns
        /// with the position after the last recognised child, before the element's own end tag.
        /// bScanEndTag tells the caller whether that end tag still has to be matched.
        /// </summary>
        unsafe internal static COUPLING_PORT_FIFO FromXml(XmlStringScanner s, out bool bScanEndTag)
        {
            // Every field not found in the input stays null on the new object.
            var oResult = new COUPLING_PORT_FIFO();
            // These flags record which attributes have been read, so a repeat throws
            // DuplicateAttribute instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Each pass handles one attribute or ends the loop at '>' or '/>'; attributes may come
            // in any order.
            while (true)
            {
                s.MoveLineToTag();
                // Check(5) covers the longest comparison in this loop, the five characters of
                // UUID=.
                s.Check(5);
                // m_sAttribute holds the name currently being tested; it is set before each test
                // and cleared once the loop ends.
                s.m_sAttribute = "S";
                // The buffer holds 16-bit characters, so one 32-bit read compares two at once: S
                // in the low half and '=' in the high half, the little-endian layout. Requiring
                // '=' directly after the name keeps a longer attribute such as SX from being taken
                // for S.
                if (*(uint*)(s.m_pBuffer + s.m_nPos) == 'S' + ((uint)'=' << 16))
                {
                    s.m_nPos += 2;
                    // A second S raises DuplicateAttribute with the current line number; oResult
                    // is never returned in that case.
                    if (bS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_nLine); }
                    oResult.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.m_sAttribute = "T";
                    if (*(uint*)(s.m_pBuffer + s.m_nPos) == 'T' + ((uint)'=' << 16))
                    {
                        s.m_nPos += 2;
                        if (bT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_nLine); }
                        oResult.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.m_sAttribute = "UUID";
                        // UUID is matched in three steps: the first character alone as a quick
                        // reject, one 64-bit read for the four name characters, and the '=' at
                        // offset 4. The position then moves past all five.
                        if (*(s.m_pBuffer + s.m_nPos) == 'U' && *(ulong*)(s.m_pBuffer + s.m_nPos) == 'U' + ((ulong)'U' << 16) + ((ulong)'I' << 32) + ((ulong)'D' << 48) && *(s.m_pBuffer + s.m_nPos + 4) == '=')
                        {
                            s.m_nPos += 5;
                            if (bUUID) { throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_nLine); }
                            oResult.m_UUID = s.ReadAttributeValue();
                            bUUID = true;
                        }
                        else
                        {
                            // Only '>' or '/>' ends the attribute list; any other unmatched
                            // attribute, such as the xsi:type that ToXmlInner may write, goes to
                            // SkipAttribute and is ignored.
                            if (*(s.m_pBuffer + s.m_nPos) == '>' || (*(s.m_pBuffer + s.m_nPos) == '/' && *(s.m_pBuffer + s.m_nPos + 1) == '>'))
                            {
                                break;
                            }
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.m_sAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows; any other ending, such as '/>', is left to
            // ScanStartTagEnd, whose result decides whether children and an end tag are read.
            if (*(s.m_pBuffer + s.m_nPos) == '>')
            {
                s.m_nPos++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            // With no content block, every child field stays null and even SHORT-NAME is not
            // demanded.
            if (bScanEndTag)
            {
                // From here each child is handled the same way: MoveLineToTag, raise the depth,
                // put the expected name on the tag stack, then compare characters. The depth is
                // lowered again after each child, whether it was found or not.
                s.MoveLineToTag();
                s.m_nDepth++;
                s.m_asTagStack[s.m_nDepth] = "SHORT-NAME";
                // Check(12) covers what the test reads: the eleven characters of '<SHORT-NAME'
                // plus the one IsTagEnd inspects at offset 11.
                s.Check(12);
                // Offset 2 is tested alone first as a quick reject, then wide reads cover the rest
                // of the name. IsTagEnd(11) checks the character after the name, so a longer tag
                // such as SHORT-NAME-FRAGMENTS does not match here.
                if (*(s.m_pBuffer + s.m_nPos) == '<' && *(s.m_pBuffer + s.m_nPos + 2) == 'H'
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 1) == 'S' + ((ulong)'H' << 16) + ((ulong)'O' << 32) + ((ulong)'R' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 5) == 'T' + ((ulong)'-' << 16) + ((ulong)'N' << 32) + ((ulong)'A' << 48)
                    && *(uint*)(s.m_pBuffer + s.m_nPos + 9) == 'M' + ((uint)'E' << 16)
                    && s.IsTagEnd(11))
                {
                    // Moving past '<SHORT-NAME' lets IDENTIFIER.FromXml start at the attribute
                    // list, just as this method does for its own element.
                    s.m_nPos += 11;
                    oResult.m_SHORT_NAME = IDENTIFIER.FromXml(s, out var bOk2);
                    // bOk2 is the child's end-tag flag, with the same meaning as this method's
                    // bScanEndTag; when false, no closing tag is looked for.
                    if (bOk2)
                    {
                        // Check(13) covers the twelve characters of '</SHORT-NAME' plus the one
                        // read after them.
                        s.Check(13);
                        // '<' and '/' are compared as one 32-bit value and the name in 64- and
                        // 32-bit pieces; any difference raises an end-tag mismatch naming
                        // SHORT-NAME.
                        if (*(uint*)(s.m_pBuffer + s.m_nPos) != '<' + ((uint)'/' << 16)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 2) != 'S' + ((ulong)'H' << 16) + ((ulong)'O' << 32) + ((ulong)'R' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 6) != 'T' + ((ulong)'-' << 16) + ((ulong)'N' << 32) + ((ulong)'A' << 48)
                            || *(uint*)(s.m_pBuffer + s.m_nPos + 10) != 'M' + ((uint)'E' << 16))
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        s.m_nPos += 12;
                        // A '>' right after the name is consumed directly; otherwise SkipToTagEnd
                        // moves past the rest of the tag.
                        if (*(s.m_pBuffer + s.m_nPos) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: if the next tag is anything else,
                    // parsing stops with MissingElement and the current line.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.m_nLine);
                }
                // Restores the depth raised for SHORT-NAME before the next child is tested.
                s.m_nDepth--;
                s.MoveLineToTag();
                s.m_nDepth++;
                s.m_asTagStack[s.m_nDepth] = "SHORT-NAME-FRAGMENTS";
                // Check(22) is the 21 characters of '<SHORT-NAME-FRAGMENTS' plus the one IsTagEnd
                // reads; if the tag does not match, nothing is consumed and the field stays null.
                s.Check(22);
                if (*(s.m_pBuffer + s.m_nPos) == '<' && *(s.m_pBuffer + s.m_nPos + 2) == 'H'
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 1) == 'S' + ((ulong)'H' << 16) + ((ulong)'O' << 32) + ((ulong)'R' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 5) == 'T' + ((ulong)'-' << 16) + ((ulong)'N' << 32) + ((ulong)'A' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 9) == 'M' + ((ulong)'E' << 16) + ((ulong)'-' << 32) + ((ulong)'F' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 13) == 'R' + ((ulong)'A' << 16) + ((ulong)'G' << 32) + ((ulong)'M' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 17) == 'E' + ((ulong)'N' << 16) + ((ulong)'T' << 32) + ((ulong)'S' << 48)
                    && s.IsTagEnd(21))
                {
                    s.m_nPos += 21;
                    // As with SHORT-NAME, the returned flag decides whether
                    // '</SHORT-NAME-FRAGMENTS' must follow.
                    oResult.m_SHORT_NAME_FRAGMENTS = COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS.FromXml(s, out var bOk3);
                    if (bOk3)
                    {
                        s.Check(23);
                        if (*(uint*)(s.m_pBuffer + s.m_nPos) != '<' + ((uint)'/' << 16)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 2) != 'S' + ((ulong)'H' << 16) + ((ulong)'O' << 32) + ((ulong)'R' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 6) != 'T' + ((ulong)'-' << 16) + ((ulong)'N' << 32) + ((ulong)'A' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 10) != 'M' + ((ulong)'E' << 16) + ((ulong)'-' << 32) + ((ulong)'F' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 14) != 'R' + ((ulong)'A' << 16) + ((ulong)'G' << 32) + ((ulong)'M' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 18) != 'E' + ((ulong)'N' << 16) + ((ulong)'T' << 32) + ((ulong)'S' << 48))
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_nPos += 22;
                        if (*(s.m_pBuffer + s.m_nPos) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // The remaining children repeat these steps with their own lengths. A child that
                // appears out of order is not matched at its slot and is not read by this method.
                s.m_nDepth--;
                s.MoveLineToTag();
                s.m_nDepth++;
                s.m_asTagStack[s.m_nDepth] = "LONG-NAME";
                // Check(11) is the ten characters of '<LONG-NAME' plus one for IsTagEnd; the
                // end-tag test below needs 12, for '</LONG-NAME' and the character after it.
                s.Check(11);
                if (*(s.m_pBuffer + s.m_nPos) == '<' && *(s.m_pBuffer + s.m_nPos + 2) == 'O'
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 1) == 'L' + ((ulong)'O' << 16) + ((ulong)'N' << 32) + ((ulong)'G' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 5) == '-' + ((ulong)'N' << 16) + ((ulong)'A' << 32) + ((ulong)'M' << 48)
                    && *(s.m_pBuffer + s.m_nPos + 9) == 'E'
                    && s.IsTagEnd(10))
                {
                    s.m_nPos += 10;
                    oResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out var bOk4);
                    if (bOk4)
                    {
                        s.Check(12);
                        if (*(uint*)(s.m_pBuffer + s.m_nPos) != '<' + ((uint)'/' << 16)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 2) != 'L' + ((ulong)'O' << 16) + ((ulong)'N' << 32) + ((ulong)'G' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 6) != '-' + ((ulong)'N' << 16) + ((ulong)'A' << 32) + ((ulong)'M' << 48)
                            || *(s.m_pBuffer + s.m_nPos + 10) != 'E')
                        {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        s.m_nPos += 11;
                        if (*(s.m_pBuffer + s.m_nPos) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nDepth--;
                s.MoveLineToTag();
                s.m_nDepth++;
                s.m_asTagStack[s.m_nDepth] = "DESC";
                // DESC is short enough that one 64-bit read at offset 1 covers the whole name,
                // with IsTagEnd at offset 5.
                s.Check(6);
                if (*(s.m_pBuffer + s.m_nPos) == '<' && *(s.m_pBuffer + s.m_nPos + 2) == 'E'
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 1) == 'D' + ((ulong)'E' << 16) + ((ulong)'S' << 32) + ((ulong)'C' << 48)
                    && s.IsTagEnd(5))
                {
                    s.m_nPos += 5;
                    oResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var bOk5);
                    if (bOk5)
                    {
                        s.Check(7);
                        if (*(uint*)(s.m_pBuffer + s.m_nPos) != '<' + ((uint)'/' << 16)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 2) != 'D' + ((ulong)'E' << 16) + ((ulong)'S' << 32) + ((ulong)'C' << 48))
                        {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        s.m_nPos += 6;
                        if (*(s.m_pBuffer + s.m_nPos) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nDepth--;
                s.MoveLineToTag();
                s.m_nDepth++;
                s.m_asTagStack[s.m_nDepth] = "CATEGORY";
                // Two 64-bit reads cover the eight name characters; Check(10) counts '<CATEGORY'
                // and the character IsTagEnd reads.
                s.Check(10);
                if (*(s.m_pBuffer + s.m_nPos) == '<' && *(s.m_pBuffer + s.m_nPos + 2) == 'A'
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 1) == 'C' + ((ulong)'A' << 16) + ((ulong)'T' << 32) + ((ulong)'E' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 5) == 'G' + ((ulong)'O' << 16) + ((ulong)'R' << 32) + ((ulong)'Y' << 48)
                    && s.IsTagEnd(9))
                {
                    s.m_nPos += 9;
                    oResult.m_CATEGORY = CATEGORY_STRING.FromXml(s, out var bOk6);
                    if (bOk6)
                    {
                        s.Check(11);
                        if (*(uint*)(s.m_pBuffer + s.m_nPos) != '<' + ((uint)'/' << 16)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 2) != 'C' + ((ulong)'A' << 16) + ((ulong)'T' << 32) + ((ulong)'E' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 6) != 'G' + ((ulong)'O' << 16) + ((ulong)'R' << 32) + ((ulong)'Y' << 48))
                        {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        s.m_nPos += 10;
                        if (*(s.m_pBuffer + s.m_nPos) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nDepth--;
                s.MoveLineToTag();
                s.m_nDepth++;
                s.m_asTagStack[s.m_nDepth] = "ADMIN-DATA";
                s.Check(12);
                if (*(s.m_pBuffer + s.m_nPos) == '<' && *(s.m_pBuffer + s.m_nPos + 2) == 'D'
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 1) == 'A' + ((ulong)'D' << 16) + ((ulong)'M' << 32) + ((ulong)'I' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 5) == 'N' + ((ulong)'-' << 16) + ((ulong)'D' << 32) + ((ulong)'A' << 48)
                    && *(uint*)(s.m_pBuffer + s.m_nPos + 9) == 'T' + ((uint)'A' << 16)
                    && s.IsTagEnd(11))
                {
                    s.m_nPos += 11;
                    // The fully qualified name refers to the ADMIN_DATA type unambiguously from
                    // inside this class.
                    oResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out var bOk7);
                    if (bOk7)
                    {
                        s.Check(13);
                        if (*(uint*)(s.m_pBuffer + s.m_nPos) != '<' + ((uint)'/' << 16)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 2) != 'A' + ((ulong)'D' << 16) + ((ulong)'M' << 32) + ((ulong)'I' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 6) != 'N' + ((ulong)'-' << 16) + ((ulong)'D' << 32) + ((ulong)'A' << 48)
                            || *(uint*)(s.m_pBuffer + s.m_nPos + 10) != 'T' + ((uint)'A' << 16))
                        {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        s.m_nPos += 12;
                        if (*(s.m_pBuffer + s.m_nPos) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nDepth--;
                s.MoveLineToTag();
                s.m_nDepth++;
                s.m_asTagStack[s.m_nDepth] = "INTRODUCTION";
                // INTRODUCTION is parsed as DOCUMENTATION_BLOCK, the type name ToXmlInner writes
                // for this element.
                s.Check(14);
                if (*(s.m_pBuffer + s.m_nPos) == '<' && *(s.m_pBuffer + s.m_nPos + 2) == 'N'
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 1) == 'I' + ((ulong)'N' << 16) + ((ulong)'T' << 32) + ((ulong)'R' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 5) == 'O' + ((ulong)'D' << 16) + ((ulong)'U' << 32) + ((ulong)'C' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 9) == 'T' + ((ulong)'I' << 16) + ((ulong)'O' << 32) + ((ulong)'N' << 48)
                    && s.IsTagEnd(13))
                {
                    s.m_nPos += 13;
                    oResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var bOk8);
                    if (bOk8)
                    {
                        s.Check(15);
                        if (*(uint*)(s.m_pBuffer + s.m_nPos) != '<' + ((uint)'/' << 16)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 2) != 'I' + ((ulong)'N' << 16) + ((ulong)'T' << 32) + ((ulong)'R' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 6) != 'O' + ((ulong)'D' << 16) + ((ulong)'U' << 32) + ((ulong)'C' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 10) != 'T' + ((ulong)'I' << 16) + ((ulong)'O' << 32) + ((ulong)'N' << 48))
                        {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        s.m_nPos += 14;
                        if (*(s.m_pBuffer + s.m_nPos) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nDepth--;
                s.MoveLineToTag();
                s.m_nDepth++;
                s.m_asTagStack[s.m_nDepth] = "ANNOTATIONS";
                s.Check(13);
                if (*(s.m_pBuffer + s.m_nPos) == '<' && *(s.m_pBuffer + s.m_nPos + 2) == 'N'
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 1) == 'A' + ((ulong)'N' << 16) + ((ulong)'N' << 32) + ((ulong)'O' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 5) == 'T' + ((ulong)'A' << 16) + ((ulong)'T' << 32) + ((ulong)'I' << 48)
                    && *(uint*)(s.m_pBuffer + s.m_nPos + 9) == 'O' + ((uint)'N' << 16)
                    && *(s.m_pBuffer + s.m_nPos + 11) == 'S'
                    && s.IsTagEnd(12))
                {
                    s.m_nPos += 12;
                    // Fully qualified for the same reason as ADMIN_DATA above.
                    oResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out var bOk9);
                    if (bOk9)
                    {
                        s.Check(14);
                        if (*(uint*)(s.m_pBuffer + s.m_nPos) != '<' + ((uint)'/' << 16)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 2) != 'A' + ((ulong)'N' << 16) + ((ulong)'N' << 32) + ((ulong)'O' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 6) != 'T' + ((ulong)'A' << 16) + ((ulong)'T' << 32) + ((ulong)'I' << 48)
                            || *(uint*)(s.m_pBuffer + s.m_nPos + 10) != 'O' + ((uint)'N' << 16)
                            || *(s.m_pBuffer + s.m_nPos + 12) != 'S')
                        {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        s.m_nPos += 13;
                        if (*(s.m_pBuffer + s.m_nPos) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nDepth--;
                s.MoveLineToTag();
                s.m_nDepth++;
                s.m_asTagStack[s.m_nDepth] = "ASSIGNED-TRAFFIC-CLASSS";
                // Check(25) is the 24 characters of '<ASSIGNED-TRAFFIC-CLASSS' plus the
                // terminator; the name is compared exactly as ToXmlInner writes it, including its
                // final three S characters.
                s.Check(25);
                if (*(s.m_pBuffer + s.m_nPos) == '<' && *(s.m_pBuffer + s.m_nPos + 2) == 'S'
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 1) == 'A' + ((ulong)'S' << 16) + ((ulong)'S' << 32) + ((ulong)'I' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 5) == 'G' + ((ulong)'N' << 16) + ((ulong)'E' << 32) + ((ulong)'D' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 9) == '-' + ((ulong)'T' << 16) + ((ulong)'R' << 32) + ((ulong)'A' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 13) == 'F' + ((ulong)'F' << 16) + ((ulong)'I' << 32) + ((ulong)'C' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 17) == '-' + ((ulong)'C' << 16) + ((ulong)'L' << 32) + ((ulong)'A' << 48)
                    && *(uint*)(s.m_pBuffer + s.m_nPos + 21) == 'S' + ((uint)'S' << 16)
                    && *(s.m_pBuffer + s.m_nPos + 23) == 'S'
                    && s.IsTagEnd(24))
                {
                    s.m_nPos += 24;
                    oResult.m_ASSIGNED_TRAFFIC_CLASSS = COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS.FromXml(s, out var bOk10);
                    if (bOk10)
                    {
                        s.Check(26);
                        if (*(uint*)(s.m_pBuffer + s.m_nPos) != '<' + ((uint)'/' << 16)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 2) != 'A' + ((ulong)'S' << 16) + ((ulong)'S' << 32) + ((ulong)'I' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 6) != 'G' + ((ulong)'N' << 16) + ((ulong)'E' << 32) + ((ulong)'D' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 10) != '-' + ((ulong)'T' << 16) + ((ulong)'R' << 32) + ((ulong)'A' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 14) != 'F' + ((ulong)'F' << 16) + ((ulong)'I' << 32) + ((ulong)'C' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 18) != '-' + ((ulong)'C' << 16) + ((ulong)'L' << 32) + ((ulong)'A' << 48)
                            || *(uint*)(s.m_pBuffer + s.m_nPos + 22) != 'S' + ((uint)'S' << 16)
                            || *(s.m_pBuffer + s.m_nPos + 24) != 'S')
                        {
                            s.ThrowEndTagMismatch("ASSIGNED-TRAFFIC-CLASSS");
                        }
                        s.m_nPos += 25;
                        if (*(s.m_pBuffer + s.m_nPos) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.m_nDepth--;
                s.MoveLineToTag();
                s.m_nDepth++;
                s.m_asTagStack[s.m_nDepth] = "MINIMUM-FIFO-LENGTH";
                // Check(21) is the 20 characters of '<MINIMUM-FIFO-LENGTH' plus the character
                // IsTagEnd reads; this is the last child tested.
                s.Check(21);
                if (*(s.m_pBuffer + s.m_nPos) == '<' && *(s.m_pBuffer + s.m_nPos + 2) == 'I'
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 1) == 'M' + ((ulong)'I' << 16) + ((ulong)'N' << 32) + ((ulong)'I' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 5) == 'M' + ((ulong)'U' << 16) + ((ulong)'M' << 32) + ((ulong)'-' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 9) == 'F' + ((ulong)'I' << 16) + ((ulong)'F' << 32) + ((ulong)'O' << 48)
                    && *(ulong*)(s.m_pBuffer + s.m_nPos + 13) == '-' + ((ulong)'L' << 16) + ((ulong)'E' << 32) + ((ulong)'N' << 48)
                    && *(uint*)(s.m_pBuffer + s.m_nPos + 17) == 'G' + ((uint)'T' << 16)
                    && *(s.m_pBuffer + s.m_nPos + 19) == 'H'
                    && s.IsTagEnd(20))
                {
                    s.m_nPos += 20;
                    oResult.m_MINIMUM_FIFO_LENGTH = POSITIVE_INTEGER.FromXml(s, out var bOk11);
                    if (bOk11)
                    {
                        s.Check(22);
                        if (*(uint*)(s.m_pBuffer + s.m_nPos) != '<' + ((uint)'/' << 16)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 2) != 'M' + ((ulong)'I' << 16) + ((ulong)'N' << 32) + ((ulong)'I' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 6) != 'M' + ((ulong)'U' << 16) + ((ulong)'M' << 32) + ((ulong)'-' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 10) != 'F' + ((ulong)'I' << 16) + ((ulong)'F' << 32) + ((ulong)'O' << 48)
                            || *(ulong*)(s.m_pBuffer + s.m_nPos + 14) != '-' + ((ulong)'L' << 16) + ((ulong)'E' << 32) + ((ulong)'N' << 48)
                            || *(uint*)(s.m_pBuffer + s.m_nPos + 18) != 'G' + ((uint)'T' << 16)
                            || *(s.m_pBuffer + s.m_nPos + 20) != 'H')
                        {
                            s.ThrowEndTagMismatch("MINIMUM-FIFO-LENGTH");
                        }
                        // Moves past the 21 characters of '</MINIMUM-FIFO-LENGTH' before the '>'
                        // test.
                        s.m_nPos += 21;
                        if (*(s.m_pBuffer + s.m_nPos) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // The depth is back at the element's own level; the element's end tag is left for
                // the caller, which bScanEndTag being true tells to match it.
                s.m_nDepth--;
                s.MoveLineToTag();
            }
            else
            {
                // Without content the scanner is only moved on; the object carries just the
                // attributes that were read.
                s.MoveLineToTag();
            }
            return oResult;
        }
    }
}
