/*
 * Maps an XCP-PDU element between XML text and an object. The properties hold the child values
 * this class adds to those of ARIdentifiable. WriteXml emits the start tag with its optional S, T
 * and UUID attributes, then each non-null child in a fixed order, and ToXml adds a trailing line
 * break. FromXml wraps the input in a scanner and hands it to Scan, which reads the attributes,
 * then tries each child element once in that same order and lets each child's type parse its own
 * content. The scanner's Position, Depth and ElementStack are shared state that every step
 * advances or restores, and SHORT-NAME is the only child Scan requires.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_XCP_PDU;
namespace ValreRex.ASLL {
    using System;
    using ValreRex.Xml.Helper;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// Adds six child values to the members of ARIdentifiable. The S, T, UUID, SHORT-NAME,
    /// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS members used below are
    /// not declared here, so they come from that base class or one above it.
    /// </summary>
    public class XCP_PDU : ARIdentifiable
    {
        /// <summary>
        /// Each field stays null until it is set through its property or filled by Scan. A null
        /// field leaves its element out of WriteXml's output. A non-null field is written under the
        /// tag and type name given in WriteXml.
        /// </summary>
        protected XCP_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected BOOLEAN m_HAS_DYNAMIC_LENGTH;
        protected INTEGER m_LENGTH;
        protected POSITIVE_INTEGER m_META_DATA_LENGTH;
        /// <summary>
        /// This is the last child in both WriteXml and Scan order, so it is written after
        /// META-DATA-LENGTH and is tried by Scan only after every other child.
        /// </summary>
        protected CONTAINED_I_PDU_PROPS m_CONTAINED_I_PDU_PROPS;

        /// <summary>
        /// The setters assign the value directly with no validation. Null is accepted and makes
        /// WriteXml omit the element.
        /// </summary>
        public XCP_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public BOOLEAN HAS_DYNAMIC_LENGTH
        {
            get
            {
                return m_HAS_DYNAMIC_LENGTH;
            }
            set
            {
                    m_HAS_DYNAMIC_LENGTH = value;
            }
        }

        public INTEGER LENGTH
        {
            get
            {
                return m_LENGTH;
            }
            set
            {
                    m_LENGTH = value;
            }
        }

        public POSITIVE_INTEGER META_DATA_LENGTH
        {
            get
            {
                return m_META_DATA_LENGTH;
            }
            set
            {
                    m_META_DATA_LENGTH = value;
            }
        }

        public CONTAINED_I_PDU_PROPS CONTAINED_I_PDU_PROPS
        {
            get
            {
                return m_CONTAINED_I_PDU_PROPS;
            }
            set
            {
                    m_CONTAINED_I_PDU_PROPS = value;
            }
        }

        /// <summary>
        /// Writes the complete element through WriteXml and then a line break. RuntimeGuard.Check
        /// runs first here, as it also does in FromXml.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Emits the element with sTag as its name, its attributes, and then the children in the
        /// same order Scan expects them. sType is compared with XCP-PDU to decide whether to add an
        /// xsi:type attribute. The method ends with WriteEndTag and writes no line break, leaving
        /// that to ToXml.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds fixed counts to the tag length and 8 per character of each
            // non-null attribute value. For example, sTag XCP-PDU (7), S and T null, and a UUID of
            // length 3 give 5+7+5+0+5+0+8+24+7+12 = 73, which is handed to Capacity before
            // writing.
            int iCapacity = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 7 + 3 * 4;
            sbXml.Capacity((uint)iCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // A call with sType XCP-PDU writes no type attribute. Any other sType, including null,
            // adds xsi:type naming XCP-PDU.
            if (sType != "XCP-PDU")
            {
                sbXml.Write(" xsi:type=\"XCP-PDU\"");
            }
            // Attribute values go through WriteXmlEscaped. An attribute whose field is null is
            // left out entirely rather than written empty.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteXmlEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is closed and followed by a line break before any child, even when
            // every child is null.
            sbXml.Write('>', '\r', '\n');

            // SHORT-NAME is written only when set, but Scan throws MandatoryElementNotFound when
            // it is absent. Output without it therefore cannot be read back through FromXml.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // The fragments child, like ANNOTATIONS below, is written with a tag only. Every other
            // child call passes both a tag and a type name.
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
            // The order of these calls must match the order of the tests in Scan. Scan tries each
            // child once, in sequence, and never goes back to an earlier one.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_HAS_DYNAMIC_LENGTH != null)
            {
                m_HAS_DYNAMIC_LENGTH.ToXml(sbXml, "HAS-DYNAMIC-LENGTH", "BOOLEAN");
            }
            if (m_LENGTH != null)
            {
                m_LENGTH.ToXml(sbXml, "LENGTH", "INTEGER");
            }
            if (m_META_DATA_LENGTH != null)
            {
                m_META_DATA_LENGTH.ToXml(sbXml, "META-DATA-LENGTH", "POSITIVE-INTEGER");
            }
            if (m_CONTAINED_I_PDU_PROPS != null)
            {
                m_CONTAINED_I_PDU_PROPS.ToXml(sbXml, "CONTAINED-I-PDU-PROPS", "CONTAINED-I-PDU-PROPS");
            }
            // WriteEndTag closes the element named by sTag. No trailing line break is written
            // here.
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// Parses one XCP-PDU element from the whole string. The using block disposes the scanner
        /// on every exit, including when Scan throws, and the end-tag flag from Scan is discarded.
        /// </summary>
        public static XCP_PDU FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using(XmlScanner scan = new XmlScanner(sXml, "XCP-PDU", false))
            {
                bool bScanEndTag;
                return XCP_PDU.Scan(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes and children of one element, starting just after the element name
        /// in its start tag, and returns the filled object. bScanEndTag tells the caller whether an
        /// end tag must follow. It is true when the start tag ends with a single closing character;
        /// otherwise it takes the value ScanStartTagEnd returns. This method treats each child's
        /// flag the same way and looks for the child's end tag only when the flag is true.
        /// </summary>
        internal static unsafe XCP_PDU Scan(XmlScanner scan, out bool bScanEndTag)
        {
            // Each flag records that its attribute has been read once. A second occurrence of the
            // same attribute throws ElementAlreadyScanned instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // The object is created before any input is checked, so every field not found in the
            // input stays null.
            XCP_PDU result = new XCP_PDU();
            // Each pass tries the three known attributes and skips any other attribute with
            // SkipAttribute. The loop ends only at the end-of-start-tag test. Every match
            // continues the loop, so the attributes may appear in any order.
            for (; ; )
            {
                scan.ScanWhiteSpace();
                // Five characters are requested because the longest test below, the one for UUID,
                // reads five characters from Position.
                scan.EnsureInput(5);
                // CurrentAttribute names the attribute being tested at each step. It is reset to
                // null after the loop.
                scan.CurrentAttribute = "S";
                // Reads two buffer characters at once as one 32-bit value and compares them with a
                // constant, so the attribute name and the character after it are matched in one
                // test. The position then moves past both.
                if (*(uint*)(scan.Buffer + scan.Position) == 0x003D0053u)
                {
                    scan.Position += 2;
                    // The duplicate check comes after the position advance, so the reported
                    // location is already past the attribute name.
                    if (bS)
                    {
                        throw new XmlScanException(Error.ElementAlreadyScanned, "S", scan.Location);
                    }
                    result.m_S = scan.ScanAttributeValue();
                    bS = true;
                    continue;
                }
                scan.CurrentAttribute = "T";
                if (*(uint*)(scan.Buffer + scan.Position) == 0x003D0054u)
                {
                    scan.Position += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.ElementAlreadyScanned, "T", scan.Location);
                    }
                    result.m_T = scan.ScanAttributeValue();
                    bT = true;
                    continue;
                }
                scan.CurrentAttribute = "UUID";
                // The single-character test rejects most input before the wider read. A 64-bit
                // read then covers four characters and the fifth is compared alone. Subtracting
                // the expected values and OR-ing the differences gives zero only when all five
                // characters match.
                if (scan.Buffer[scan.Position] == 0x0055 && (*(ulong*)(scan.Buffer + scan.Position) - 0x0044004900550055UL | (ulong)(uint)(scan.Buffer[scan.Position + 4] - 0x003D)) == 0UL)
                {
                    scan.Position += 5;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.ElementAlreadyScanned, "UUID", scan.Location);
                    }
                    result.m_UUID = scan.ScanAttributeValue();
                    bUUID = true;
                    continue;
                }

                // When neither form of the start-tag ending is present, the text is some other
                // attribute, which SkipAttribute passes over before the loop tries again.
                if (scan.Buffer[scan.Position] == 0x003E || scan.Buffer[scan.Position] == 0x002F && scan.Buffer[scan.Position + 1] == 0x003E)
                {
                    break;
                }

                scan.SkipAttribute();
            }

            scan.CurrentAttribute = null;
            bScanEndTag = true;
            // A single closing character means content follows, so the flag stays true and that
            // character is consumed. The other form goes to ScanStartTagEnd, whose result decides
            // whether children and an end tag are expected.
            if (scan.Buffer[scan.Position] == 0x003E)
            {
                scan.Position++;
            }
            else
            {
                bScanEndTag = scan.ScanStartTagEnd();
            }

            // Children are tried only when content follows. Otherwise only trailing whitespace is
            // consumed, and the object keeps just its attributes.
            if (bScanEndTag)
            {
                scan.ScanWhiteSpace();
                // Around every child, Depth is raised and ElementStack records the child's name
                // before the test. Depth is lowered after the test whether or not the child was
                // found, so the same slot is overwritten for the next child.
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "SHORT-NAME";
                // Twelve characters are requested, one more than the 11 of the tag text. Every
                // child test below uses the same tag-length-plus-one count before its pointer
                // reads.
                scan.EnsureInput(12); // element start tag
                // The first two characters are compared one at a time as a quick reject.
                // Overlapping 64-bit and 32-bit reads from the second character on then cover the
                // rest of the name, and the OR of their differences is zero only on a full match.
                // ScanInput(11) must also succeed before the position moves.
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x0053 && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x0052004F00480053UL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x0041004E002D0054UL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 9) - 0x0045004Du)) == 0UL && scan.ScanInput(11))
                {
                    scan.Position += 11; // <SHORT-NAME
                    bool bScanEndTag11700;
                    // The child type parses its own attributes and content and reports through its
                    // flag whether an end tag follows.
                    result.m_SHORT_NAME = IDENTIFIER.Scan(scan, out bScanEndTag11700);
                    if (bScanEndTag11700)
                    {
                        scan.EnsureInput(13); // element end tag
                        // The end tag is checked with the same subtract-and-OR method, starting
                        // with a 32-bit read of its two leading characters. Any difference calls
                        // ReportEndTagMismatch with the expected name.
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x0052004F00480053UL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x0041004E002D0054UL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 10) - 0x0045004Du)) != 0UL)
                        {
                            scan.ReportEndTagMismatch("SHORT-NAME");
                        }
                        // The advance of 12 is the length of the end-tag text named in the
                        // comment. What remains is either a single closing character, consumed
                        // here, or something ScanElementEnd handles.
                        scan.Position += 12; // </SHORT-NAME
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child. If its start tag is not next after
                    // whitespace, parsing stops with this exception.
                    throw new XmlScanException(Error.MandatoryElementNotFound, "SHORT-NAME", scan.Location);
                }

                // Depth goes back to this element's level before whitespace is skipped, then up
                // again for the next child.
                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "SHORT-NAME-FRAGMENTS";
                scan.EnsureInput(22); // element start tag
                // This test covers 21 characters: one single-character check and five overlapping
                // 64-bit reads at offsets 1, 5, 9, 13 and 17. EnsureInput(22) keeps one more
                // character available.
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x0053 && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x0052004F00480053UL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x0041004E002D0054UL | *(ulong*)(scan.Buffer + scan.Position + 9) - 0x0046002D0045004DUL | *(ulong*)(scan.Buffer + scan.Position + 13) - 0x004D004700410052UL | *(ulong*)(scan.Buffer + scan.Position + 17) - 0x00530054004E0045UL) == 0UL && scan.ScanInput(21))
                {
                    scan.Position += 21; // <SHORT-NAME-FRAGMENTS
                    bool bScanEndTag11701;
                    // This child, like every child after SHORT-NAME, is optional. When its start
                    // tag is not next, nothing is consumed and the field stays null.
                    result.m_SHORT_NAME_FRAGMENTS = XCP_PDUSHORT_NAME_FRAGMENTS.Scan(scan, out bScanEndTag11701);
                    if (bScanEndTag11701)
                    {
                        scan.EnsureInput(23); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x0052004F00480053UL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x0041004E002D0054UL | *(ulong*)(scan.Buffer + scan.Position + 10) - 0x0046002D0045004DUL | *(ulong*)(scan.Buffer + scan.Position + 14) - 0x004D004700410052UL | *(ulong*)(scan.Buffer + scan.Position + 18) - 0x00530054004E0045UL) != 0UL)
                        {
                            scan.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        scan.Position += 22; // </SHORT-NAME-FRAGMENTS
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "LONG-NAME";
                scan.EnsureInput(11); // element start tag
                // This test and the one for LENGTH start with the same character value. Only the
                // full-name comparison tells them apart, and LENGTH is tried later in the
                // sequence.
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x004C && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x0047004E004F004CUL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x004D0041004E002DUL | (ulong)(uint)(scan.Buffer[scan.Position + 9] - 0x0045)) == 0UL && scan.ScanInput(10))
                {
                    scan.Position += 10; // <LONG-NAME
                    bool bScanEndTag11702;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(scan, out bScanEndTag11702);
                    if (bScanEndTag11702)
                    {
                        scan.EnsureInput(12); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x0047004E004F004CUL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x004D0041004E002DUL | (ulong)(uint)(scan.Buffer[scan.Position + 10] - 0x0045)) != 0UL)
                        {
                            scan.ReportEndTagMismatch("LONG-NAME");
                        }
                        scan.Position += 11; // </LONG-NAME
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "DESC";
                scan.EnsureInput(6); // element start tag
                // This name fits in one 64-bit read, so the test is a single subtraction. The end
                // tag uses one 32-bit read and one 64-bit read.
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x0044 && *(ulong*)(scan.Buffer + scan.Position + 1) - 0x0043005300450044UL == 0UL && scan.ScanInput(5))
                {
                    scan.Position += 5; // <DESC
                    bool bScanEndTag11703;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(scan, out bScanEndTag11703);
                    if (bScanEndTag11703)
                    {
                        scan.EnsureInput(7); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x0043005300450044UL) != 0UL)
                        {
                            scan.ReportEndTagMismatch("DESC");
                        }
                        scan.Position += 6; // </DESC
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "CATEGORY";
                scan.EnsureInput(10); // element start tag
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x0043 && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x0045005400410043UL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x00590052004F0047UL) == 0UL && scan.ScanInput(9))
                {
                    scan.Position += 9; // <CATEGORY
                    bool bScanEndTag11704;
                    result.m_CATEGORY = CATEGORY_STRING.Scan(scan, out bScanEndTag11704);
                    if (bScanEndTag11704)
                    {
                        scan.EnsureInput(11); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x0045005400410043UL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x00590052004F0047UL) != 0UL)
                        {
                            scan.ReportEndTagMismatch("CATEGORY");
                        }
                        scan.Position += 10; // </CATEGORY
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "ADMIN-DATA";
                scan.EnsureInput(12); // element start tag
                // This test and the one for ANNOTATIONS begin with the same character value, as do
                // the tests for CATEGORY and CONTAINED-I-PDU-PROPS. Each of these pairs is
                // separated only by the longer reads.
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x0041 && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x0049004D00440041UL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x00410044002D004EUL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 9) - 0x00410054u)) == 0UL && scan.ScanInput(11))
                {
                    scan.Position += 11; // <ADMIN-DATA
                    bool bScanEndTag11705;
                    result.m_ADMIN_DATA = ADMIN_DATA.Scan(scan, out bScanEndTag11705);
                    if (bScanEndTag11705)
                    {
                        scan.EnsureInput(13); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x0049004D00440041UL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x00410044002D004EUL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 10) - 0x00410054u)) != 0UL)
                        {
                            scan.ReportEndTagMismatch("ADMIN-DATA");
                        }
                        scan.Position += 12; // </ADMIN-DATA
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "INTRODUCTION";
                scan.EnsureInput(14); // element start tag
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x0049 && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x00520054004E0049UL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x004300550044004FUL | *(ulong*)(scan.Buffer + scan.Position + 9) - 0x004E004F00490054UL) == 0UL && scan.ScanInput(13))
                {
                    scan.Position += 13; // <INTRODUCTION
                    bool bScanEndTag11706;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(scan, out bScanEndTag11706);
                    if (bScanEndTag11706)
                    {
                        scan.EnsureInput(15); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x00520054004E0049UL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x004300550044004FUL | *(ulong*)(scan.Buffer + scan.Position + 10) - 0x004E004F00490054UL) != 0UL)
                        {
                            scan.ReportEndTagMismatch("INTRODUCTION");
                        }
                        scan.Position += 14; // </INTRODUCTION
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "ANNOTATIONS";
                scan.EnsureInput(13); // element start tag
                // Twelve characters are compared here: the first alone, then two 64-bit reads at
                // offsets 1 and 5, a 32-bit read at 9 and a single character at 11.
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x0041 && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x004F004E004E0041UL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x0049005400410054UL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 9) - 0x004E004Fu) | (ulong)(uint)(scan.Buffer[scan.Position + 11] - 0x0053)) == 0UL && scan.ScanInput(12))
                {
                    scan.Position += 12; // <ANNOTATIONS
                    bool bScanEndTag11707;
                    result.m_ANNOTATIONS = ANNOTATIONS.Scan(scan, out bScanEndTag11707);
                    if (bScanEndTag11707)
                    {
                        scan.EnsureInput(14); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x004F004E004E0041UL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x0049005400410054UL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 10) - 0x004E004Fu) | (ulong)(uint)(scan.Buffer[scan.Position + 12] - 0x0053)) != 0UL)
                        {
                            scan.ReportEndTagMismatch("ANNOTATIONS");
                        }
                        scan.Position += 13; // </ANNOTATIONS
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "VARIATION-POINT";
                scan.EnsureInput(17); // element start tag
                // Sixteen characters are compared: three 64-bit reads cover offsets 1 to 12, a
                // 32-bit read covers 13 and 14, and the last character is checked alone.
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x0056 && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x0049005200410056UL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x004F004900540041UL | *(ulong*)(scan.Buffer + scan.Position + 9) - 0x004F0050002D004EUL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 13) - 0x004E0049u) | (ulong)(uint)(scan.Buffer[scan.Position + 15] - 0x0054)) == 0UL && scan.ScanInput(16))
                {
                    scan.Position += 16; // <VARIATION-POINT
                    bool bScanEndTag11708;
                    result.m_VARIATION_POINT = VARIATION_POINT.Scan(scan, out bScanEndTag11708);
                    if (bScanEndTag11708)
                    {
                        scan.EnsureInput(18); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x0049005200410056UL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x004F004900540041UL | *(ulong*)(scan.Buffer + scan.Position + 10) - 0x004F0050002D004EUL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 14) - 0x004E0049u) | (ulong)(uint)(scan.Buffer[scan.Position + 16] - 0x0054)) != 0UL)
                        {
                            scan.ReportEndTagMismatch("VARIATION-POINT");
                        }
                        scan.Position += 17; // </VARIATION-POINT
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "HAS-DYNAMIC-LENGTH";
                scan.EnsureInput(20); // element start tag
                // Every child test runs exactly once in turn, so each child can appear at most
                // once. A repeated child element is not matched by any later test in this method.
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x0048 && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x002D005300410048UL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x0041004E00590044UL | *(ulong*)(scan.Buffer + scan.Position + 9) - 0x002D00430049004DUL | *(ulong*)(scan.Buffer + scan.Position + 13) - 0x0047004E0045004CUL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 17) - 0x00480054u)) == 0UL && scan.ScanInput(19))
                {
                    scan.Position += 19; // <HAS-DYNAMIC-LENGTH
                    bool bScanEndTag11709;
                    result.m_HAS_DYNAMIC_LENGTH = BOOLEAN.Scan(scan, out bScanEndTag11709);
                    if (bScanEndTag11709)
                    {
                        scan.EnsureInput(21); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x002D005300410048UL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x0041004E00590044UL | *(ulong*)(scan.Buffer + scan.Position + 10) - 0x002D00430049004DUL | *(ulong*)(scan.Buffer + scan.Position + 14) - 0x0047004E0045004CUL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 18) - 0x00480054u)) != 0UL)
                        {
                            scan.ReportEndTagMismatch("HAS-DYNAMIC-LENGTH");
                        }
                        scan.Position += 20; // </HAS-DYNAMIC-LENGTH
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "LENGTH";
                scan.EnsureInput(8); // element start tag
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x004C && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x0047004E0045004CUL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 5) - 0x00480054u)) == 0UL && scan.ScanInput(7))
                {
                    scan.Position += 7; // <LENGTH
                    bool bScanEndTag11710;
                    // The INTEGER type parses the value. This method applies no range check of its
                    // own.
                    result.m_LENGTH = INTEGER.Scan(scan, out bScanEndTag11710);
                    if (bScanEndTag11710)
                    {
                        scan.EnsureInput(9); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x0047004E0045004CUL | (ulong)(*(uint*)(scan.Buffer + scan.Position + 6) - 0x00480054u)) != 0UL)
                        {
                            scan.ReportEndTagMismatch("LENGTH");
                        }
                        scan.Position += 8; // </LENGTH
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "META-DATA-LENGTH";
                scan.EnsureInput(18); // element start tag
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x004D && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x004100540045004DUL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x005400410044002DUL | *(ulong*)(scan.Buffer + scan.Position + 9) - 0x0045004C002D0041UL | *(ulong*)(scan.Buffer + scan.Position + 13) - 0x004800540047004EUL) == 0UL && scan.ScanInput(17))
                {
                    scan.Position += 17; // <META-DATA-LENGTH
                    bool bScanEndTag11711;
                    // POSITIVE_INTEGER parses the content. Any range rule for it belongs to that
                    // type, not to this method.
                    result.m_META_DATA_LENGTH = POSITIVE_INTEGER.Scan(scan, out bScanEndTag11711);
                    if (bScanEndTag11711)
                    {
                        scan.EnsureInput(19); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x004100540045004DUL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x005400410044002DUL | *(ulong*)(scan.Buffer + scan.Position + 10) - 0x0045004C002D0041UL | *(ulong*)(scan.Buffer + scan.Position + 14) - 0x004800540047004EUL) != 0UL)
                        {
                            scan.ReportEndTagMismatch("META-DATA-LENGTH");
                        }
                        scan.Position += 18; // </META-DATA-LENGTH
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                --scan.Depth;
                scan.ScanWhiteSpace();
                ++scan.Depth;
                scan.ElementStack[scan.Depth] = "CONTAINED-I-PDU-PROPS";
                scan.EnsureInput(23); // element start tag
                // This is the last child test. Any element still present before the end tag after
                // this point is not consumed by this method.
                if (scan.Buffer[scan.Position] == 0x003C && scan.Buffer[scan.Position + 1] == 0x0043 && (*(ulong*)(scan.Buffer + scan.Position + 1) - 0x0054004E004F0043UL | *(ulong*)(scan.Buffer + scan.Position + 5) - 0x0045004E00490041UL | *(ulong*)(scan.Buffer + scan.Position + 9) - 0x002D0049002D0044UL | *(ulong*)(scan.Buffer + scan.Position + 13) - 0x002D005500440050UL | *(ulong*)(scan.Buffer + scan.Position + 17) - 0x0050004F00520050UL | (ulong)(uint)(scan.Buffer[scan.Position + 21] - 0x0053)) == 0UL && scan.ScanInput(22))
                {
                    scan.Position += 22; // <CONTAINED-I-PDU-PROPS
                    bool bScanEndTag11712;
                    result.m_CONTAINED_I_PDU_PROPS = CONTAINED_I_PDU_PROPS.Scan(scan, out bScanEndTag11712);
                    if (bScanEndTag11712)
                    {
                        scan.EnsureInput(24); // element end tag
                        if (((ulong)(*(uint*)(scan.Buffer + scan.Position) - 0x002F003Cu) | *(ulong*)(scan.Buffer + scan.Position + 2) - 0x0054004E004F0043UL | *(ulong*)(scan.Buffer + scan.Position + 6) - 0x0045004E00490041UL | *(ulong*)(scan.Buffer + scan.Position + 10) - 0x002D0049002D0044UL | *(ulong*)(scan.Buffer + scan.Position + 14) - 0x002D005500440050UL | *(ulong*)(scan.Buffer + scan.Position + 18) - 0x0050004F00520050UL | (ulong)(uint)(scan.Buffer[scan.Position + 22] - 0x0053)) != 0UL)
                        {
                            scan.ReportEndTagMismatch("CONTAINED-I-PDU-PROPS");
                        }
                        scan.Position += 23; // </CONTAINED-I-PDU-PROPS
                        if (scan.Buffer[scan.Position] == 0x003E)
                        {
                            scan.Position++;
                        }
                        else
                        {
                            scan.ScanElementEnd();
                        }
                    }
                }

                // Depth returns to this element's level and trailing whitespace is skipped. The
                // position is left at whatever follows the last child, where a caller checks for
                // this element's end tag when bScanEndTag is true, as this method does for its own
                // children.
                --scan.Depth;
                scan.ScanWhiteSpace();
            }
            else
            {
                // With no content, only the whitespace after the start tag is consumed.
                scan.ScanWhiteSpace();
            }

            return result;
        }

    }

}
