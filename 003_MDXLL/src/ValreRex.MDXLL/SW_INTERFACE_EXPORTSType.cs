using XmlScannerLL = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_INTERFACE_EXPORTSType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
    public class SW_INTERFACE_EXPORTSType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected List<SW_INTERFACE_EXPORTType> m_SW_INTERFACE_EXPORT;
        public string S
        {
            get { return m_S; }
            set { m_S = value; }
        }
        public string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }
        public string T
        {
            get { return m_T; }
            set { m_T = value; }
        }
        public string VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
        public List<SW_INTERFACE_EXPORTType> SW_INTERFACE_EXPORT
        {
            get { return m_SW_INTERFACE_EXPORT; }
            set { m_SW_INTERFACE_EXPORT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AccessGuard.Check();
            this.ToXml2(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            uint iCapacity = (uint)(5 + sTag.Length + 5 + // '<sTag>'
                (m_S != null ? m_S.Length * 8 : 0) + 6 +
                (m_SI != null ? m_SI.Length * 8 : 0) + 5 +
                (m_T != null ? m_T.Length * 8 : 0) + 8 +
                (m_VIEW != null ? m_VIEW.Length * 8 : 0));
            sbXml.Require(iCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlToken(m_S);
                sbXml.Write('"');
            }
            if (m_SI != null)
            {
                sbXml.Write(" SI=\"");
                sbXml.WriteXmlToken(m_SI);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlToken(m_T);
                sbXml.Write('"');
            }
            if (m_VIEW != null)
            {
                sbXml.Write(" VIEW=\"");
                sbXml.WriteXmlToken(m_VIEW);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
            if (m_SW_INTERFACE_EXPORT != null)
            {
                foreach (SW_INTERFACE_EXPORTType temp in m_SW_INTERFACE_EXPORT)
                {
                    if (temp != null)
                    {
                        temp.ToXml(sbXml, "SW-INTERFACE-EXPORT");
                    }
                }
            }
            sbXml.CloseTag(sTag);
        }

        public static SW_INTERFACE_EXPORTSType FromXml(string sXml)
        {
            AccessGuard.Check();
            using (XmlScannerLL s = new XmlScannerLL(sXml, "SW-INTERFACE-EXPORTSType", false))
            {
                bool bScanEndTag;
                return SW_INTERFACE_EXPORTSType.FromXml2(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_INTERFACE_EXPORTSType FromXml2(XmlScannerLL s, out bool bScanEndTag)
        {
            SW_INTERFACE_EXPORTSType obj = new SW_INTERFACE_EXPORTSType();
            bool b_S = false;
            bool b_SI = false;
            bool b_T = false;
            bool b_VIEW = false;
            char* p;
            while (true)
            {
                s.SkipSpace();
                s.Require(5);
                p = (char*)s.P + s.I;
                s.X = "S";
                if (*(uint*)p == 3997779u)
                {
                    s.I += 2;
                    if (b_S)
                    {
                        throw new XmlScanException(Error.EXCESS_ATTR, "S", s.LA);
                    }
                    obj.m_S = s.GetValue();
                    b_S = true;
                    continue;
                }
                s.X = "SI";
                if (*(uint*)p == 4784211u && p[2] == '=')
                {
                    s.I += 3;
                    if (b_SI)
                    {
                        throw new XmlScanException(Error.EXCESS_ATTR, "SI", s.LA);
                    }
                    obj.m_SI = s.GetValue();
                    b_SI = true;
                    continue;
                }
                s.X = "T";
                if (*(uint*)p == 3997780u)
                {
                    s.I += 2;
                    if (b_T)
                    {
                        throw new XmlScanException(Error.EXCESS_ATTR, "T", s.LA);
                    }
                    obj.m_T = s.GetValue();
                    b_T = true;
                    continue;
                }
                s.X = "VIEW";
                if (p[0] == 'V' &&
                    *(long*)p == 24488619331354710L &&
                    p[4] == '=')
                {
                    s.I += 5;
                    if (b_VIEW)
                    {
                        throw new XmlScanException(Error.EXCESS_ATTR, "VIEW", s.LA);
                    }
                    obj.m_VIEW = s.GetValue();
                    b_VIEW = true;
                    continue;
                }
                if (p[0] == '>' ||
                    p[0] == '/' && p[1] == '>')
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.X = null;
            bScanEndTag = true;
            p = (char*)s.P + s.I;
            if (p[0] == '>')
            {
                s.I++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                s.TagList++;
                s.Named[s.TagList] = "SW-INTERFACE-EXPORT";
                while (true)
                {
                    s.SkipSpace();
                    s.Require(21);
                    p = (char*)s.P + s.I;
                    if (p[0] != '<' || p[1] != 'S' ||
                        (*(long*)(p + 1) - 20547866579107923L |
                        *(long*)(p + 5) - 23081244448522318L |
                        *(long*)(p + 9) - 19422061160104006L |
                        *(long*)(p + 13) - 22518376098496557L |
                        (long)(*(uint*)(p + 17) - 5374031u) |
                        (long)(uint)(p[19] - 'T')) != 0L ||
                        !s.Has(20u))
                    {
                        break;
                    }
                    s.I += 20;
                    if (obj.m_SW_INTERFACE_EXPORT == null) obj.m_SW_INTERFACE_EXPORT = new List<SW_INTERFACE_EXPORTType>();
                    bool bChildEndTag;
                    obj.m_SW_INTERFACE_EXPORT.Add(SW_INTERFACE_EXPORTType.FromXml2(s, out bChildEndTag));
                    if (bChildEndTag)
                    {
                        s.Require(22);
                        p = (char*)s.P + s.I;
                        if (((long)(*(uint*)p - 3080252u) |
                            *(long*)(p + 2) - 20547866579107923L |
                            *(long*)(p + 6) - 23081244448522318L |
                            *(long*)(p + 10) - 19422061160104006L |
                            *(long*)(p + 14) - 22518376098496557L |
                            (long)(*(uint*)(p + 18) - 5374031u) |
                            (long)(uint)(p[20] - 'T')) != 0L)
                        {
                            s.ScanEndTag("SW-INTERFACE-EXPORT");
                        }
                        s.I += 21;
                        p = (char*)s.P + s.I;
                        if (p[0] == '>')
                        {
                            s.I++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                if (obj.m_SW_INTERFACE_EXPORT != null)
                {
                    obj.m_SW_INTERFACE_EXPORT.TrimExcess();
                }
                s.TagList--;
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return obj;
        }
    }
}
