using XmlScannerLL = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_INTERFACE_EXPORT_SCOPEType;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
    public class SW_INTERFACE_EXPORT_SCOPEType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected object m_Choice;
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
        public object Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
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
            SW_INTERFACE_EXPORT_LEVELType SW_INTERFACE_EXPORT_LEVEL = this.Choice as SW_INTERFACE_EXPORT_LEVELType;
            if (SW_INTERFACE_EXPORT_LEVEL != null)
            {
                SW_INTERFACE_EXPORT_LEVEL.ToXml(sbXml, "SW-INTERFACE-EXPORT-LEVEL");
            }
            SW_FEATURE_REFSType SW_FEATURE_REFS = this.Choice as SW_FEATURE_REFSType;
            if (SW_FEATURE_REFS != null)
            {
                SW_FEATURE_REFS.ToXml(sbXml, "SW-FEATURE-REFS");
            }
            sbXml.CloseTag(sTag);
        }

        public static SW_INTERFACE_EXPORT_SCOPEType FromXml(string sXml)
        {
            AccessGuard.Check();
            using (XmlScannerLL s = new XmlScannerLL(sXml, "SW-INTERFACE-EXPORT-SCOPEType", false))
            {
                bool bScanEndTag;
                return SW_INTERFACE_EXPORT_SCOPEType.FromXml2(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_INTERFACE_EXPORT_SCOPEType FromXml2(XmlScannerLL s, out bool bScanEndTag)
        {
            SW_INTERFACE_EXPORT_SCOPEType obj = new SW_INTERFACE_EXPORT_SCOPEType();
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
                s.SkipSpace();
                object SW_INTERFACE_EXPORT_LEVEL = null;
                s.TagList++;
                s.Named[s.TagList] = "SW-INTERFACE-EXPORT-LEVEL";
                s.Require(27);
                p = (char*)s.P + s.I;
                if (p[0] == '<' && p[4] == 'I' &&
                    (*(long*)(p + 1) - 20547866579107923L |
                    *(long*)(p + 5) - 23081244448522318L |
                    *(long*)(p + 9) - 19422061160104006L |
                    *(long*)(p + 13) - 22518376098496557L |
                    *(long*)(p + 17) - 12666734734606415L |
                    *(long*)(p + 21) - 19422142764744780L |
                    (long)(uint)(p[25] - 'L')) == 0L &&
                    s.Has(26u))
                {
                    s.I += 26;
                    if (SW_INTERFACE_EXPORT_LEVEL != null) throw new XmlScanException(Error.EXCESS_ELEM, "SW-INTERFACE-EXPORT-LEVEL", s.LA);
                    bool bChildEndTag;
                    SW_INTERFACE_EXPORT_LEVEL = SW_INTERFACE_EXPORT_LEVELType.FromXml2(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Require(28);
                        p = (char*)s.P + s.I;
                        if (((long)(*(uint*)p - 3080252u) |
                            *(long*)(p + 2) - 20547866579107923L |
                            *(long*)(p + 6) - 23081244448522318L |
                            *(long*)(p + 10) - 19422061160104006L |
                            *(long*)(p + 14) - 22518376098496557L |
                            *(long*)(p + 18) - 12666734734606415L |
                            *(long*)(p + 22) - 19422142764744780L |
                            (long)(uint)(p[26] - 'L')) != 0L)
                        {
                            s.ScanEndTag("SW-INTERFACE-EXPORT-LEVEL");
                        }
                        s.I += 27;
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
                s.TagList--;
                s.TagList++;
                s.Named[s.TagList] = "SW-FEATURE-REFS";
                s.Require(17);
                p = (char*)s.P + s.I;
                if (p[0] == '<' && p[4] == 'F' &&
                    (*(long*)(p + 1) - 19703441648975955L |
                    *(long*)(p + 5) - 23925733801918533L |
                    *(long*)(p + 9) - 23081141368324178L |
                    (long)(*(uint*)(p + 13) - 4587589u) |
                    (long)(uint)(p[15] - 'S')) == 0L &&
                    s.Has(16u))
                {
                    s.I += 16;
                    if (SW_INTERFACE_EXPORT_LEVEL != null) throw new XmlScanException(Error.EXCESS_ELEM, "SW-FEATURE-REFS", s.LA);
                    bool bChildEndTag;
                    SW_INTERFACE_EXPORT_LEVEL = SW_FEATURE_REFSType.FromXml2(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Require(18);
                        p = (char*)s.P + s.I;
                        if (((long)(*(uint*)p - 3080252u) |
                            *(long*)(p + 2) - 19703441648975955L |
                            *(long*)(p + 6) - 23925733801918533L |
                            *(long*)(p + 10) - 23081141368324178L |
                            (long)(*(uint*)(p + 14) - 4587589u) |
                            (long)(uint)(p[16] - 'S')) != 0L)
                        {
                            s.ScanEndTag("SW-FEATURE-REFS");
                        }
                        s.I += 17;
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
                s.TagList--;
                if (SW_INTERFACE_EXPORT_LEVEL == null)
                {
                    throw new XmlScanException(Error.MISS_ELEM, "SW-INTERFACE-EXPORT-SCOPEType", s.LA);
                }
                obj.m_Choice = SW_INTERFACE_EXPORT_LEVEL;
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
