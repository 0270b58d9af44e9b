using ASLL_XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_XFILE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class XFILE : ARReferrable
    {
        protected XFILESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected SINGLE_LANGUAGE_LONG_NAME m_LONG_NAME_1;
        protected URL m_URL;
        protected STRING m_TOOL;
        protected STRING m_TOOL_VERSION;

        public XFILESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public SINGLE_LANGUAGE_LONG_NAME LONG_NAME_1
        {
            get
            {
                return m_LONG_NAME_1;
            }
            set
            {
                m_LONG_NAME_1 = value;
            }
        }
        public URL URL
        {
            get
            {
                return m_URL;
            }
            set
            {
                m_URL = value;
            }
        }
        public STRING TOOL
        {
            get
            {
                return m_TOOL;
            }
            set
            {
                m_TOOL = value;
            }
        }
        public STRING TOOL_VERSION
        {
            get
            {
                return m_TOOL_VERSION;
            }
            set
            {
                m_TOOL_VERSION = value;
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
            var n = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 5 + 2 + (2 + 2 + 2 + 1 + 5);
            sbXml.ReserveBufferSpace((uint)n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "XFILE")
                sbXml.Append(" xsi:type=\"XFILE\"");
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
            sbXml.Append(">\r\n");
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME_1 != null)
                m_LONG_NAME_1.ToXml(sbXml, "LONG-NAME-1", "SINGLE-LANGUAGE-LONG-NAME");
            if (m_URL != null)
                m_URL.ToXml(sbXml, "URL", "URL");
            if (m_TOOL != null)
                m_TOOL.ToXml(sbXml, "TOOL", "STRING");
            if (m_TOOL_VERSION != null)
                m_TOOL_VERSION.ToXml(sbXml, "TOOL-VERSION", "STRING");
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static XFILE FromXml(string sXml)
        {
#if DEBUG && CALVARA_TOOLBOX
            CALVARA.Toolbox.DevTools.OOP.CheckCurrentThreadId();
#endif
            using (var xsr = new ASLL_XmlStreamReader(sXml, "XFILE", false))
            {
                bool bScanEndTag;
                var eResult = FromXml_internal(xsr, out bScanEndTag);
                return eResult;
            }
        }
        internal unsafe static XFILE FromXml_internal(ASLL_XmlStreamReader xsr, out bool bScanEndTag)
        {
            var eResult = new XFILE();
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
                xsr.m_nStackIndex++;
                xsr.m_asNodeStack[xsr.m_nStackIndex] = "SHORT-NAME";
                xsr.CheckPeek(12);
                if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '<' &&
                    *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == 'S' &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == ((ulong)('S') | ((ulong)('H') << 16) | ((ulong)('O') << 32) | ((ulong)('R') << 48)) &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 5)) == ((ulong)('T') | ((ulong)('-') << 16) | ((ulong)('N') << 32) | ((ulong)('A') << 48)) &&
                    *((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset + 9)) == ((uint)('M') | ((uint)('E') << 16)) &&
                    xsr.ScanFullTagName(11))
                {
                    xsr.m_nPeekOffset += 11;
                    bool bReadEnd;
                    eResult.m_SHORT_NAME = IDENTIFIER.FromXml_internal(xsr, out bReadEnd);
                    if (bReadEnd)
                    {
                        xsr.CheckPeek(13);
                        if (*((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset)) != ((uint)('<') | ((uint)('/') << 16)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 2)) != ((ulong)('S') | ((ulong)('H') << 16) | ((ulong)('O') << 32) | ((ulong)('R') << 48)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 6)) != ((ulong)('T') | ((ulong)('-') << 16) | ((ulong)('N') << 32) | ((ulong)('A') << 48)) ||
                            *((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset + 10)) != ((uint)('M') | ((uint)('E') << 16)))
                            xsr.UnexpectedTag("SHORT-NAME");
                        xsr.m_nPeekOffset += 12;
                        if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '>')
                            xsr.m_nPeekOffset += 1;
                        else
                            xsr.UnexpectedChainBeforeEnd();
                    }
                }
                else throw new XmlScanException(Error.MissingRequiredElement, "SHORT-NAME", xsr.m_nCurrentLineNumber);
                xsr.m_nStackIndex--;
                xsr.ScanWhite();
                xsr.m_nStackIndex++;
                xsr.m_asNodeStack[xsr.m_nStackIndex] = "SHORT-NAME-FRAGMENTS";
                xsr.CheckPeek(22);
                if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '<' &&
                    *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == 'S' &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == ((ulong)('S') | ((ulong)('H') << 16) | ((ulong)('O') << 32) | ((ulong)('R') << 48)) &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 5)) == ((ulong)('T') | ((ulong)('-') << 16) | ((ulong)('N') << 32) | ((ulong)('A') << 48)) &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 9)) == ((ulong)('M') | ((ulong)('E') << 16) | ((ulong)('-') << 32) | ((ulong)('F') << 48)) &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 13)) == ((ulong)('R') | ((ulong)('A') << 16) | ((ulong)('G') << 32) | ((ulong)('M') << 48)) &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 17)) == ((ulong)('E') | ((ulong)('N') << 16) | ((ulong)('T') << 32) | ((ulong)('S') << 48)) &&
                    xsr.ScanFullTagName(21))
                {
                    xsr.m_nPeekOffset += 21;
                    bool bReadEnd;
                    eResult.m_SHORT_NAME_FRAGMENTS = XFILESHORT_NAME_FRAGMENTS.FromXml_internal(xsr, out bReadEnd);
                    if (bReadEnd)
                    {
                        xsr.CheckPeek(23);
                        if (*((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset)) != ((uint)('<') | ((uint)('/') << 16)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 2)) != ((ulong)('S') | ((ulong)('H') << 16) | ((ulong)('O') << 32) | ((ulong)('R') << 48)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 6)) != ((ulong)('T') | ((ulong)('-') << 16) | ((ulong)('N') << 32) | ((ulong)('A') << 48)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 10)) != ((ulong)('M') | ((ulong)('E') << 16) | ((ulong)('-') << 32) | ((ulong)('F') << 48)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 14)) != ((ulong)('R') | ((ulong)('A') << 16) | ((ulong)('G') << 32) | ((ulong)('M') << 48)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 18)) != ((ulong)('E') | ((ulong)('N') << 16) | ((ulong)('T') << 32) | ((ulong)('S') << 48)))
                            xsr.UnexpectedTag("SHORT-NAME-FRAGMENTS");
                        xsr.m_nPeekOffset += 22;
                        if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '>')
                            xsr.m_nPeekOffset += 1;
                        else
                            xsr.UnexpectedChainBeforeEnd();
                    }
                }
                xsr.m_nStackIndex--;
                xsr.ScanWhite();
                xsr.m_nStackIndex++;
                xsr.m_asNodeStack[xsr.m_nStackIndex] = "LONG-NAME-1";
                xsr.CheckPeek(13);
                if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '<' &&
                    *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == 'L' &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == ((ulong)('L') | ((ulong)('O') << 16) | ((ulong)('N') << 32) | ((ulong)('G') << 48)) &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 5)) == ((ulong)('-') | ((ulong)('N') << 16) | ((ulong)('A') << 32) | ((ulong)('M') << 48)) &&
                    *((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset + 9)) == ((uint)('E') | ((uint)('-') << 16)) &&
                    *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 11)) == '1' &&
                    xsr.ScanFullTagName(12))
                {
                    xsr.m_nPeekOffset += 12;
                    bool bReadEnd;
                    eResult.m_LONG_NAME_1 = SINGLE_LANGUAGE_LONG_NAME.FromXml_internal(xsr, out bReadEnd);
                    if (bReadEnd)
                    {
                        xsr.CheckPeek(14);
                        if (*((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset)) != ((uint)('<') | ((uint)('/') << 16)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 2)) != ((ulong)('L') | ((ulong)('O') << 16) | ((ulong)('N') << 32) | ((ulong)('G') << 48)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 6)) != ((ulong)('-') | ((ulong)('N') << 16) | ((ulong)('A') << 32) | ((ulong)('M') << 48)) ||
                            *((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset + 10)) != ((uint)('E') | ((uint)('-') << 16)) ||
                            *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 12)) != '1')
                            xsr.UnexpectedTag("LONG-NAME-1");
                        xsr.m_nPeekOffset += 13;
                        if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '>')
                            xsr.m_nPeekOffset += 1;
                        else
                            xsr.UnexpectedChainBeforeEnd();
                    }
                }
                xsr.m_nStackIndex--;
                xsr.ScanWhite();
                xsr.m_nStackIndex++;
                xsr.m_asNodeStack[xsr.m_nStackIndex] = "URL";
                xsr.CheckPeek(5);
                if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '<' &&
                    *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == 'U' &&
                    *((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == ((uint)('U') | ((uint)('R') << 16)) &&
                    *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 3)) == 'L' &&
                    xsr.ScanFullTagName(4))
                {
                    xsr.m_nPeekOffset += 4;
                    bool bReadEnd;
                    eResult.m_URL = URL.FromXml_internal(xsr, out bReadEnd);
                    if (bReadEnd)
                    {
                        xsr.CheckPeek(6);
                        if (*((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset)) != ((uint)('<') | ((uint)('/') << 16)) ||
                            *((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset + 2)) != ((uint)('U') | ((uint)('R') << 16)) ||
                            *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 4)) != 'L')
                            xsr.UnexpectedTag("URL");
                        xsr.m_nPeekOffset += 5;
                        if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '>')
                            xsr.m_nPeekOffset += 1;
                        else
                            xsr.UnexpectedChainBeforeEnd();
                    }
                }
                xsr.m_nStackIndex--;
                xsr.ScanWhite();
                xsr.m_nStackIndex++;
                xsr.m_asNodeStack[xsr.m_nStackIndex] = "TOOL";
                xsr.CheckPeek(6);
                if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '<' &&
                    *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == 'T' &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == ((ulong)('T') | ((ulong)('O') << 16) | ((ulong)('O') << 32) | ((ulong)('L') << 48)) &&
                    xsr.ScanFullTagName(5))
                {
                    xsr.m_nPeekOffset += 5;
                    bool bReadEnd;
                    eResult.m_TOOL = STRING.FromXml_internal(xsr, out bReadEnd);
                    if (bReadEnd)
                    {
                        xsr.CheckPeek(7);
                        if (*((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset)) != ((uint)('<') | ((uint)('/') << 16)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 2)) != ((ulong)('T') | ((ulong)('O') << 16) | ((ulong)('O') << 32) | ((ulong)('L') << 48)))
                            xsr.UnexpectedTag("TOOL");
                        xsr.m_nPeekOffset += 6;
                        if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '>')
                            xsr.m_nPeekOffset += 1;
                        else
                            xsr.UnexpectedChainBeforeEnd();
                    }
                }
                xsr.m_nStackIndex--;
                xsr.ScanWhite();
                xsr.m_nStackIndex++;
                xsr.m_asNodeStack[xsr.m_nStackIndex] = "TOOL-VERSION";
                xsr.CheckPeek(14);
                if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '<' &&
                    *((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == 'T' &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 1)) == ((ulong)('T') | ((ulong)('O') << 16) | ((ulong)('O') << 32) | ((ulong)('L') << 48)) &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 5)) == ((ulong)('-') | ((ulong)('V') << 16) | ((ulong)('E') << 32) | ((ulong)('R') << 48)) &&
                    *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 9)) == ((ulong)('S') | ((ulong)('I') << 16) | ((ulong)('O') << 32) | ((ulong)('N') << 48)) &&
                    xsr.ScanFullTagName(13))
                {
                    xsr.m_nPeekOffset += 13;
                    bool bReadEnd;
                    eResult.m_TOOL_VERSION = STRING.FromXml_internal(xsr, out bReadEnd);
                    if (bReadEnd)
                    {
                        xsr.CheckPeek(15);
                        if (*((uint*)(xsr.m_pPeek + xsr.m_nPeekOffset)) != ((uint)('<') | ((uint)('/') << 16)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 2)) != ((ulong)('T') | ((ulong)('O') << 16) | ((ulong)('O') << 32) | ((ulong)('L') << 48)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 6)) != ((ulong)('-') | ((ulong)('V') << 16) | ((ulong)('E') << 32) | ((ulong)('R') << 48)) ||
                            *((ulong*)(xsr.m_pPeek + xsr.m_nPeekOffset + 10)) != ((ulong)('S') | ((ulong)('I') << 16) | ((ulong)('O') << 32) | ((ulong)('N') << 48)))
                            xsr.UnexpectedTag("TOOL-VERSION");
                        xsr.m_nPeekOffset += 14;
                        if (*((ushort*)(xsr.m_pPeek + xsr.m_nPeekOffset)) == '>')
                            xsr.m_nPeekOffset += 1;
                        else
                            xsr.UnexpectedChainBeforeEnd();
                    }
                }
                xsr.m_nStackIndex--;
                xsr.ScanWhite();
            }
            else xsr.ScanWhite();
            return eResult;
        }
    }
}
