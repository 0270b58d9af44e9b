using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNIT_GROUPSType;
using System.Collections.Generic;
using System.Text;
using Encoding = System.Text.Encoding;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class UNIT_GROUPSType
    {
        #region Attributes

        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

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

        #endregion	

        #region Children

        protected List<UNIT_GROUPType> m_UNIT_GROUP = null;

        public List<UNIT_GROUPType> UNIT_GROUP
        {
            get { return m_UNIT_GROUP; }
            set { m_UNIT_GROUP = value; }
        }

        #endregion	

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            if (Database.Hint)
            {
                Database.Hint = false;
                Hint.ComputeHints(sbXml.Encoding);
            }
            cp(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void cp(XmlStreamWriter sbXml, string sTag)
        {
            int iDataSize = 6 + sTag.Length + 7 + (m_S != null ? m_S.Length * sbXml.shL : 0) + 7 + (m_SI != null ? m_SI.Length * sbXml.shL : 0) + 7 + (m_T != null ? m_T.Length * sbXml.shL : 0) + 9 + (m_VIEW != null ? m_VIEW.Length * sbXml.shL : 0);
            sbXml.AppendData(iDataSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendWithEncoding(m_S);
                sbXml.Append('\u0022');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendWithEncoding(m_SI);
                sbXml.Append('\u0022');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendWithEncoding(m_T);
                sbXml.Append('\u0022');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendWithEncoding(m_VIEW);
                sbXml.Append('\u0022');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_UNIT_GROUP != null)
            {
                foreach (UNIT_GROUPType item in m_UNIT_GROUP)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "UNIT-GROUP");
                    }
                }
            }
            sbXml.Append("</", sTag, '>');
        }

        public static UNIT_GROUPSType FromXml(string sXml)
        {
            if (Database.Hint)
            {
                Database.Hint = false;
                Hint.ComputeHints(Encoding.UTF8);
            }
            using (XmlScan s = new XmlScan(sXml, "UNIT-GROUPSType", false))
            {
                bool bScanEndTag;
                return cq(s, out bScanEndTag);
            }
        }

        internal static UNIT_GROUPSType cq(XmlScan s, out bool bScanEndTag)
        {
            UNIT_GROUPSType o = new UNIT_GROUPSType();

            bool S = false;
            bool SI = false;
            bool T = false;
            bool VIEW = false;
            while (true)
            {
                s.SkipWhiteSpace();

                s.DataSize(6);

                s.m_sCurAttrName = "S";
                if (s.Check("S="))
                {
                    if (S == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "S", s.GetDebugString());
                    }

                    o.m_S = s.ReadAttrValue("S");
                    S = true;
                    continue;
                }
                s.m_sCurAttrName = "SI";
                if (s.Check("SI="))
                {
                    if (SI == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "SI", s.GetDebugString());
                    }

                    o.m_SI = s.ReadAttrValue("SI");
                    SI = true;
                    continue;
                }
                s.m_sCurAttrName = "T";
                if (s.Check("T="))
                {
                    if (T == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "T", s.GetDebugString());
                    }

                    o.m_T = s.ReadAttrValue("T");
                    T = true;
                    continue;
                }
                s.m_sCurAttrName = "VIEW";
                if (s.Check("VIEW="))
                {
                    if (VIEW == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "VIEW", s.GetDebugString());
                    }

                    o.m_VIEW = s.ReadAttrValue("VIEW");
                    VIEW = true;
                    continue;
                }
                if (s.Check('>') || s.Check("/>")) break;

                if (!s.SkipUnknownAttribute()) break;
            }
            s.m_sCurAttrName = null;

            bScanEndTag = true;
            if (s.Check('>'))
            {
                s.m_ptr += 1;
            }
            else
            {
                bScanEndTag = s.ScanEndOrSkipUknownAttribute();
            }
            if (bScanEndTag)
            {
                s.m_Lvl += 1;
                s.m_Tag[s.m_Lvl] = "UNIT-GROUP";
                while (true)
                {
                    s.SkipWhiteSpace();

                    s.DataSize(12);

                    if (s.Check("<UNIT-GROUP>") && s.m_Lvl < s.m_Tag.Length)
                    {
                        s.m_ptr += 12;

                        if (o.m_UNIT_GROUP == null)
                        {
                            o.m_UNIT_GROUP = new List<UNIT_GROUPType>(1);
                        }
                        bool bScanEndTag2;
                        o.m_UNIT_GROUP.Add(UNIT_GROUPType.co(s, out bScanEndTag2));
                        if (bScanEndTag2)
                        {
                            s.DataSize(13);
                            if (!s.Check("</UNIT-GROUP>")) s.Expected("UNIT-GROUP");

                            s.m_ptr += 13;
                            if (s.Check('>'))
                            {
                                s.m_ptr += 1;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                        continue;
                    }
                    break;
                }
                if (o.m_UNIT_GROUP != null)
                {
                    o.m_UNIT_GROUP.TrimExcess();
                }

                s.m_Lvl -= 1;
                s.SkipWhiteSpace();

            }
            else
            {
                s.SkipWhiteSpace();

            }
            return o;
        }
    }

    public class DISPLAY_NAMEType
    {
        #region Attributes

        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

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

        #endregion	

        #region Text

        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set
            {
                m_Value = value;
            }
        }

        #endregion	

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            if (Database.Hint)
            {
                Database.Hint = false;
                Hint.ComputeHints(sbXml.Encoding);
            }
            cr(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void cr(XmlStreamWriter sbXml, string sTag)
        {
            int iDataSize = 6 + sTag.Length + 7 + (m_S != null ? m_S.Length * sbXml.shL : 0) + 7 + (m_SI != null ? m_SI.Length * sbXml.shL : 0) + 7 + (m_T != null ? m_T.Length * sbXml.shL : 0) + 9 + (m_VIEW != null ? m_VIEW.Length * sbXml.shL : 0);
            sbXml.AppendData(iDataSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendWithEncoding(m_S);
                sbXml.Append('\u0022');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendWithEncoding(m_SI);
                sbXml.Append('\u0022');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendWithEncoding(m_T);
                sbXml.Append('\u0022');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendWithEncoding(m_VIEW);
                sbXml.Append('\u0022');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendWithEncoding(m_Value);
            }
            sbXml.Append("</", sTag, '>');
        }

        public static DISPLAY_NAMEType FromXml(string sXml)
        {
            if (Database.Hint)
            {
                Database.Hint = false;
                Hint.ComputeHints(Encoding.UTF8);
            }
            using (XmlScan s = new XmlScan(sXml, "DISPLAY-NAMEType", false))
            {
                bool bScanEndTag;
                return cs(s, out bScanEndTag);
            }
        }

        internal static DISPLAY_NAMEType cs(XmlScan s, out bool bScanEndTag)
        {
            DISPLAY_NAMEType o = new DISPLAY_NAMEType();

            bool S = false;
            bool SI = false;
            bool T = false;
            bool VIEW = false;
            while (true)
            {
                s.SkipWhiteSpace();

                s.DataSize(6);

                s.m_sCurAttrName = "S";
                if (s.Check("S="))
                {
                    if (S == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "S", s.GetDebugString());
                    }

                    o.m_S = s.ReadAttrValue("S");
                    S = true;
                    continue;
                }
                s.m_sCurAttrName = "SI";
                if (s.Check("SI="))
                {
                    if (SI == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "SI", s.GetDebugString());
                    }

                    o.m_SI = s.ReadAttrValue("SI");
                    SI = true;
                    continue;
                }
                s.m_sCurAttrName = "T";
                if (s.Check("T="))
                {
                    if (T == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "T", s.GetDebugString());
                    }

                    o.m_T = s.ReadAttrValue("T");
                    T = true;
                    continue;
                }
                s.m_sCurAttrName = "VIEW";
                if (s.Check("VIEW="))
                {
                    if (VIEW == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "VIEW", s.GetDebugString());
                    }

                    o.m_VIEW = s.ReadAttrValue("VIEW");
                    VIEW = true;
                    continue;
                }
                if (s.Check('>') || s.Check("/>")) break;

                if (!s.SkipUnknownAttribute()) break;
            }
            s.m_sCurAttrName = null;

            bScanEndTag = true;
            if (s.Check('>'))
            {
                s.m_ptr += 1;
            }
            else
            {
                bScanEndTag = s.ScanEndOrSkipUknownAttribute();
            }
            if (bScanEndTag)
            {
                string sTmpValue = s.ScanTextToString();
                o.m_Value = sTmpValue + s.ScanTextToEnd();

                s.SkipWhiteSpace();

            }
            else
            {
                s.SkipWhiteSpace();

            }
            return o;
        }
    }

    public class FACTOR_SI_TO_UNITType
    {
        #region Attributes

        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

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

        #endregion	

        #region Text

        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set
            {
                m_Value = value;
            }
        }

        #endregion	

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            if (Database.Hint)
            {
                Database.Hint = false;
                Hint.ComputeHints(sbXml.Encoding);
            }
            ct(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ct(XmlStreamWriter sbXml, string sTag)
        {
            int iDataSize = 6 + sTag.Length + 7 + (m_S != null ? m_S.Length * sbXml.shL : 0) + 7 + (m_SI != null ? m_SI.Length * sbXml.shL : 0) + 7 + (m_T != null ? m_T.Length * sbXml.shL : 0) + 9 + (m_VIEW != null ? m_VIEW.Length * sbXml.shL : 0);
            sbXml.AppendData(iDataSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendWithEncoding(m_S);
                sbXml.Append('\u0022');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendWithEncoding(m_SI);
                sbXml.Append('\u0022');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendWithEncoding(m_T);
                sbXml.Append('\u0022');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendWithEncoding(m_VIEW);
                sbXml.Append('\u0022');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendWithEncoding(m_Value);
            }
            sbXml.Append("</", sTag, '>');
        }

        public static FACTOR_SI_TO_UNITType FromXml(string sXml)
        {
            if (Database.Hint)
            {
                Database.Hint = false;
                Hint.ComputeHints(Encoding.UTF8);
            }
            using (XmlScan s = new XmlScan(sXml, "FACTOR-SI-TO-UNITType", false))
            {
                bool bScanEndTag;
                return cu(s, out bScanEndTag);
            }
        }

        internal static FACTOR_SI_TO_UNITType cu(XmlScan s, out bool bScanEndTag)
        {
            FACTOR_SI_TO_UNITType o = new FACTOR_SI_TO_UNITType();

            bool S = false;
            bool SI = false;
            bool T = false;
            bool VIEW = false;
            while (true)
            {
                s.SkipWhiteSpace();

                s.DataSize(6);

                s.m_sCurAttrName = "S";
                if (s.Check("S="))
                {
                    if (S == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "S", s.GetDebugString());
                    }

                    o.m_S = s.ReadAttrValue("S");
                    S = true;
                    continue;
                }
                s.m_sCurAttrName = "SI";
                if (s.Check("SI="))
                {
                    if (SI == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "SI", s.GetDebugString());
                    }

                    o.m_SI = s.ReadAttrValue("SI");
                    SI = true;
                    continue;
                }
                s.m_sCurAttrName = "T";
                if (s.Check("T="))
                {
                    if (T == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "T", s.GetDebugString());
                    }

                    o.m_T = s.ReadAttrValue("T");
                    T = true;
                    continue;
                }
                s.m_sCurAttrName = "VIEW";
                if (s.Check("VIEW="))
                {
                    if (VIEW == true)
                    {
                        throw new XmlScanException(Error.AttributeExists, "VIEW", s.GetDebugString());
                    }

                    o.m_VIEW = s.ReadAttrValue("VIEW");
                    VIEW = true;
                    continue;
                }
                if (s.Check('>') || s.Check("/>")) break;

                if (!s.SkipUnknownAttribute()) break;
            }
            s.m_sCurAttrName = null;

            bScanEndTag = true;
            if (s.Check('>'))
            {
                s.m_ptr += 1;
            }
            else
            {
                bScanEndTag = s.ScanEndOrSkipUknownAttribute();
            }
            if (bScanEndTag)
            {
                string sTmpValue = s.ScanTextToString();
                o.m_Value = sTmpValue + s.ScanTextToEnd();

                s.SkipWhiteSpace();

            }
            else
            {
                s.SkipWhiteSpace();

            }
            return o;
        }
    }
}
