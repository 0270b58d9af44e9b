/*
 * Reads and writes one R-PORT-PROTOTYPE-PROPS XML element, which has optional S and T attributes
 * and an optional SEARCH-INTENTION child kept in m_SEARCH_INTENTION. To write, ToXml calls
 * ToXmlWITH_CRLF, which reserves writer space up front and then emits the start tag, the
 * attributes, the child and the end tag; ToXml then appends CR LF. To read, FromXml(string) opens
 * a scanner and hands it to the scanner overload. That overload walks the attribute list and then
 * the content, moving the shared scanner position actPos forward as it matches text. Both public
 * entry points run Class_Init first whenever Tester_Class is still null.
 */
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_PROPS;
using System;
using XmlHelper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class R_PORT_PROTOTYPE_PROPS : ARObjectBase
    {
        /// <summary>
        /// This is the only child value. FromXml leaves it unset when no SEARCH-INTENTION child
        /// matches, and the writer skips it when it is null.
        /// </summary>
        protected SEARCH_INTENTION_ENUM m_SEARCH_INTENTION;

        public SEARCH_INTENTION_ENUM SEARCH_INTENTION
        {
            get { return m_SEARCH_INTENTION; }
            set { m_SEARCH_INTENTION = value; }
        }

        /// <summary>
        /// Adds a CR LF pair after the element; ToXmlWITH_CRLF on its own ends at the end tag.
        /// </summary>
        public override void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            if (Tester_Class == null) Class_Init();

            ToXmlWITH_CRLF(sbXml, sTag, sType);

            sbXml.WriteUnicodeChar(Constants.CHR_CODE_CR);
            sbXml.WriteUnicodeChar(Constants.CHR_CODE_LF);
        }

        internal void ToXmlWITH_CRLF(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound passed to ReserveSpaceInUnicodeChars: a fixed overhead per part plus 8
            // units per character of S and T. Example: sTag "PROPS" (5 chars), S null, T "ab"
            // gives 5+5 +5+0 +5+16 +22+12 = 70.
            uint nToBeWritten = 5 + (uint)sTag.Length

                + 5 + ((this.m_S == null) ? (uint)0 : ((uint)(this.m_S.Length) * 8))
                + 5 + ((this.m_T == null) ? (uint)0 : ((uint)(this.m_T.Length) * 8))
            + 22 + 12;

            sbXml.ReserveSpaceInUnicodeChars(nToBeWritten);

            sbXml.WriteUnicodeChar(Constants.CHR_CODE_LT);
            sbXml.WriteWithoutTest(sTag);


            // xsi:type is written only when the caller's expected type differs, so a slot that
            // already expects R-PORT-PROTOTYPE-PROPS gets no type annotation.
            if (sType != "R-PORT-PROTOTYPE-PROPS")
            {
                sbXml.WriteWithoutTest(" xsi:type=\"R-PORT-PROTOTYPE-PROPS\"");
            }

            if (this.m_S != null)
            {
                sbXml.WriteWithoutTest(" S=\"");
                sbXml.WriteInUtf8(this.m_S);
                sbXml.WriteUnicodeChar(Constants.CHR_CODE_QUOTE);
            }
            if (this.m_T != null)
            {
                sbXml.WriteWithoutTest(" T=\"");
                sbXml.WriteInUtf8(this.m_T);
                sbXml.WriteUnicodeChar(Constants.CHR_CODE_QUOTE);
            }

            // The start tag closes with a line break before the child; if there is no child, the
            // end tag follows directly.
            sbXml.WriteWithoutTest(">\r\n");

            if (m_SEARCH_INTENTION != null) m_SEARCH_INTENTION.ToXml(sbXml, "SEARCH-INTENTION", "SEARCH-INTENTION-ENUM");

            sbXml.WriteEndTag(sTag);
        }

        public static R_PORT_PROTOTYPE_PROPS FromXml(string sXml)
        {
            if (Tester_Class == null) Class_Init();

            using (global::Native.XmlStreamScanner sR = new global::Native.XmlStreamScanner(sXml, "R-PORT-PROTOTYPE-PROPS", false))
            {
                bool bScanEndTag; return FromXml(sR, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts at the current scanner position with the attribute loop, then reads the content.
        /// bScanEndTag is true after '&gt;' and otherwise holds ScanEmptyTag's result.
        /// </summary>
        internal unsafe static R_PORT_PROTOTYPE_PROPS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            R_PORT_PROTOTYPE_PROPS pThis = new R_PORT_PROTOTYPE_PROPS();

            bool bHas_S = false;
            bool bHas_T = false;

            while (true)
            {
                //
                // No expectation has been fulfilled and no default expectation could be invented.
                // We must either find the discovered attribute here or the discovery is invalid.
                //
                s.SetActStatementName();
                // Two characters are reserved because each attribute test below reads two
                // characters at actPos at once.
                s.ReserveBufferLength(2);
                s.AttributeName = "S";
                // Compares the two characters at actPos against this attribute's fixed pattern in
                // one 32-bit read. On a match, actPos skips both characters so Scan_Utf8_Quotted
                // starts right after them.
                if (*(UInt32*)(s.pSrcBuffer + s.actPos) == 0x3D0053)
                {
                    s.actPos += 2;

                    // A repeated attribute throws instead of overwriting the first value.
                    if (bHas_S) throw new XmlHelper.XmlScanException(XmlHelper.Error.Attribute_NotBeUsedMoreThanOnce,
                            "S", s.pSrcBufferStart);

                    //
                    // Call methods and set flags following its use
                    //
                    pThis.m_S = s.Scan_Utf8_Quotted();

                    bHas_S = true;
                    continue;
                }

                s.AttributeName = "T";
                if (*(UInt32*)(s.pSrcBuffer + s.actPos) == 0x3D0054)
                {
                    s.actPos += 2;

                    if (bHas_T) throw new XmlHelper.XmlScanException(XmlHelper.Error.Attribute_NotBeUsedMoreThanOnce,
                            "T", s.pSrcBufferStart);

                    //
                    // Call methods and set flags following its use
                    //
                    pThis.m_T = s.Scan_Utf8_Quotted();

                    bHas_T = true;
                    continue;
                }

                // The attribute list ends at '>' or '/>'. Anything else that matched no attribute
                // goes to ScanComment_or_PD, and the loop tries again.
                if (*(s.pSrcBuffer + s.actPos) == '>' || *(s.pSrcBuffer + s.actPos) == '/' && *(s.pSrcBuffer + s.actPos + 1) == '>') break;
                s.ScanComment_or_PD();
            }
            //
            // SEARCH_INTENTION
            //
            s.AttributeName = null;
            bScanEndTag = true;
            // A '>' means content may follow. Otherwise ScanEmptyTag decides, and a false result
            // skips child parsing entirely.
            if (*(s.pSrcBuffer + s.actPos) == '>')
                s.actPos++;
            else
                bScanEndTag = s.ScanEmptyTag();

            if (bScanEndTag)
            {
                SEARCH_INTENTION_ENUM pHelper;

                s.SetActStatementName();
                s.push("SEARCH-INTENTION");
                s.ReserveBufferLength(18);
                // The opening child tag is compared in 32- and 64-bit chunks over 17 characters,
                // and CompareNameChar(17) also tests the character after them.
                if ((*(UInt32*)(s.pSrcBuffer + s.actPos) == 0x53003C)
                    && (*(UInt64*)(s.pSrcBuffer + s.actPos + 1) == 0x0052004100450053)
                    && (*(UInt64*)(s.pSrcBuffer + s.actPos + 5) == 0x0049002D00480043)
                    && (*(UInt64*)(s.pSrcBuffer + s.actPos + 9) == 0x004E00450054004E)
                    && (*(UInt64*)(s.pSrcBuffer + s.actPos + 13) == 0x004E004F00490054)
                    && s.CompareNameChar(17))
                {
                    // Skips the 17 matched characters so SEARCH_INTENTION_ENUM.FromXml continues
                    // with the child's own attributes.
                    s.actPos += 17;

                    bool bScanEndTagChild;
                    pHelper = SEARCH_INTENTION_ENUM.FromXml(s,
                        out bScanEndTagChild);

                    //
                    // Call methods and set flags following its use
                    //
                    if (bScanEndTagChild)
                    {
                        s.ReserveBufferLength(19);
                        // When the child reports content, its closing tag must come next. Any
                        // mismatch throws through ThrowMatchNameFailed with the child name.
                        if ((*(UInt32*)(s.pSrcBuffer + s.actPos) != 0x2F003C)
                            || (*(UInt64*)(s.pSrcBuffer + s.actPos + 2) != 0x0052004100450053)
                            || (*(UInt64*)(s.pSrcBuffer + s.actPos + 6) != 0x0049002D00480043)
                            || (*(UInt64*)(s.pSrcBuffer + s.actPos + 10) != 0x004E00450054004E)
                            || (*(UInt64*)(s.pSrcBuffer + s.actPos + 14) != 0x004E004F00490054))
                            s.ThrowMatchNameFailed("SEARCH-INTENTION");
                        s.actPos += 18;

                        if (*(s.pSrcBuffer + s.actPos) == '>')
                            s.actPos++;
                        else
                            s.ScanCloseTag();
                    }
                    // Assigned only after the child has been parsed fully. If the opening tag did
                    // not match, m_SEARCH_INTENTION keeps its default.
                    pThis.m_SEARCH_INTENTION = pHelper;
                }
                // pop balances the earlier push whether or not the child was found.
                s.pop();

                s.SetActStatementName();
            }
            else
                s.SetActStatementName();

            return pThis;
        }
    }
}
