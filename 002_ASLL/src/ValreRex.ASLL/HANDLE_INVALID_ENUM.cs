/*
 * Handles XML round-trips for a value from XmlEnumNames.HandleInvalid, held in m_Value, plus the
 * optional S and T attribute strings. ToXml delegates to ToXmlInternal and then ends the line.
 * FromXml builds a scanner over the input string, and FromXmlInternal consumes the attributes,
 * checks how the start tag ends, and reads the keyword into a newly created instance that it
 * returns.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HANDLE_INVALID_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class HANDLE_INVALID_ENUM : ARObjectBase
    {
        protected HANDLE_INVALID_ENUM__SIMPLE m_Value;
        public HANDLE_INVALID_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// Calls the guard and then ToXmlInternal, and writes CR LF last.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Instance.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.WriteUnchecked('\r', '\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each present attribute adds eight per character to the estimate. For tag "H" with
            // m_T "xyz": 5+1+5+0+5+24+19+12 = 71.
            int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + "HANDLE-INVALID-ENUM".Length + 12;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.WriteUnchecked('<');
            sbXml.WriteUnchecked(sTag);
            // The type attribute is skipped when the expected type already names this element
            // type.
            if (sType != "HANDLE-INVALID-ENUM") { sbXml.WriteUnchecked(" xsi:type=\"HANDLE-INVALID-ENUM\""); }
            if (m_S != null) { sbXml.WriteUnchecked(" S=\""); sbXml.WriteEscaped(m_S); sbXml.WriteUnchecked('"'); }
            if (m_T != null) { sbXml.WriteUnchecked(" T=\""); sbXml.WriteEscaped(m_T); sbXml.WriteUnchecked('"'); }
            sbXml.WriteUnchecked('>');
            // A value of 4 or greater bypasses the table and writes no text.
            if ((int)m_Value < 4)
            {
                sbXml.WriteRaw(XmlEnumNames.HandleInvalid[((int)m_Value)]);
            }
            sbXml.WriteEndTag(sTag);
        }
        public static HANDLE_INVALID_ENUM FromXml(string sXml)
        {
            RuntimeGuard.Instance.Check();
            using (XmlStreamReader xsrXml = new XmlStreamReader(sXml, "HANDLE-INVALID-ENUM", false))
            {
                bool bScanEndTag;
                return HANDLE_INVALID_ENUM.FromXmlInternal(xsrXml, out bScanEndTag);
            }
        }
        /// <summary>
        /// Returns after the keyword and its surrounding whitespace have been consumed, with the
        /// closing tag still unread. bScanEndTag tells the caller whether a keyword was expected.
        /// </summary>
        internal static unsafe HANDLE_INVALID_ENUM FromXmlInternal(XmlStreamReader xsrXml, out bool bScanEndTag)
        {
            HANDLE_INVALID_ENUM result = new HANDLE_INVALID_ENUM();
            bool bAttr_S = false;
            bool bAttr_T = false;
            for (;;)
            {
                xsrXml.SkipWhitespace();
                xsrXml.PrepareRead(2);
                xsrXml.m_LastTagName = "S";
                // One 32-bit load compares two UTF-16 characters against "S=". Whitespace between
                // the name and '=' is not accepted here.
                if (*(uint*)(xsrXml.m_pBuf + xsrXml.m_uIndex * 2) == 'S' + ('=' << 16))
                {
                    xsrXml.m_uIndex += 2;
                    if (bAttr_S)
                    { throw new XmlScanException(Error.EXMLScanDuplicateAttr, "S", xsrXml.m_sXml); }
                    result.m_S = xsrXml.ScanAttributeString();
                    bAttr_S = true;
                    continue;
                }
                xsrXml.m_LastTagName = "T";
                if (*(uint*)(xsrXml.m_pBuf + xsrXml.m_uIndex * 2) == 'T' + ('=' << 16))
                {
                    xsrXml.m_uIndex += 2;
                    // Seeing T twice throws EXMLScanDuplicateAttr with the attribute name "T".
                    if (bAttr_T)
                    { throw new XmlScanException(Error.EXMLScanDuplicateAttr, "T", xsrXml.m_sXml); }
                    result.m_T = xsrXml.ScanAttributeString();
                    bAttr_T = true;
                    continue;
                }
                // The attribute loop ends at '>' or "/>"; other text is handed to ScanIdent.
                if (*(ushort*)(xsrXml.m_pBuf + xsrXml.m_uIndex * 2) == '>')
                { break; }
                else if (*(ushort*)(xsrXml.m_pBuf + xsrXml.m_uIndex * 2) == '/' && *(ushort*)(xsrXml.m_pBuf + (xsrXml.m_uIndex + 1) * 2) == '>')
                { break; }
                xsrXml.ScanIdent();
            };
            xsrXml.m_LastTagName = null;
            bScanEndTag = true;
            // A closing '>' is consumed and bScanEndTag stays true; "/>" is passed to ScanEndTag.
            if (*(ushort*)(xsrXml.m_pBuf + xsrXml.m_uIndex * 2) == '>')
            { xsrXml.m_uIndex++; }
            else
            { bScanEndTag = xsrXml.ScanEndTag(); }
            if (bScanEndTag)
            {
                xsrXml.SkipWhitespace();
                // Maps the keyword through HandleInvalid and casts the result to the enum.
                result.m_Value = (HANDLE_INVALID_ENUM__SIMPLE)(xsrXml.ScanKeyword(XmlEnumNames.HandleInvalid));
                xsrXml.SkipWhitespace();
            }
            else
            {
                xsrXml.SkipWhitespace();
            }
            return result;
        }
    }
}
