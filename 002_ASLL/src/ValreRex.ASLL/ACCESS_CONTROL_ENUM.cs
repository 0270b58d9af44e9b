using ASLL_XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACCESS_CONTROL_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ACCESS_CONTROL_ENUM : ARObjectBase
    {
        protected ACCESS_CONTROL_ENUM__SIMPLE m_Value;

        public ACCESS_CONTROL_ENUM__SIMPLE Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
#if DEBUG && CALVARA_TOOLBOX
            CALVARA.Toolbox.DevTools.OOP.CheckCurrentThreadId();
#endif
            ToXml_internal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void ToXml_internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            var n = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 19 + 2 + (2 + 2 + 2 + 1 + 5);
            sbXml.ReserveBufferSpace((uint)n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "ACCESS-CONTROL-ENUM")
                sbXml.Append(" xsi:type=\"ACCESS-CONTROL-ENUM\"");
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append_AppendXmlEscapedAttributeValue(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append_AppendXmlEscapedAttributeValue(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if ((int)m_Value < 2)
                sbXml.Append_AppendXmlEscapedDecimalString(ACCESS_CONTROL_ENUM__SIMPLE_Table.tt[(int)m_Value]);
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static ACCESS_CONTROL_ENUM FromXml(string sXml)
        {
#if DEBUG && CALVARA_TOOLBOX
            CALVARA.Toolbox.DevTools.OOP.CheckCurrentThreadId();
#endif
            using (var xsr = new ASLL_XmlStreamReader(sXml, "ACCESS-CONTROL-ENUM", false))
            {
                bool bScanEndTag;
                var eResult = FromXml_internal(xsr, out bScanEndTag);
                return eResult;
            }
        }
        internal unsafe static ACCESS_CONTROL_ENUM FromXml_internal(ASLL_XmlStreamReader xsr, out bool bScanEndTag)
        {
            var eResult = new ACCESS_CONTROL_ENUM();
            bool bS = false;
            bool bT = false;
            while (true)
            {
                xsr.ScanWhite();
                xsr.CheckPeek(2);
                xsr.m_sXmlAttributeName = "S";
                if (*((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == ((uint)('S') | ((uint)('=') << 16)))
                {
                    xsr.m_nPeekOffset += 2;
                    if (bS)
                        throw new XmlScanException(Error.DuplicateAttributeName, "S", xsr.m_nCurrentLineNumber);
                    eResult.m_S = xsr.ScanXmlAttributeValue();
                    bS = true;
                }
                else
                {
                    xsr.m_sXmlAttributeName = "T";
                    if (*((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == ((uint)('T') | ((uint)('=') << 16)))
                    {
                        xsr.m_nPeekOffset += 2;
                        if (bT)
                            throw new XmlScanException(Error.DuplicateAttributeName, "T", xsr.m_nCurrentLineNumber);
                        eResult.m_T = xsr.ScanXmlAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '>' ||
                            *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '/' && *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == '>')
                            break;
                        xsr.UnexpectedChain();
                    }
                }
            }
            xsr.m_sXmlAttributeName = null;
            bScanEndTag = true;
            if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '>')
                xsr.m_nPeekOffset += 1;
            else
                bScanEndTag = xsr.ScanResTagBeforeEnd();
            if (bScanEndTag)
            {
                xsr.ScanWhite();
                eResult.m_Value = (ACCESS_CONTROL_ENUM__SIMPLE)xsr.ScanXmlEscapedDecimalValue(ACCESS_CONTROL_ENUM__SIMPLE_Table.tt);
                xsr.ScanWhite();
            }
            else xsr.ScanWhite();
            return eResult;
        }
    }
}
