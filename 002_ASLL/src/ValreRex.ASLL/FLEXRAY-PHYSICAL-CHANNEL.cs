/*
 * Converts a FLEXRAY-PHYSICAL-CHANNEL element to XML text and parses it back with a pointer-based
 * scanner. ToXml writes the start tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order, handing each child to that child type's own ToXml. FromXml reads the
 * attributes, then tries each child tag in that same order; it hands the child's body to the child
 * type's FromXml and checks the matching closing tag itself when that call reports the element had
 * content. The scanner's position, tag stack and parser setting are shared by all these nested
 * calls, so every step must leave nPos just past what it consumed. SHORT-NAME is the only child
 * FromXml requires; each other child field is assigned only when its tag is found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_PHYSICAL_CHANNEL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region Class FLEXRAY_PHYSICAL_CHANNEL
    public partial class FLEXRAY_PHYSICAL_CHANNEL : ARIdentifiable
    {
        #region Members
        //=== SHORT-NAME-FRAGMENTS ===
        protected FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        //=== COMM-CONNECTORS [COMM-CONNECTOR-REFS] ===
        protected FLEXRAY_PHYSICAL_CHANNELCOMM_CONNECTORS m_COMM_CONNECTORS;

        //=== FRAME-TRIGGERINGS [FRAME-TRIGGERING] ===
        protected FLEXRAY_PHYSICAL_CHANNELFRAME_TRIGGERINGS m_FRAME_TRIGGERINGS;

        //=== I-SIGNAL-TRIGGERINGS [I-SIGNAL-TRIGGERING] ===
        protected FLEXRAY_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS m_I_SIGNAL_TRIGGERINGS;

        //=== MANAGED-PHYSICAL-CHANNEL-REFS ===
        protected FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS m_MANAGED_PHYSICAL_CHANNEL_REFS;

        //=== PDU-TRIGGERINGS [PDU-TRIGGERING] ===
        protected FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS m_PDU_TRIGGERINGS;

        //=== VARIATION-POINT ===
        protected VARIATION_POINT m_VARIATION_POINT;

        //=== CHANNEL-NAME ===
        protected FLEXRAY_CHANNEL_NAME m_CHANNEL_NAME;

        #endregion
        #region Properties
        //=== SHORT-NAME-FRAGMENTS ===
        public FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // The property setters store the reference as given. ToXml skips a child that is null,
            // and FromXml assigns a child only when its tag is present, so null stands for an
            // absent element in both directions.
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        //=== COMM-CONNECTORS [COMM-CONNECTOR-REFS] ===
        public FLEXRAY_PHYSICAL_CHANNELCOMM_CONNECTORS COMM_CONNECTORS
        {
            get { return m_COMM_CONNECTORS; }
            set { m_COMM_CONNECTORS = value; }
        }

        //=== FRAME-TRIGGERINGS [FRAME-TRIGGERING] ===
        public FLEXRAY_PHYSICAL_CHANNELFRAME_TRIGGERINGS FRAME_TRIGGERINGS
        {
            get { return m_FRAME_TRIGGERINGS; }
            set { m_FRAME_TRIGGERINGS = value; }
        }

        //=== I-SIGNAL-TRIGGERINGS [I-SIGNAL-TRIGGERING] ===
        public FLEXRAY_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS I_SIGNAL_TRIGGERINGS
        {
            get { return m_I_SIGNAL_TRIGGERINGS; }
            set { m_I_SIGNAL_TRIGGERINGS = value; }
        }

        //=== MANAGED-PHYSICAL-CHANNEL-REFS ===
        public FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS MANAGED_PHYSICAL_CHANNEL_REFS
        {
            get { return m_MANAGED_PHYSICAL_CHANNEL_REFS; }
            set { m_MANAGED_PHYSICAL_CHANNEL_REFS = value; }
        }

        //=== PDU-TRIGGERINGS [PDU-TRIGGERING] ===
        public FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS PDU_TRIGGERINGS
        {
            get { return m_PDU_TRIGGERINGS; }
            set { m_PDU_TRIGGERINGS = value; }
        }

        //=== VARIATION-POINT ===
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        //=== CHANNEL-NAME ===
        public FLEXRAY_CHANNEL_NAME CHANNEL_NAME
        {
            get { return m_CHANNEL_NAME; }
            set { m_CHANNEL_NAME = value; }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Writes the complete element and then CR LF after the end tag, so consecutive elements
        /// written through this overload each start on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            ToXml(sbXml, sTag, sType, false);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes, children and end tag, but not the trailing CR LF that
        /// the public overload adds.
        /// </summary>
        internal void ToXml(XmlStreamWriter sbXml, String sTag, String sType, bool bAppend)
        {
            // Attributes
            int nMaxLength = 5 + 
                sTag.Length + 5 + 
                (m_S?.Length ?? 0) * 8 + 5 + 
                (m_T?.Length ?? 0) * 8 + 8 + 
                (m_UUID?.Length ?? 0) * 8 + 24 + 12;

            // nMaxLength is a size estimate for the start tag: fixed amounts, plus the tag length,
            // plus eight times each attribute value's length, with a null attribute counting as
            // zero. For example, a 24-character sTag, S and T null and a 36-character UUID give
            // 5+24+5+0+5+0+8+288+24+12 = 371. The estimate goes to Expand before any character of
            // the start tag is appended.
            sbXml.Expand((UInt32)nMaxLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // For example, an sType of "FLEXRAY-PHYSICAL-CHANNEL" writes no xsi:type, while any
            // other sType, null included, writes it. FromXml skips xsi:type as an unknown
            // attribute, so the type is never read back by this class.
            if (sType != "FLEXRAY-PHYSICAL-CHANNEL")    // Do not print redundant information
                sbXml.Append(" xsi:type=\"FLEXRAY-PHYSICAL-CHANNEL\"");
            // Attributes are written in the order S, T, UUID, each only when non-null; an empty
            // string is not null and still produces an attribute with an empty value.
            if (m_S != null) 
            { 
                sbXml.Append(" S=\""); 
                sbXml.AppendEscapedQuotes(m_S); 
                sbXml.Append('"'); 
            }
            if (m_T != null) 
            { 
                sbXml.Append(" T=\""); 
                sbXml.AppendEscapedQuotes(m_T); 
                sbXml.Append('"'); 
            }
            if (m_UUID != null) 
            { 
                sbXml.Append(" UUID=\""); 
                sbXml.AppendEscapedQuotes(m_UUID); 
                sbXml.Append('"'); 
            }
            // The start tag is always closed with '>' followed by CR LF, even when every child is
            // null, so the output is never a self-closing start tag.
            sbXml.Append('>', '\r', '\n');

            // Content
            if (m_SHORT_NAME != null) 
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // Children are written in the same sequence that FromXml tests for them. FromXml
            // matches each tag only at its fixed position, so reordering these writes would
            // produce XML whose misplaced elements this class's FromXml does not read.
            // m_SHORT_NAME, written just above, must be set for the output to parse back, because
            // FromXml throws when SHORT-NAME is missing.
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
            if (m_COMM_CONNECTORS != null)
                m_COMM_CONNECTORS.ToXml(sbXml, "COMM-CONNECTORS");
            if (m_FRAME_TRIGGERINGS != null)
                m_FRAME_TRIGGERINGS.ToXml(sbXml, "FRAME-TRIGGERINGS");
            if (m_I_SIGNAL_TRIGGERINGS != null)
                m_I_SIGNAL_TRIGGERINGS.ToXml(sbXml, "I-SIGNAL-TRIGGERINGS");
            if (m_MANAGED_PHYSICAL_CHANNEL_REFS != null)
                m_MANAGED_PHYSICAL_CHANNEL_REFS.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REFS");
            if (m_PDU_TRIGGERINGS != null)
                m_PDU_TRIGGERINGS.ToXml(sbXml, "PDU-TRIGGERINGS");
            if (m_VARIATION_POINT != null) 
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_CHANNEL_NAME != null) 
                m_CHANNEL_NAME.ToXml(sbXml, "CHANNEL-NAME", "FLEXRAY-CHANNEL-NAME");
            
            // End Tag
            sbXml.End(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string whose root is this element. The using block disposes the
        /// scanner whether parsing returns or throws, and the end-tag flag from the inner call is
        /// discarded.
        /// </summary>
        public static FLEXRAY_PHYSICAL_CHANNEL FromXml(String sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "FLEXRAY-PHYSICAL-CHANNEL", false))
                return FromXml(s, out _);
        }

        /// <summary>
        /// Reads one element starting just after its tag name: attributes first, then children if
        /// the start tag was not self-closing. bScanEndTag tells the caller whether the element had
        /// content; if it did, the caller must match and consume the closing tag, as this method
        /// does for each of its own children below. Throws XmlScanException when SHORT-NAME is
        /// missing or when S, T or UUID appears twice.
        /// </summary>
        internal static unsafe FLEXRAY_PHYSICAL_CHANNEL FromXml(XmlScanner s, out bool bScanEndTag)
        {
            FLEXRAY_PHYSICAL_CHANNEL x = new FLEXRAY_PHYSICAL_CHANNEL();
            // These flags catch a second occurrence of a known attribute; unknown attributes are
            // not tracked, so they can repeat.
            bool bFound_S = false, bFound_T = false, bFound_UUID = false;
            // Each pass handles one attribute and then continues, so S, T and UUID may come in any
            // order. The loop ends normally only on '>' or '/>'.
            while (true) // Attributes
            {
                s.SkipWhiteSpace();
                s.SetParser(5);
                s.__Name = "S";
                // The two characters at nPos are read as one 32-bit value and compared in one step
                // with the text in the trailing comment. Because '=' is part of that text, a name
                // such as SX does not match, and S with a space before '=' does not match either
                // and falls through to SkipUnknownAttribute.
                if (*(UInt32*)(s.pXml + s.nPos) == 0x003D0053u)    // S=
                {
                    s.nPos += 2;
                    // A repeated S throws before its value is read; nPos has already been advanced
                    // past the name and '=', so GetEscapedValue would start right after '='.
                    if (bFound_S) throw new XmlScanException(Error.Expecting_closing_tag, "S", s.sError);
                    x.m_S = s.GetEscapedValue();
                    bFound_S = true;
                    continue;
                }
                s.__Name = "T";
                // Same two-character test as for S, and the same rule that '=' must follow the
                // name directly.
                if (*(UInt32*)(s.pXml + s.nPos) == 0x003D0054u)    // T=
                {
                    s.nPos += 2;
                    if (bFound_T) throw new XmlScanException(Error.Expecting_closing_tag, "T", s.sError);
                    x.m_T = s.GetEscapedValue();
                    bFound_T = true;
                    continue;
                }
                s.__Name = "UUID";
                // The first character is tested on its own so that most other input fails before
                // the wider read. The 64-bit read then covers the four name characters and the
                // fifth is compared alone, and the differences are OR-ed so the whole expression
                // is zero only on an exact match of the five characters.
                if (s.pXml[s.nPos] == 85 && ((*(Int64*)(s.pXml + s.nPos) ^ 0x0044004900550055) | (s.pXml[s.nPos + 4] ^ 61)) == 0) // UUID=
                {
                    s.nPos += 5;
                    if (bFound_UUID) throw new XmlScanException(Error.Expecting_closing_tag, "UUID", s.sError);
                    x.m_UUID = s.GetEscapedValue();
                    bFound_UUID = true;
                    continue;
                }
                // On '/>' nPos stays on the '/', so the ScanToTagEnd call below is the one that
                // handles the self-closing case.
                if (s.pXml[s.nPos] == 62 || (s.pXml[s.nPos] == 47 && s.pXml[s.nPos + 1] == 62))   // '>' or '/>'
                    break;

                // Any other attribute, including xsi:type and namespace declarations such as
                // xmlns, is passed over and not stored on x.
                s.SkipUnknownAttribute();
            }
            s.__Name = null;


            // A plain '>' means the element has content. In any other case ScanToTagEnd decides
            // from the remaining characters, and its result becomes the caller's signal to look
            // for a closing tag.
            if (s.pXml[s.nPos] == 62)    // ">"
            {
                bScanEndTag = true;
                s.nPos++;
            }
            else
                bScanEndTag = s.ScanToTagEnd();


            // Children are parsed only when the element has content; a self-closing element
            // returns with no child assigned.
            if (bScanEndTag)
            {
                // Sub-Tags
                s.SkipWhiteSpace();
                // iTag and aTags form a stack of open tag names. Each child slot pushes its name
                // before its lookahead and pops it afterwards, so the depth is back to the entry
                // value once the slot is done.
                s.iTag++;
                s.aTags[s.iTag] = "SHORT-NAME";
                s.SetParser(12);
                // SHORT-NAME is required. '<' and the first letter are tested one at a time, then
                // the rest is compared in wide reads whose differences are OR-ed together. The
                // character comparison alone would also match the start of <SHORT-NAME-FRAGMENTS,
                // so the extra CheckRestLength(11) call is part of the test and must also pass.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 83 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x0052004F00480053) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x0041004E002D0054) | (*(UInt32*)(s.pXml + s.nPos + 9) ^ 0x0045004Du)) == 0 && s.CheckRestLength(11))     // <SHORT-NAME
                {
                    s.nPos += 11; // Skip '<SHORT-NAME'
                    // The child parser starts just after the tag name and reports through bScan
                    // whether the element had content; a closing tag is expected here only in that
                    // case.
                    x.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(13);
                        // The OR of all XOR differences is non-zero if any character of
                        // '</SHORT-NAME' differs, and then the error names SHORT-NAME.
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x0052004F00480053) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x0041004E002D0054) | (*(UInt32*)(s.pXml + s.nPos + 10) ^ 0x0045004Du)) != 0)  // '</SHORT-NAME'
                            s.ThrowClosingTagExpected("SHORT-NAME");
                        s.nPos += 12;
                        // After nPos moves past the name, a '>' that follows directly is consumed;
                        // anything else, such as whitespace before '>', is left to SkipToTagEnd.
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                else
                    throw new XmlScanException(Error.Expecting_tag, "SHORT-NAME", s.sError);

                // The slot's name is popped before whitespace is skipped and the next name is
                // pushed, so the stack holds one child slot at a time. Every later slot repeats
                // this pattern.
                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "SHORT-NAME-FRAGMENTS";
                s.SetParser(22);
                // Optional slots have no else branch: when the lookahead fails, nothing is
                // consumed and the next slot tests the same position. For example, if the next
                // element is <LONG-NAME, this test fails, m_SHORT_NAME_FRAGMENTS stays unassigned,
                // and the LONG-NAME test below matches it.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 83 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x0052004F00480053) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x0041004E002D0054) | (*(Int64*)(s.pXml + s.nPos + 9) ^ 0x0046002D0045004D) | (*(Int64*)(s.pXml + s.nPos + 13) ^ 0x004D004700410052) | (*(Int64*)(s.pXml + s.nPos + 17) ^ 0x00530054004E0045)) == 0 && s.CheckRestLength(21))     // <SHORT-NAME-FRAGMENTS
                {
                    s.nPos += 21; // Skip '<SHORT-NAME-FRAGMENTS'
                    // The collection wrapper parses its own list of entries; this method only
                    // handles the outer tag's name and its closing tag.
                    x.m_SHORT_NAME_FRAGMENTS = FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(23);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x0052004F00480053) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x0041004E002D0054) | (*(Int64*)(s.pXml + s.nPos + 10) ^ 0x0046002D0045004D) | (*(Int64*)(s.pXml + s.nPos + 14) ^ 0x004D004700410052) | (*(Int64*)(s.pXml + s.nPos + 18) ^ 0x00530054004E0045)) != 0)  // '</SHORT-NAME-FRAGMENTS'
                            s.ThrowClosingTagExpected("SHORT-NAME-FRAGMENTS");
                        s.nPos += 22;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "LONG-NAME";
                s.SetParser(11);
                // Two 64-bit reads at offsets 1 and 5 cover characters 1 to 8, and the character
                // at offset 9 is compared alone, which gives the ten characters skipped below.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 76 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x0047004E004F004C) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x004D0041004E002D) | (s.pXml[s.nPos + 9] ^ 69)) == 0 && s.CheckRestLength(10))     // <LONG-NAME
                {
                    s.nPos += 10; // Skip '<LONG-NAME'
                    x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(12);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x0047004E004F004C) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x004D0041004E002D) | (s.pXml[s.nPos + 10] ^ 69)) != 0)  // '</LONG-NAME'
                            s.ThrowClosingTagExpected("LONG-NAME");
                        // The skip is one character longer than for the opening name because the
                        // closing tag carries '/' after '<'.
                        s.nPos += 11;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "DESC";
                s.SetParser(6);
                // '<DESC' is five characters, so after the single tests of '<' and the first
                // letter, one 64-bit read covers all four letters.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 68 && (*(Int64*)(s.pXml + s.nPos + 1) ^ 0x0043005300450044) == 0 && s.CheckRestLength(5))     // <DESC
                {
                    s.nPos += 5; // Skip '<DESC'
                    x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(7);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x0043005300450044)) != 0)  // '</DESC'
                            s.ThrowClosingTagExpected("DESC");
                        s.nPos += 6;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "CATEGORY";
                s.SetParser(10);
                // Two 64-bit reads cover the eight letters of CATEGORY, and CheckRestLength(9)
                // matches the nine characters skipped on a match.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 67 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x0045005400410043) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x00590052004F0047)) == 0 && s.CheckRestLength(9))     // <CATEGORY
                {
                    s.nPos += 9; // Skip '<CATEGORY'
                    x.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(11);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x0045005400410043) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x00590052004F0047)) != 0)  // '</CATEGORY'
                            s.ThrowClosingTagExpected("CATEGORY");
                        s.nPos += 10;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "ADMIN-DATA";
                s.SetParser(12);
                // The name is covered by 64-, 64- and 32-bit reads, and the closing-tag test below
                // uses the same three reads moved two characters along to make room for '</'.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 65 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x0049004D00440041) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x00410044002D004E) | (*(UInt32*)(s.pXml + s.nPos + 9) ^ 0x00410054u)) == 0 && s.CheckRestLength(11))     // <ADMIN-DATA
                {
                    s.nPos += 11; // Skip '<ADMIN-DATA'
                    x.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(13);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x0049004D00440041) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x00410044002D004E) | (*(UInt32*)(s.pXml + s.nPos + 10) ^ 0x00410054u)) != 0)  // '</ADMIN-DATA'
                            s.ThrowClosingTagExpected("ADMIN-DATA");
                        s.nPos += 12;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "INTRODUCTION";
                s.SetParser(14);
                // Three 64-bit reads cover exactly the twelve letters, so no separate
                // single-character comparison is needed.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 73 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x00520054004E0049) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x004300550044004F) | (*(Int64*)(s.pXml + s.nPos + 9) ^ 0x004E004F00490054)) == 0 && s.CheckRestLength(13))     // <INTRODUCTION
                {
                    s.nPos += 13; // Skip '<INTRODUCTION'
                    x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(15);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x00520054004E0049) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x004300550044004F) | (*(Int64*)(s.pXml + s.nPos + 10) ^ 0x004E004F00490054)) != 0)  // '</INTRODUCTION'
                            s.ThrowClosingTagExpected("INTRODUCTION");
                        s.nPos += 14;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "ANNOTATIONS";
                s.SetParser(13);
                // Mixes 64-, 32-bit and single-character reads so that the compared width adds up
                // to the eleven letters with no read past the name.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 65 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x004F004E004E0041) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x0049005400410054) | (*(UInt32*)(s.pXml + s.nPos + 9) ^ 0x004E004Fu) | (s.pXml[s.nPos + 11] ^ 83)) == 0 && s.CheckRestLength(12))     // <ANNOTATIONS
                {
                    s.nPos += 12; // Skip '<ANNOTATIONS'
                    x.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(14);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x004F004E004E0041) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x0049005400410054) | (*(UInt32*)(s.pXml + s.nPos + 10) ^ 0x004E004Fu) | (s.pXml[s.nPos + 12] ^ 83)) != 0)  // '</ANNOTATIONS'
                            s.ThrowClosingTagExpected("ANNOTATIONS");
                        s.nPos += 13;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "COMM-CONNECTORS";
                s.SetParser(17);
                // In this file a <COMM-CONNECTORS element is read only at this position, after
                // ANNOTATIONS and before FRAME-TRIGGERINGS; if it comes later in the input, the
                // later slot tests fail on it.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 67 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x004D004D004F0043) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x004E004F0043002D) | (*(Int64*)(s.pXml + s.nPos + 9) ^ 0x005400430045004E) | (*(UInt32*)(s.pXml + s.nPos + 13) ^ 0x0052004Fu) | (s.pXml[s.nPos + 15] ^ 83)) == 0 && s.CheckRestLength(16))     // <COMM-CONNECTORS
                {
                    s.nPos += 16; // Skip '<COMM-CONNECTORS'
                    x.m_COMM_CONNECTORS = FLEXRAY_PHYSICAL_CHANNELCOMM_CONNECTORS.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(18);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x004D004D004F0043) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x004E004F0043002D) | (*(Int64*)(s.pXml + s.nPos + 10) ^ 0x005400430045004E) | (*(UInt32*)(s.pXml + s.nPos + 14) ^ 0x0052004Fu) | (s.pXml[s.nPos + 16] ^ 83)) != 0)  // '</COMM-CONNECTORS'
                            s.ThrowClosingTagExpected("COMM-CONNECTORS");
                        s.nPos += 17;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "FRAME-TRIGGERINGS";
                s.SetParser(19);
                // If this lookahead fails, the field stays unassigned and the I-SIGNAL-TRIGGERINGS
                // slot tests the same position.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 70 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x004D004100520046) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x00520054002D0045) | (*(Int64*)(s.pXml + s.nPos + 9) ^ 0x0045004700470049) | (*(Int64*)(s.pXml + s.nPos + 13) ^ 0x0047004E00490052) | (s.pXml[s.nPos + 17] ^ 83)) == 0 && s.CheckRestLength(18))     // <FRAME-TRIGGERINGS
                {
                    s.nPos += 18; // Skip '<FRAME-TRIGGERINGS'
                    x.m_FRAME_TRIGGERINGS = FLEXRAY_PHYSICAL_CHANNELFRAME_TRIGGERINGS.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(20);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x004D004100520046) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x00520054002D0045) | (*(Int64*)(s.pXml + s.nPos + 10) ^ 0x0045004700470049) | (*(Int64*)(s.pXml + s.nPos + 14) ^ 0x0047004E00490052) | (s.pXml[s.nPos + 18] ^ 83)) != 0)  // '</FRAME-TRIGGERINGS'
                            s.ThrowClosingTagExpected("FRAME-TRIGGERINGS");
                        s.nPos += 19;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "I-SIGNAL-TRIGGERINGS";
                s.SetParser(22);
                // Five 64-bit reads cover twenty characters from offset 1, so together with '<'
                // the match spans the 21 characters skipped below.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 73 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x00490053002D0049) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x004C0041004E0047) | (*(Int64*)(s.pXml + s.nPos + 9) ^ 0x004900520054002D) | (*(Int64*)(s.pXml + s.nPos + 13) ^ 0x0052004500470047) | (*(Int64*)(s.pXml + s.nPos + 17) ^ 0x00530047004E0049)) == 0 && s.CheckRestLength(21))     // <I-SIGNAL-TRIGGERINGS
                {
                    s.nPos += 21; // Skip '<I-SIGNAL-TRIGGERINGS'
                    x.m_I_SIGNAL_TRIGGERINGS = FLEXRAY_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(23);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x00490053002D0049) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x004C0041004E0047) | (*(Int64*)(s.pXml + s.nPos + 10) ^ 0x004900520054002D) | (*(Int64*)(s.pXml + s.nPos + 14) ^ 0x0052004500470047) | (*(Int64*)(s.pXml + s.nPos + 18) ^ 0x00530047004E0049)) != 0)  // '</I-SIGNAL-TRIGGERINGS'
                            s.ThrowClosingTagExpected("I-SIGNAL-TRIGGERINGS");
                        s.nPos += 22;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "MANAGED-PHYSICAL-CHANNEL-REFS";
                s.SetParser(31);
                // The longest name in this method: seven 64-bit reads at offsets 1, 5, 9, 13, 17,
                // 21 and 25 cover 28 characters, and the last is compared alone, which gives the
                // 30 characters skipped below.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 77 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x0041004E0041004D) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x002D004400450047) | (*(Int64*)(s.pXml + s.nPos + 9) ^ 0x0053005900480050) | (*(Int64*)(s.pXml + s.nPos + 13) ^ 0x004C004100430049) | (*(Int64*)(s.pXml + s.nPos + 17) ^ 0x004100480043002D) | (*(Int64*)(s.pXml + s.nPos + 21) ^ 0x004C0045004E004E) | (*(Int64*)(s.pXml + s.nPos + 25) ^ 0x004600450052002D) | (s.pXml[s.nPos + 29] ^ 83)) == 0 && s.CheckRestLength(30))     // <MANAGED-PHYSICAL-CHANNEL-REFS
                {
                    s.nPos += 30; // Skip '<MANAGED-PHYSICAL-CHANNEL-REFS'
                    x.m_MANAGED_PHYSICAL_CHANNEL_REFS = FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(32);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x0041004E0041004D) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x002D004400450047) | (*(Int64*)(s.pXml + s.nPos + 10) ^ 0x0053005900480050) | (*(Int64*)(s.pXml + s.nPos + 14) ^ 0x004C004100430049) | (*(Int64*)(s.pXml + s.nPos + 18) ^ 0x004100480043002D) | (*(Int64*)(s.pXml + s.nPos + 22) ^ 0x004C0045004E004E) | (*(Int64*)(s.pXml + s.nPos + 26) ^ 0x004600450052002D) | (s.pXml[s.nPos + 30] ^ 83)) != 0)  // '</MANAGED-PHYSICAL-CHANNEL-REFS'
                            s.ThrowClosingTagExpected("MANAGED-PHYSICAL-CHANNEL-REFS");
                        // 31 is the 30 opening characters plus the '/' of the closing tag.
                        s.nPos += 31;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "PDU-TRIGGERINGS";
                s.SetParser(17);
                // PDU-TRIGGERINGS and COMM-CONNECTORS have names of the same length, so both slots
                // use SetParser(17) for the opening test and skip 16 characters.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 80 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x002D005500440050) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x0047004900520054) | (*(Int64*)(s.pXml + s.nPos + 9) ^ 0x0049005200450047) | (*(UInt32*)(s.pXml + s.nPos + 13) ^ 0x0047004Eu) | (s.pXml[s.nPos + 15] ^ 83)) == 0 && s.CheckRestLength(16))     // <PDU-TRIGGERINGS
                {
                    s.nPos += 16; // Skip '<PDU-TRIGGERINGS'
                    x.m_PDU_TRIGGERINGS = FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(18);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x002D005500440050) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x0047004900520054) | (*(Int64*)(s.pXml + s.nPos + 10) ^ 0x0049005200450047) | (*(UInt32*)(s.pXml + s.nPos + 14) ^ 0x0047004Eu) | (s.pXml[s.nPos + 16] ^ 83)) != 0)  // '</PDU-TRIGGERINGS'
                            s.ThrowClosingTagExpected("PDU-TRIGGERINGS");
                        s.nPos += 17;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "VARIATION-POINT";
                s.SetParser(17);
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 86 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x0049005200410056) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x004F004900540041) | (*(Int64*)(s.pXml + s.nPos + 9) ^ 0x004F0050002D004E) | (*(UInt32*)(s.pXml + s.nPos + 13) ^ 0x004E0049u) | (s.pXml[s.nPos + 15] ^ 84)) == 0 && s.CheckRestLength(16))     // <VARIATION-POINT
                {
                    s.nPos += 16; // Skip '<VARIATION-POINT'
                    // VARIATION_POINT.FromXml is the same shared element parser that ToXml's
                    // counterpart writes with the type name VARIATION-POINT.
                    x.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(18);
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x0049005200410056) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x004F004900540041) | (*(Int64*)(s.pXml + s.nPos + 10) ^ 0x004F0050002D004E) | (*(UInt32*)(s.pXml + s.nPos + 14) ^ 0x004E0049u) | (s.pXml[s.nPos + 16] ^ 84)) != 0)  // '</VARIATION-POINT'
                            s.ThrowClosingTagExpected("VARIATION-POINT");
                        s.nPos += 17;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                s.iTag--;
                s.SkipWhiteSpace();
                s.iTag++;
                s.aTags[s.iTag] = "CHANNEL-NAME";
                s.SetParser(14);
                // CHANNEL-NAME is the last slot; any element still left at nPos after this test is
                // not read by this method.
                if (s.pXml[s.nPos] == 60 && s.pXml[s.nPos + 1] == 67 && ((*(Int64*)(s.pXml + s.nPos + 1) ^ 0x004E004100480043) | (*(Int64*)(s.pXml + s.nPos + 5) ^ 0x002D004C0045004E) | (*(Int64*)(s.pXml + s.nPos + 9) ^ 0x0045004D0041004E)) == 0 && s.CheckRestLength(13))     // <CHANNEL-NAME
                {
                    s.nPos += 13; // Skip '<CHANNEL-NAME'
                    x.m_CHANNEL_NAME = FLEXRAY_CHANNEL_NAME.FromXml(s, out bool bScan);

                    if (bScan)
                    {
                        s.SetParser(15);
                        // A mismatch in any of the compared characters throws with the name
                        // CHANNEL-NAME, as in every other slot.
                        if (((*(UInt32*)(s.pXml + s.nPos) ^ 0x002F003Cu) | (*(Int64*)(s.pXml + s.nPos + 2) ^ 0x004E004100480043) | (*(Int64*)(s.pXml + s.nPos + 6) ^ 0x002D004C0045004E) | (*(Int64*)(s.pXml + s.nPos + 10) ^ 0x0045004D0041004E)) != 0)  // '</CHANNEL-NAME'
                            s.ThrowClosingTagExpected("CHANNEL-NAME");
                        s.nPos += 14;
                        if (s.pXml[s.nPos] == 62)    // ">"
                            s.nPos++;
                        else
                            s.SkipToTagEnd();
                    }
                }

                // This final pop returns iTag to its value on entry before control goes back to
                // the caller.
                s.iTag--;
                // Both branches end by skipping whitespace, so the caller's next test, such as the
                // '</' of its closing-tag check, starts on a non-space character.
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();

            // x is returned once SHORT-NAME has been read, even if no optional child was found. An
            // element left unread, for example one out of order, stays at nPos; when the caller
            // follows the pattern used for the children here, its closing-tag test then fails on
            // that element and throws.
            return x;
        }
        #endregion
    }
    #endregion
}
