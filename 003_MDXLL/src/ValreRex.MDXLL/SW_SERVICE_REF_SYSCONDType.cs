using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_REF_SYSCONDType;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_SERVICE_REF_SYSCONDType
    {
        protected string         m_S;
        protected string         m_SI;
        protected string         m_T;
        protected string         m_VIEW;
        protected SW_SERVICE_REFType         m_SW_SERVICE_REF;
        protected SW_SYSCONDType         m_SW_SYSCOND;
        public  string S { get { return m_S;  } set { m_S = value;  } }
        public  string SI { get { return m_SI;  } set { m_SI = value;  } }
        public  string T { get { return m_T;  } set { m_T = value;  } }
        public  string VIEW { get { return m_VIEW;  } set { m_VIEW = value;  } }
        public  SW_SERVICE_REFType SW_SERVICE_REF { get { return m_SW_SERVICE_REF;  } set { m_SW_SERVICE_REF = value;  } }
        public  SW_SYSCONDType SW_SYSCOND { get { return m_SW_SYSCOND;  } set { m_SW_SYSCOND = value;  } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml2(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            int nLen = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0)
    + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0)
    + 5 + ((m_T != null) ? (m_T.Length * 8) : 0)
    + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0);
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append((char)60);
            sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncode(m_S);
                sbXml.Append((char)34);
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEncode(m_SI);
                sbXml.Append((char)34);
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncode(m_T);
                sbXml.Append((char)34);
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEncode(m_VIEW);
                sbXml.Append((char)34);
            }
            sbXml.Append((char)62, (char)13, (char)10);
            if (m_SW_SERVICE_REF != null)
                m_SW_SERVICE_REF.ToXml(sbXml, "SW-SERVICE-REF");
            if (m_SW_SYSCOND != null)
                m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
            sbXml.Append((char)60, (char)47);
            sbXml.Append(sTag);
            sbXml.Append((char)62);
        }
        public static SW_SERVICE_REF_SYSCONDType FromXml(string sXml)
        {
            using (Scanner s = new Scanner(sXml, "SW-SERVICE-REF-SYSCONDType", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_SERVICE_REF_SYSCONDType FromXml(Scanner s, out bool bScanEndTag)
        {
            SW_SERVICE_REF_SYSCONDType xo = new SW_SERVICE_REF_SYSCONDType();
            bool bS = false, bSI = false, bT = false, bVIEW = false;
            for (;;)
            {
                s.ScanWhitespace();
                s.EnsureLength(5);
                s.Holder = "S";
                if (*(uint*)(s.TextPtr + s.Index * 2) == 3997779 /* "S=" */)
                {
                    s.Index += 2;
                    if (bS) throw new XmlScanException(Error.DuplicateChild, "S", s.Location);
                    xo.m_S = s.GetText();
                    bS = true;
                }
                else
                {
                    s.Holder = "SI";
                    if (*(uint*)(s.TextPtr + s.Index * 2) == 4784211 /* "SI" */ && *(ushort*)(s.TextPtr + (s.Index + 2) * 2) == 61)
                    {
                        s.Index += 3;
                        if (bSI) throw new XmlScanException(Error.DuplicateChild, "SI", s.Location);
                        xo.m_SI = s.GetText();
                        bSI = true;
                    }
                    else
                    {
                        s.Holder = "T";
                        if (*(uint*)(s.TextPtr + s.Index * 2) == 3997780 /* "T=" */)
                        {
                            s.Index += 2;
                            if (bT) throw new XmlScanException(Error.DuplicateChild, "T", s.Location);
                            xo.m_T = s.GetText();
                            bT = true;
                        }
                        else
                        {
                            s.Holder = "VIEW";
                            if (*(ushort*)(s.TextPtr + s.Index * 2) == 86 /* "V" */ && *(long*)(s.TextPtr + s.Index * 2) == 24488619331354710 /* "VIEW" */ && *(ushort*)(s.TextPtr + (s.Index + 4) * 2) == 61)
                            {
                                s.Index += 5;
                                if (bVIEW) throw new XmlScanException(Error.DuplicateChild, "VIEW", s.Location);
                                xo.m_VIEW = s.GetText();
                                bVIEW = true;
                            }
                            else if ((*(ushort*)(s.TextPtr + s.Index * 2) == 62 /* ">" */) || (*(ushort*)(s.TextPtr + s.Index * 2) == 47 /* "/" */ && *(ushort*)(s.TextPtr + (s.Index + 1) * 2) == 62))
                                break;
                            else s.ScanAttribute();
                        }
                    }
                }
            }
            s.Holder = null;
            bScanEndTag = true;
            if (*(ushort*)(s.TextPtr + s.Index * 2) == 62 /* ">" */)
                ++s.Index;
            else
                bScanEndTag = s.ScanEndTag();
            if (bScanEndTag)
            {
                s.ScanWhitespace();
                ++s.Level;
                s.Levels[s.Level] = "SW-SERVICE-REF";
                s.EnsureLength(16);
                if (*(ushort*)(s.TextPtr + s.Index * 2) == 60 /* "<" */ && *(ushort*)(s.TextPtr + (s.Index + 5) * 2) == 69 &&
                    *(long*)(s.TextPtr + (s.Index + 1) * 2) == 23362616346214483 &&
                    *(long*)(s.TextPtr + (s.Index + 5) * 2) == 20548042672439365 &&
                    *(long*)(s.TextPtr + (s.Index + 9) * 2) == 23081141368324163 &&
                    *(uint*)(s.TextPtr + (s.Index + 13) * 2) == 4587589 && s.HasWhitespace(15))
                {
                    s.Index += 15;
                    bool bX;
                    xo.m_SW_SERVICE_REF = SW_SERVICE_REFType.FromXml(s, out bX);
                    if (bX)
                    {
                        s.EnsureLength(17);
                        if ((*(uint*)(s.TextPtr + s.Index * 2) != 3080252 || *(long*)(s.TextPtr + (s.Index + 2) * 2) != 23362616346214483 ||
                            *(long*)(s.TextPtr + (s.Index + 6) * 2) != 20548042672439365 ||
                            *(long*)(s.TextPtr + (s.Index + 10) * 2) != 23081141368324163 || *(uint*)(s.TextPtr + (s.Index + 14) * 2) != 4587589))
                            s.ScanUnrecognizedEndTag("SW-SERVICE-REF");
                        s.Index += 16;
                        if (*(ushort*)(s.TextPtr + s.Index * 2) == 62 /* ">" */)
                            ++s.Index;
                        else
                            s.ScanEndTag2();
                    }
                }
                else
                    throw new XmlScanException(Error.ExpectingBegin, "SW-SERVICE-REF", s.Location);
                --s.Level;
                s.ScanWhitespace();
                ++s.Level;
                s.Levels[s.Level] = "SW-SYSCOND";
                s.EnsureLength(12);
                if (*(ushort*)(s.TextPtr + s.Index * 2) == 60 /* "<" */ && *(ushort*)(s.TextPtr + (s.Index + 5) * 2) == 89 &&
                    *(long*)(s.TextPtr + (s.Index + 1) * 2) == 23362616346214483 &&
                    *(long*)(s.TextPtr + (s.Index + 5) * 2) == 22236810928390233 &&
                    *(uint*)(s.TextPtr + (s.Index + 9) * 2) == 4456526 && s.HasWhitespace(11))
                {
                    s.Index += 11;
                    bool bX;
                    xo.m_SW_SYSCOND = SW_SYSCONDType.FromXml(s, out bX);
                    if (bX)
                    {
                        s.EnsureLength(13);
                        if ((*(uint*)(s.TextPtr + s.Index * 2) != 3080252 || *(long*)(s.TextPtr + (s.Index + 2) * 2) != 23362616346214483 ||
                            *(long*)(s.TextPtr + (s.Index + 6) * 2) != 22236810928390233 || *(uint*)(s.TextPtr + (s.Index + 10) * 2) != 4456526))
                            s.ScanUnrecognizedEndTag("SW-SYSCOND");
                        s.Index += 12;
                        if (*(ushort*)(s.TextPtr + s.Index * 2) == 62 /* ">" */)
                            ++s.Index;
                        else
                            s.ScanEndTag2();
                    }
                }
                --s.Level;
                s.ScanWhitespace();
            }
            else
                s.ScanWhitespace();
            return xo;
        }
    }
}
