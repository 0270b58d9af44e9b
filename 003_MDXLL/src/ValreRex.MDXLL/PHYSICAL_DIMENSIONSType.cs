using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSIONSType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class PHYSICAL_DIMENSIONSType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected List<PHYSICAL_DIMENSIONType> m_PHYSICAL_DIMENSION;
        public string S
        {
            get
            {
                return m_S;
            }
            set
            {
                m_S = value;
            }
        }
        public string SI
        {
            get
            {
                return m_SI;
            }
            set
            {
                m_SI = value;
            }
        }
        public string T
        {
            get
            {
                return m_T;
            }
            set
            {
                m_T = value;
            }
        }
        public string VIEW
        {
            get
            {
                return m_VIEW;
            }
            set
            {
                m_VIEW = value;
            }
        }
        public List<PHYSICAL_DIMENSIONType> PHYSICAL_DIMENSION
        {
            get
            {
                return m_PHYSICAL_DIMENSION;
            }
            set
            {
                m_PHYSICAL_DIMENSION = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int nSLLength = checked((m_S != null) ? m_S.Length : 0);
            int nSILength = checked((m_SI != null) ? m_SI.Length : 0);
            int nTLength = checked((m_T != null) ? m_T.Length : 0);
            int nVIEWLength = checked((m_VIEW != null) ? m_VIEW.Length : 0);
            int nLength = checked(5 + sTag.Length + 5 + nSLLength * 8 + 6 + nSILength * 8 + 5 + nTLength * 8 + 8 + nVIEWLength * 8);
            sbXml.EnsureCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(m_SI);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(m_VIEW);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            sbXml.Append('\r');
            sbXml.Append('\n');
            if (m_PHYSICAL_DIMENSION != null)
            {
                foreach (PHYSICAL_DIMENSIONType item in m_PHYSICAL_DIMENSION)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "PHYSICAL-DIMENSION");
                    }
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        public static PHYSICAL_DIMENSIONSType FromXml(string sXml)
        {
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "PHYSICAL-DIMENSIONSType", false))
            {
                bool bScanEndTag;
                return FromScanner(xmlScanner, out bScanEndTag);
            }
        }
        internal static PHYSICAL_DIMENSIONSType FromScanner(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                PHYSICAL_DIMENSIONSType result = new PHYSICAL_DIMENSIONSType();
                bool bHasS = false;
                bool bHasSI = false;
                bool bHasT = false;
                bool bHasVIEW = false;
                while (true)
                {
                    s.SkipWhiteSpaceScanTmp();
                    s.EnsureBuffer(5);
                    s.m_sScanTmp = "S";
                    if (*(uint*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) == 3997779)
                    {
                        s.m_nScanTmpLength += 2u;
                        if (bHasS)
                        {
                            throw new XmlScanException(Error.XMLLL_DuplAttr, "S", s.m_sName);
                        }
                        result.m_S = s.ReadAttributeString();
                        bHasS = true;
                        continue;
                    }
                    s.m_sScanTmp = "SI";
                    if (*(uint*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) == 4784211 && *(ushort*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 2u) * 2L) == 61)
                    {
                        s.m_nScanTmpLength += 3u;
                        if (bHasSI)
                        {
                            throw new XmlScanException(Error.XMLLL_DuplAttr, "SI", s.m_sName);
                        }
                        result.m_SI = s.ReadAttributeString();
                        bHasSI = true;
                        continue;
                    }
                    s.m_sScanTmp = "T";
                    if (*(uint*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) == 3997780)
                    {
                        s.m_nScanTmpLength += 2u;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.XMLLL_DuplAttr, "T", s.m_sName);
                        }
                        result.m_T = s.ReadAttributeString();
                        bHasT = true;
                        continue;
                    }
                    s.m_sScanTmp = "VIEW";
                    if (*(ushort*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) == 86L && (((*(long*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) - 24488619331354710L) | (*(ushort*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 4u) * 2L) - 61)) == 0L))
                    {
                        s.m_nScanTmpLength += 5u;
                        if (bHasVIEW)
                        {
                            throw new XmlScanException(Error.XMLLL_DuplAttr, "VIEW", s.m_sName);
                        }
                        result.m_VIEW = s.ReadAttributeString();
                        bHasVIEW = true;
                        continue;
                    }
                    else if (*(ushort*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) != 62 && ((*(ushort*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) != 47) || (*(ushort*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 1u) * 2L) != 62)))
                    {
                        s.SkipAttribute();
                        continue;
                    }
                    break;
                }
                s.m_sScanTmp = null;
                bScanEndTag = true;
                if (*(ushort*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) == 62)
                {
                    s.m_nScanTmpLength++;
                }
                else
                {
                    bScanEndTag = s.ScanEndBracket();
                }
                if (bScanEndTag)
                {
                    s.m_nDepth++;
                    s.m_sEndTag[s.m_nDepth] = "PHYSICAL-DIMENSION";
                    while (true)
                    {
                        s.SkipWhiteSpaceScanTmp();
                        s.EnsureBuffer(20);
                        if (*(ushort*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) == 60 && *(ushort*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 1u) * 2L) == 80 && ((*(long*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 1u) * 2L) - 23362805323792464L) | (*(long*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 5u) * 2L) - 21392377407275081L) | (*(long*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 9u) * 2L) - 21673886743789613L) | (*(long*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 13u) * 2L) - 20548029787275333L) | (*(uint*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 17u) * 2L) - 5111887)) == 0L && s.NEquals(19u))
                        {
                            s.m_nScanTmpLength += 19u;
                            if (result.m_PHYSICAL_DIMENSION == null)
                            {
                                result.m_PHYSICAL_DIMENSION = new List<PHYSICAL_DIMENSIONType>();
                            }
                            bool bChildEndTag;
                            result.m_PHYSICAL_DIMENSION.Add(PHYSICAL_DIMENSIONType.FromScanner(s, out bChildEndTag));
                            if (bChildEndTag)
                            {
                                s.EnsureBuffer(21);
                                if (((*(uint*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) - 3080252) | (*(long*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 2u) * 2L) - 23362805323792464L) | (*(long*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 6u) * 2L) - 21392377407275081L) | (*(long*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 10u) * 2L) - 21673886743789613L) | (*(long*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 14u) * 2L) - 20548029787275333L) | (*(uint*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)(s.m_nScanTmpLength + 18u) * 2L) - 5111887u)) != 0L)
                                {
                                    s.ScanErrorEndTag("PHYSICAL-DIMENSION");
                                }
                                s.m_nScanTmpLength += 20u;
                                if (*(ushort*)((long)(void*)s.m_cScanTmpStart + (long)(ulong)s.m_nScanTmpLength * 2L) == 62)
                                {
                                    s.m_nScanTmpLength++;
                                }
                                else
                                {
                                    s.ScanEndBracketError();
                                }
                            }
                            continue;
                        }
                        break;
                    }
                    if (result.m_PHYSICAL_DIMENSION != null)
                    {
                        result.m_PHYSICAL_DIMENSION.TrimExcess();
                    }
                    s.m_nDepth--;
                    s.SkipWhiteSpaceScanTmp();
                }
                else
                {
                    s.SkipWhiteSpaceScanTmp();
                }
                return result;
            }
        }
    }
}
