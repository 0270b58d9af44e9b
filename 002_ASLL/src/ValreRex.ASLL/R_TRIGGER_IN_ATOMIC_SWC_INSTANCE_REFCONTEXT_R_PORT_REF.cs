/*
 * Reads and writes a reference element whose text goes into m_Value and whose required DEST
 * attribute holds an ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM value. The optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes pass through m_ fields that the writer and the reader
 * share. ToXml calls ToXmlWITH_CRLF and appends CR LF; ToXmlWITH_CRLF reserves writer space and
 * writes the start tag with its attributes, then the text, then the end tag. FromXml(string) opens
 * a scanner for the CONTEXT-R-PORT-REF tag and hands it to the scanner overload. That overload
 * loops over the attributes, insists on DEST and then reads the text.
 */
using ValreRex.Xml.Dialects.File_R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF;
using System;
using XmlHelper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF : ARRefBase
    {
        /// <summary>
        /// The writer emits the Xml_Value entry at this value's integer index, and the reader casts
        /// the result of looking up Xml_Value. The table and the enum therefore share one order.
        /// </summary>
        protected ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element text. When it is null the element body is written empty; the reader
        /// fills it from FetchValue plus FetchValueTail.
        /// </summary>
        protected string m_Value;

        public ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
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
        /// Adds CR LF after the element; ToXmlWITH_CRLF on its own ends at the end tag.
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
            // Reservation in Unicode chars: a fixed overhead per part, 8+32 for DEST, and 8 units
            // per character of each optional string. Example: a 10-character sTag with every
            // optional field null gives 5+10 +8+32 +5+5+8+19+9 +54+12 = 167.
            uint nToBeWritten = 5 + (uint)sTag.Length
                + 8 + 32
                + 5 + ((this.m_S == null) ? (uint)0 : ((uint)(this.m_S.Length) * 8))
                + 5 + ((this.m_T == null) ? (uint)0 : ((uint)(this.m_T.Length) * 8))
                + 8 + ((this.m_BASE == null) ? (uint)0 : ((uint)(this.m_BASE.Length) * 8))
                + 19 + ((this.m_BLUEPRINT_VALUE == null) ? (uint)0 : ((uint)(this.m_BLUEPRINT_VALUE.Length) * 8))
                + 9 + ((this.m_INDEX == null) ? (uint)0 : ((uint)(this.m_INDEX.Length) * 8))
            + 54 + 12;

            sbXml.ReserveSpaceInUnicodeChars(nToBeWritten);

            sbXml.WriteUnicodeChar(Constants.CHR_CODE_LT);
            sbXml.WriteWithoutTest(sTag);

            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name.
            if (sType != "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF")
            {
                sbXml.WriteWithoutTest(" xsi:type=\"R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF\"");
            }

            // DEST is always written. Values 0 to 2 write their Xml_Value name; any other value
            // leaves DEST="" with nothing between the quotes.
            sbXml.WriteWithoutTest(" DEST=\"");
            if ((int)m_DEST < 3)
                sbXml.WriteAsciiWithoutTest(ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM_Helper.Xml_Value[(int)m_DEST]);
            sbXml.WriteUnicodeChar(Constants.CHR_CODE_QUOTE);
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
            if (this.m_BASE != null)
            {
                sbXml.WriteWithoutTest(" BASE=\"");
                sbXml.WriteInUtf8(this.m_BASE);
                sbXml.WriteUnicodeChar(Constants.CHR_CODE_QUOTE);
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteWithoutTest(" BLUEPRINT-VALUE=\"");
                sbXml.WriteInUtf8(this.m_BLUEPRINT_VALUE);
                sbXml.WriteUnicodeChar(Constants.CHR_CODE_QUOTE);
            }
            if (this.m_INDEX != null)
            {
                sbXml.WriteWithoutTest(" INDEX=\"");
                sbXml.WriteInUtf8(this.m_INDEX);
                sbXml.WriteUnicodeChar(Constants.CHR_CODE_QUOTE);
            }

            sbXml.WriteUnicodeChar(Constants.CHR_CODE_GT);

            // The text is written with no line break, so the end tag follows the value directly.
            if (m_Value != null) sbXml.WriteInUtf8(m_Value);

            sbXml.WriteEndTag(sTag);
        }

        public static R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF FromXml(string sXml)
        {
            if (Tester_Class == null) Class_Init();

            // The scanner is opened with the tag CONTEXT-R-PORT-REF, not the long type name used
            // for xsi:type.
            using (global::Native.XmlStreamScanner sR = new global::Native.XmlStreamScanner(sXml, "CONTEXT-R-PORT-REF", false))
            {
                bool bScanEndTag; return FromXml(sR, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts at the current scanner position and collects attributes until '&gt;' or '/&gt;',
        /// then reads the text content if there is any.
        /// </summary>
        internal unsafe static R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF pThis = new R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF();

            bool bHas_DEST = false;
            bool bHas_S = false;
            bool bHas_T = false;
            bool bHas_BASE = false;
            bool bHas_BLUEPRINT_VALUE = false;
            bool bHas_INDEX = false;

            while (true)
            {
                //
                // No expectation has been fulfilled and no default expectation could be invented.
                // We must either find the discovered attribute here or the discovery is invalid.
                // Longest alternative: "BLUEPRINT-VALUE": length = 16U
                //
                s.SetActStatementName();
                s.ReserveBufferLength(16);
                // The attribute tests run in a fixed order. Each match ends with continue, so
                // testing for the next attribute starts again from DEST.
                s.AttributeName = "DEST";
                // Four characters are compared in one 64-bit read and a fifth in a 16-bit read;
                // actPos then skips all five.
                if ((*(UInt64*)(s.pSrcBuffer + s.actPos) == 0x0054005300450044)
                    && (*(UInt16*)(s.pSrcBuffer + s.actPos + 4) == 0x3D))
                {
                    // After the skip, LookupAttributeValue_IMPl reads the quoted value against
                    // Xml_Value, and its result is cast to the enum.
                    s.actPos += 5;

                    if (bHas_DEST) throw new XmlHelper.XmlScanException(XmlHelper.Error.Attribute_NotBeUsedMoreThanOnce,
                            "DEST", s.pSrcBufferStart);

                    //
                    // Call methods and set flags following its use
                    //
                    pThis.m_DEST = (ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM)(s.LookupAttributeValue_IMPl(ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM_Helper.Xml_Value));

                    bHas_DEST = true;
                    continue;
                }

                s.AttributeName = "S";
                if (*(UInt32*)(s.pSrcBuffer + s.actPos) == 0x3D0053)
                {
                    s.actPos += 2;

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

                s.AttributeName = "BASE";
                if ((*(UInt64*)(s.pSrcBuffer + s.actPos) == 0x0045005300410042)
                    && (*(UInt16*)(s.pSrcBuffer + s.actPos + 4) == 0x3D))
                {
                    s.actPos += 5;

                    if (bHas_BASE) throw new XmlHelper.XmlScanException(XmlHelper.Error.Attribute_NotBeUsedMoreThanOnce,
                            "BASE", s.pSrcBufferStart);

                    //
                    // Call methods and set flags following its use
                    //
                    pThis.m_BASE = s.Scan_Utf8_Quotted();

                    bHas_BASE = true;
                    continue;
                }

                s.AttributeName = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters, and all of them are skipped on a match.
                if ((*(UInt64*)(s.pSrcBuffer + s.actPos) == 0x00450055004C0042)
                    && (*(UInt64*)(s.pSrcBuffer + s.actPos + 4) == 0x004E004900520050)
                    && (*(UInt64*)(s.pSrcBuffer + s.actPos + 8) == 0x00410056002D0054)
                    && (*(UInt64*)(s.pSrcBuffer + s.actPos + 12) == 0x003D00450055004C))
                {
                    s.actPos += 16;

                    if (bHas_BLUEPRINT_VALUE) throw new XmlHelper.XmlScanException(XmlHelper.Error.Attribute_NotBeUsedMoreThanOnce,
                            "BLUEPRINT-VALUE", s.pSrcBufferStart);

                    //
                    // Call methods and set flags following its use
                    //
                    pThis.m_BLUEPRINT_VALUE = s.Scan_Utf8_Quotted();

                    bHas_BLUEPRINT_VALUE = true;
                    continue;
                }

                s.AttributeName = "INDEX";
                // A 64-bit read followed by a 32-bit read covers six characters, which actPos then
                // skips.
                if ((*(UInt64*)(s.pSrcBuffer + s.actPos) == 0x00450044004E0049)
                    && (*(UInt32*)(s.pSrcBuffer + s.actPos + 4) == 0x3D0058))
                {
                    s.actPos += 6;

                    if (bHas_INDEX) throw new XmlHelper.XmlScanException(XmlHelper.Error.Attribute_NotBeUsedMoreThanOnce,
                            "INDEX", s.pSrcBufferStart);

                    //
                    // Call methods and set flags following its use
                    //
                    pThis.m_INDEX = s.Scan_Utf8_Quotted();

                    bHas_INDEX = true;
                    continue;
                }

                // The attribute list ends at '>' or '/>'. Anything else that matched no attribute
                // goes to ScanComment_or_PD before the loop tries again.
                if (*(s.pSrcBuffer + s.actPos) == '>' || *(s.pSrcBuffer + s.actPos) == '/' && *(s.pSrcBuffer + s.actPos + 1) == '>') break;
                s.ScanComment_or_PD();
            }
            //
            // R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF
            //
            s.AttributeName = null;
            // DEST is the only required attribute and is checked only once the whole attribute
            // list has been read. If it is missing, the error names the element type.
            if (!bHas_DEST) throw new XmlHelper.XmlScanException(XmlHelper.Error.Attribute_Is_Required,
                    "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF", s.pSrcBufferStart);

            bScanEndTag = true;
            // A '>' means text may follow. Otherwise ScanEmptyTag's result decides whether any
            // text is read.
            if (*(s.pSrcBuffer + s.actPos) == '>')
                s.actPos++;
            else
                bScanEndTag = s.ScanEmptyTag();

            if (bScanEndTag)
            {
                string sHelper;


                // The text is FetchValue and FetchValueTail joined together. When bScanEndTag is
                // false this step is skipped and m_Value stays null.
                sHelper = @s.FetchValue(); pThis.m_Value = @sHelper + @s.FetchValueTail();

                s.SetActStatementName();
            }
            else
                s.SetActStatementName();

            return pThis;
        }
    }
}
