/*
 * Serializes and parses two kinds of reference elements, a CAN TP channel reference and a CAN TP
 * data PDU reference, to and from an XML text stream. Each class keeps a DEST enum, a text Value
 * and the S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml wraps RealToXml and adds a line
 * break. RealToXml reserves buffer space, then writes the start tag, its attributes, the Value and
 * the end tag. FromXml opens a scanner on a string and hands it to RealFromXml, which reads
 * attributes until the start tag closes, requires DEST, and then reads any element content.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF : ARRefBase
    {
        /// <summary>
        /// Index into ARDestEnumConverter.sEnumString_CAN_TP_CONNECTIONCAN_TP_CHANNEL when written;
        /// RealToXml only writes it when the value is below 1.
        /// </summary>
        protected CAN_TP_CHANNEL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null means nothing is written between the start and end tags.
        /// </summary>
        protected string m_Value;

        public CAN_TP_CHANNEL__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element through RealToXml, then ends the line with CR LF so that sibling
        /// elements each start on a new line.
        /// </summary>
        override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Both ToXml and FromXml check the shared m_Data_Check_Bit against this exact constant
            // before doing any work.
            Trace.Assert(m_Data_Check_Bit == 0xd3e13cce6d0b897f);
            RealToXml(sbXml, sTag, sType);

            sbXml.Append("\r\n");
        }

        internal void RealToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound on the characters this element can add, so the buffer grows once up
            // front. Each optional string is counted at eight units per character as headroom. For
            // a one-character tag with all optional strings null: 1+1+7+9+41+6+6+9+20+10+6+34+12 =
            // 162, and EnsureHere asks for 170.
            int iLength =
                  1 + sTag.Length + 7  // <Tag>\r\n
                + 9 + 41 // xsi:type="CAN-TP-CONNECTIONCAN-TP-CHANNEL-REF" + 2
                + 6 + (m_S == null ? 0 : m_S.Length * 8) // S=""
                + 6 + (m_T == null ? 0 : m_T.Length * 8) // T=""
                + 9 + (m_BASE == null ? 0 : m_BASE.Length * 8) // BASE="" + 8
                + 20 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) // BLUEPRINT-VALUE="" + 2
                + 10 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) // INDEX=""
                + 6 + 34 // >CA-T...-REF</Tag>
                + 4 + 4 + 4; // Nesting in case no <?xml?>
            sbXml.EnsureHere((uint)(iLength + 8)); // 8 for ?xml? if we later stream this
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's type name, so the element is tagged whenever it stands in for
            // another type.
            if (sType != "CAN-TP-CONNECTIONCAN-TP-CHANNEL-REF")
            {
                sbXml.Append(" xsi:type=\"");
                sbXml.Append("CAN-TP-CONNECTIONCAN-TP-CHANNEL-REF");
                sbXml.Append("\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum value 0 has a string here. For any higher value the assert fires and the
            // DEST attribute is left with empty quotes.
            if (m_DEST < (CAN_TP_CHANNEL__SUBTYPES_ENUM)1)
            {
                sbXml.Append(ARDestEnumConverter.sEnumString_CAN_TP_CONNECTIONCAN_TP_CHANNEL[(int)m_DEST]);
            }
            else
            {
                Trace.Assert(false,"DEST");
            }
            sbXml.Append("\"");
            // Each optional attribute is written only when its string is non-null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the
            // attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append("\"");
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append("\"");
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append("\"");
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append("\"");
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append("\"");
            }
            sbXml.Append(">");

            // The Value is appended as it stands, and the element is always written with an
            // explicit end tag, never in self-closing form.
            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }

            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        /// <summary>
        /// Parses a standalone XML string. The end-tag flag from RealFromXml is not needed here, so
        /// it goes into a dummy variable. The scanner is disposed when parsing returns or throws.
        /// </summary>
        static public CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF FromXml(string sXml)
        {
            Trace.Assert(m_Data_Check_Bit == 0xd3e13cce6d0b897f);
            using (XmlScanHelper xml = new XmlScanHelper(sXml, "CAN-TP-CHANNEL-REF"))
            {
                bool bDummy;
                return RealFromXml(xml, out bDummy);
            }
        }

        /// <summary>
        /// Reads the attributes of one start tag in any order, starting at the scanner's current
        /// position s.i, then reads any content and the end tag. It returns the filled object and
        /// sets bScanEndTag to whether content and an end tag were scanned.
        /// </summary>
        unsafe static internal CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF RealFromXml(XmlScanHelper s, out bool bScanEndTag)
        {
            CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF res = new CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF();

            // One flag per known attribute, so that a repeated attribute throws TagFoundTwice and
            // a missing DEST can be detected after the loop.
            bool bFoundDEST = false, bFoundS = false, bFoundT = false, bFoundBASE = false
                , bFoundBLUEPRINT_VALUE = false, bFoundINDEX = false;
            for (; ; )
            {
                s.SkipWhitespace();
                // Guarantees 16 readable characters at s.i. That is the length of the longest name
                // compared below, BLUEPRINT-VALUE=, so the wide pointer reads stay inside the
                // buffer.
                s.EnsureHere(16);
                // The scanner keeps the attribute currently being tried, so an exception raised
                // during the check can name it. It is reset to null after the loop.
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "DEST";
                // A cheap test on the second character rejects most positions first. Then one
                // 64-bit read compares four UTF-16 characters at once, and the fifth character is
                // tested separately. The subtraction is zero only on an exact match, so OR-ing the
                // parts gives zero only when all of them match.
                if ((s.p[s.i + 1] == 0x0045)
                    && ((*(ulong*)(s.p + s.i) - (ulong)0x0054005300450044)
                        | (uint)((s.p[s.i + 4] == 0x003D) ? 0 : 1)) == 0)  // DEST=
                {
                    s.i += 5;
                    if (bFoundDEST)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "DEST", s.sXml);
                    }
                    // SkipEnumConstString matches the quoted value against the converter's string
                    // table and returns its index, which is stored as the enum.
                    res.m_DEST = (CAN_TP_CHANNEL__SUBTYPES_ENUM)s.SkipEnumConstString(ARDestEnumConverter.sEnumString_CAN_TP_CONNECTIONCAN_TP_CHANNEL);
                    bFoundDEST = true;
                    continue;
                }
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "S";
                // A single 32-bit read compares the two UTF-16 characters of the name and the
                // equals sign together.
                if (*(uint*)(s.p + s.i) == 0x003D0053) // S=
                {
                    s.i += 2;
                    if (bFoundS)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "S", s.sXml);
                    }
                    // ScanUntilNextQuote returns the attribute's quoted text. The loop then
                    // continues with the next attribute.
                    res.m_S = s.ScanUntilNextQuote();
                    bFoundS = true;
                    continue;
                }
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "T";
                if (*(uint*)(s.p + s.i) == 0x003D0054) // T=
                {
                    s.i += 2;
                    if (bFoundT)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "T", s.sXml);
                    }
                    res.m_T = s.ScanUntilNextQuote();
                    bFoundT = true;
                    continue;
                }
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "BASE";
                // Same five-character check as for DEST: a quick test on the second character, one
                // 64-bit compare, then the equals sign.
                if ((s.p[s.i + 1] == 0x0041)
                    && ((*(ulong*)(s.p + s.i) - (ulong)0x0045005300410042)
                        | (uint)((s.p[s.i + 4] == 0x003D) ? 0 : 1)) == 0)  // BASE=
                {
                    s.i += 5;
                    if (bFoundBASE)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "BASE", s.sXml);
                    }
                    res.m_BASE = s.ScanUntilNextQuote();
                    bFoundBASE = true;
                    continue;
                }
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "BLUEPRINT-VALUE";
                // Sixteen characters are compared as four 64-bit words. Each difference is zero
                // only when that word matches, so the OR of all four is zero only for the full
                // name.
                if ((s.p[s.i + 1] == 0x004C)
                    && ((*(ulong*)(s.p + s.i) - (ulong)0x00450055004C0042)
                        | (ulong)(*(ulong*)(s.p + (s.i + 4)) - (ulong)0x004E004900520050)
                        | (ulong)(*(ulong*)(s.p + (s.i + 8)) - (ulong)0x00410056002D0054)
                        | (ulong)(*(ulong*)(s.p + (s.i + 12)) - (ulong)0x003D00450055004C)) == 0) // BLUEPRINT-VALUE=
                {
                    s.i += 16;
                    if (bFoundBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "BLUEPRINT-VALUE", s.sXml);
                    }
                    res.m_BLUEPRINT_VALUE = s.ScanUntilNextQuote();
                    bFoundBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "INDEX";
                // Six characters are compared: four with one 64-bit read and the last two,
                // including the equals sign, with one 32-bit read.
                if ((s.p[s.i + 1] == 0x004E)
                    && ((*(ulong*)(s.p + s.i) - (ulong)0x00450044004E0049)
                        | (ulong)((*(uint*)(s.p + (s.i + 4)) == 0x003D0058) ? 0 : 1)) == 0) // INDEX=
                {
                    s.i += 6;
                    if (bFoundINDEX)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "INDEX", s.sXml);
                    }
                    res.m_INDEX = s.ScanUntilNextQuote();
                    bFoundINDEX = true;
                    continue;
                }
                // The loop ends when the scanner reaches the closing '>' or '/>'. Any other
                // attribute name is skipped by SkipUnknownProperty, so unknown attributes are
                // accepted and ignored.
                if ((s.p[s.i] == 0x003E)
                    || ((s.p[s.i] == 0x002F)
                        && (s.p[s.i + 1] == 0x003E)))
                {
                    break;
                }
                s.SkipUnknownProperty();
            }
            s.m_ScanWhileParsingThisPropertyIncaseOfException = null;

            // DEST is the only required attribute. S, T, BASE, BLUEPRINT-VALUE, INDEX and Value
            // stay null when they are absent.
            if (!bFoundDEST)
            {
                throw new XmlScanException(Error.TagF1fehltF2, "CAN-TP-CONNECTIONCAN-TP-CHANNEL-REF", s.sXml);
            }

            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed here. Otherwise
            // ScanCloseEmptyElement handles the '/>' case, and its result decides whether content
            // and an end tag are scanned.
            if (s.p[s.i] == 0x003E)
            {
                ++s.i;
            }
            else
            {
                bScanEndTag = s.ScanCloseEmptyElement();
            }

            if (bScanEndTag)
            {
                // The Value is the text that ScanValueForType reads, joined with whatever
                // SkipElementEndTag_GetContent returns while it consumes the end tag.
                string sValue = s.ScanValueForType();
                res.m_Value = sValue + s.SkipElementEndTag_GetContent();
                s.SkipWhitespace();
            }
            else
            {
                // Both branches leave the scanner after the trailing whitespace, ready for the
                // caller's next element.
                s.SkipWhitespace();
            }

            return res;
        }
    }
    public partial class CAN_TP_CONNECTIONDATA_PDU_REF : ARRefBase
    {
        /// <summary>
        /// Same role as the channel reference's DEST, but indexed into the data PDU string table.
        /// </summary>
        protected N_PDU__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public N_PDU__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element and then ends the line with CR LF, just as the channel reference
        /// does.
        /// </summary>
        override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Trace.Assert(m_Data_Check_Bit == 0xd3e13cce6d0b897f);
            RealToXml(sbXml, sTag, sType);

            sbXml.Append("\r\n");
        }

        internal void RealToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same estimate as the channel reference, with the two type-name counts eight smaller.
            // A one-character tag with all optional strings null gives 146, so EnsureHere asks for
            // 154.
            int iLength =
                  1 + sTag.Length + 7  // <Tag>\r\n
                + 9 + 33 // xsi:type="CAN-TP-CONNECTIONDATA-PDU-REF" + 2
                + 6 + (m_S == null ? 0 : m_S.Length * 8) // S=""
                + 6 + (m_T == null ? 0 : m_T.Length * 8) // T=""
                + 9 + (m_BASE == null ? 0 : m_BASE.Length * 8) // BASE="" + 8
                + 20 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) // BLUEPRINT-VALUE="" + 2
                + 10 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) // INDEX=""
                + 6 + 26 // >CA-T...-REF</Tag>
                + 4 + 4 + 4; // Nesting in case no <?xml?>
            sbXml.EnsureHere((uint)(iLength + 8)); // 8 for ?xml? if we later stream this
            sbXml.Append("<");
            sbXml.Append(sTag);
            if (sType != "CAN-TP-CONNECTIONDATA-PDU-REF")
            {
                sbXml.Append(" xsi:type=\"");
                sbXml.Append("CAN-TP-CONNECTIONDATA-PDU-REF");
                sbXml.Append("\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum value 0 maps to a string in sEnumString_CAN_TP_CONNECTIONDATA_PDU. For any
            // other value the assert fires and the DEST attribute is left empty.
            if (m_DEST < (N_PDU__SUBTYPES_ENUM)1)
            {
                sbXml.Append(ARDestEnumConverter.sEnumString_CAN_TP_CONNECTIONDATA_PDU[(int)m_DEST]);
            }
            else
            {
                Trace.Assert(false,"DEST");
            }
            sbXml.Append("\"");
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append("\"");
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append("\"");
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append("\"");
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append("\"");
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append("\"");
            }
            sbXml.Append(">");

            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }

            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        static public CAN_TP_CONNECTIONDATA_PDU_REF FromXml(string sXml)
        {
            Trace.Assert(m_Data_Check_Bit == 0xd3e13cce6d0b897f);
            // The scanner is opened with the DATA-PDU-REF tag name, and the end-tag flag is
            // discarded as in the channel reference.
            using (XmlScanHelper xml = new XmlScanHelper(sXml, "DATA-PDU-REF"))
            {
                bool bDummy;
                return RealFromXml(xml, out bDummy);
            }
        }

        /// <summary>
        /// Uses the same attribute loop as the channel reference. Only the result type and the DEST
        /// string table differ.
        /// </summary>
        unsafe static internal CAN_TP_CONNECTIONDATA_PDU_REF RealFromXml(XmlScanHelper s, out bool bScanEndTag)
        {
            CAN_TP_CONNECTIONDATA_PDU_REF res = new CAN_TP_CONNECTIONDATA_PDU_REF();

            bool bFoundDEST = false, bFoundS = false, bFoundT = false, bFoundBASE = false
                , bFoundBLUEPRINT_VALUE = false, bFoundINDEX = false;
            for (; ; )
            {
                s.SkipWhitespace();
                // Sixteen characters are reserved so that the BLUEPRINT-VALUE= compare of four
                // 64-bit words stays inside the buffer.
                s.EnsureHere(16);
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "DEST";
                if ((s.p[s.i + 1] == 0x0045)
                    && ((*(ulong*)(s.p + s.i) - (ulong)0x0054005300450044)
                        | (uint)((s.p[s.i + 4] == 0x003D) ? 0 : 1)) == 0)  // DEST=
                {
                    s.i += 5;
                    if (bFoundDEST)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "DEST", s.sXml);
                    }
                    // The enum index comes from the data PDU string table. A second DEST attribute
                    // throws before this point.
                    res.m_DEST = (N_PDU__SUBTYPES_ENUM)s.SkipEnumConstString(ARDestEnumConverter.sEnumString_CAN_TP_CONNECTIONDATA_PDU);
                    bFoundDEST = true;
                    continue;
                }
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "S";
                if (*(uint*)(s.p + s.i) == 0x003D0053) // S=
                {
                    s.i += 2;
                    if (bFoundS)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "S", s.sXml);
                    }
                    res.m_S = s.ScanUntilNextQuote();
                    bFoundS = true;
                    continue;
                }
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "T";
                if (*(uint*)(s.p + s.i) == 0x003D0054) // T=
                {
                    s.i += 2;
                    if (bFoundT)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "T", s.sXml);
                    }
                    res.m_T = s.ScanUntilNextQuote();
                    bFoundT = true;
                    continue;
                }
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "BASE";
                if ((s.p[s.i + 1] == 0x0041)
                    && ((*(ulong*)(s.p + s.i) - (ulong)0x0045005300410042)
                        | (uint)((s.p[s.i + 4] == 0x003D) ? 0 : 1)) == 0)  // BASE=
                {
                    s.i += 5;
                    if (bFoundBASE)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "BASE", s.sXml);
                    }
                    res.m_BASE = s.ScanUntilNextQuote();
                    bFoundBASE = true;
                    continue;
                }
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "BLUEPRINT-VALUE";
                if ((s.p[s.i + 1] == 0x004C)
                    && ((*(ulong*)(s.p + s.i) - (ulong)0x00450055004C0042)
                        | (ulong)(*(ulong*)(s.p + (s.i + 4)) - (ulong)0x004E004900520050)
                        | (ulong)(*(ulong*)(s.p + (s.i + 8)) - (ulong)0x00410056002D0054)
                        | (ulong)(*(ulong*)(s.p + (s.i + 12)) - (ulong)0x003D00450055004C)) == 0) // BLUEPRINT-VALUE=
                {
                    s.i += 16;
                    if (bFoundBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "BLUEPRINT-VALUE", s.sXml);
                    }
                    res.m_BLUEPRINT_VALUE = s.ScanUntilNextQuote();
                    bFoundBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_ScanWhileParsingThisPropertyIncaseOfException = "INDEX";
                if ((s.p[s.i + 1] == 0x004E)
                    && ((*(ulong*)(s.p + s.i) - (ulong)0x00450044004E0049)
                        | (ulong)((*(uint*)(s.p + (s.i + 4)) == 0x003D0058) ? 0 : 1)) == 0) // INDEX=
                {
                    s.i += 6;
                    if (bFoundINDEX)
                    {
                        throw new XmlScanException(Error.TagFoundTwice, "INDEX", s.sXml);
                    }
                    res.m_INDEX = s.ScanUntilNextQuote();
                    bFoundINDEX = true;
                    continue;
                }
                // The start tag ends at '>' or '/>'. Any other attribute is skipped, not rejected.
                if ((s.p[s.i] == 0x003E)
                    || ((s.p[s.i] == 0x002F)
                        && (s.p[s.i + 1] == 0x003E)))
                {
                    break;
                }
                s.SkipUnknownProperty();
            }
            s.m_ScanWhileParsingThisPropertyIncaseOfException = null;

            // Without DEST the parse fails with TagF1fehltF2, naming this type.
            if (!bFoundDEST)
            {
                throw new XmlScanException(Error.TagF1fehltF2, "CAN-TP-CONNECTIONDATA-PDU-REF", s.sXml);
            }

            bScanEndTag = true;
            // After '>' the content and end tag follow. Otherwise ScanCloseEmptyElement reports
            // whether there is anything left to scan.
            if (s.p[s.i] == 0x003E)
            {
                ++s.i;
            }
            else
            {
                bScanEndTag = s.ScanCloseEmptyElement();
            }

            if (bScanEndTag)
            {
                // The content text and whatever the end-tag scan returns are joined to form the
                // Value.
                string sValue = s.ScanValueForType();
                res.m_Value = sValue + s.SkipElementEndTag_GetContent();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return res;
        }
    }
}
