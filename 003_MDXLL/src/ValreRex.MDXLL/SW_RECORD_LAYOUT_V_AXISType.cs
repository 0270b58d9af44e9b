using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_V_AXISType;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
    public class SW_RECORD_LAYOUT_V_AXISType
    {
        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

        protected string m_Value;

        public string S { get => this.m_S; set => this.m_S = value; }
        public string SI { get => this.m_SI; set => this.m_SI = value; }
        public string T { get => this.m_T; set => this.m_T = value; }
        public string VIEW { get => this.m_VIEW; set => this.m_VIEW = value; }
        public string Value { get => this.m_Value; set => this.m_Value = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.TagToXml(sbXml, sTag);
            sbXml.AddValue('\r', '\n');
        }
        internal void TagToXml(XmlStreamWriter sbXml, string sTag)
        {
            int estimatedAddSize = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 6 + (this.m_SI == null ? 0 : this.m_SI.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_VIEW == null ? 0 : this.m_VIEW.Length * 8);
            sbXml.Ensure((uint)estimatedAddSize);
            sbXml.AddValue('<');
            sbXml.AddValue(sTag);
            if (this.m_S != null)
            {
                sbXml.AddValue(" S=\"");
                sbXml.AddValueAsXml(this.m_S);
                sbXml.AddValue('"');
            }
            if (this.m_SI != null)
            {
                sbXml.AddValue(" SI=\"");
                sbXml.AddValueAsXml(this.m_SI);
                sbXml.AddValue('"');
            }
            if (this.m_T != null)
            {
                sbXml.AddValue(" T=\"");
                sbXml.AddValueAsXml(this.m_T);
                sbXml.AddValue('"');
            }
            if (this.m_VIEW != null)
            {
                sbXml.AddValue(" VIEW=\"");
                sbXml.AddValueAsXml(this.m_VIEW);
                sbXml.AddValue('"');
            }
            sbXml.AddValue('>');
            if (this.m_Value != null)
                sbXml.AddValueAsXml(this.m_Value);
            sbXml.AddEndTag(sTag);
        }

        public static SW_RECORD_LAYOUT_V_AXISType FromXml(string sXml)
        {
            using (XmlScan s = new XmlScan(sXml, "SW-RECORD-LAYOUT-V-AXISType", false))
            {
                bool bScanEndTag;
                return ScanTag(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_RECORD_LAYOUT_V_AXISType ScanTag(XmlScan s, out bool bScanEndTag)
        {
            SW_RECORD_LAYOUT_V_AXISType res = new SW_RECORD_LAYOUT_V_AXISType();
            bool S = false;
            bool SI = false;
            bool T = false;
            bool VIEW = false;
            while (true)
            {
                s.ScanSpaceAndComment();
                s.Ensure(5);
                s.NameC = "S";
                if (s.p[0] == (uint)(83) & s.p[1] == (uint)(61))
                {
                    s.pPos += 2;
                    if (S)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "S", s.sXml);
                    res.m_S = s.ScanValue();
                    S = true;
                    continue;
                }
                s.NameC = "SI";
                if (s.p[0] == (uint)(83) & s.p[1] == (uint)(73) & s.p[2] == (uint)(61))
                {
                    s.pPos += 3;
                    if (SI)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "SI", s.sXml);
                    res.m_SI = s.ScanValue();
                    SI = true;
                    continue;
                }
                s.NameC = "T";
                if (s.p[0] == (uint)(84) & s.p[1] == (uint)(61))
                {
                    s.pPos += 2;
                    if (T)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "T", s.sXml);
                    res.m_T = s.ScanValue();
                    T = true;
                    continue;
                }
                s.NameC = "VIEW";
                if (s.p[0] == (uint)(86) & (s.L00 - 24488619331354710L | (s.p[4] - 61)) == 0)
                {
                    s.pPos += 5;
                    if (VIEW)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "VIEW", s.sXml);
                    res.m_VIEW = s.ScanValue();
                    VIEW = true;
                    continue;
                }
                if (s.p[0] == (uint)(62) || (s.p[0] == (uint)(47) & s.p[1] == (uint)(62)))
                    break;
                s.ScanSkipValue();
            }
            s.NameC = null;
            bScanEndTag = true;
            // scan away the end Tag if we are opened in element tag already
            if (s.p[0] == (uint)(62))
                s.pPos++;
            else
                bScanEndTag = s.ScanEndTag();
            if (bScanEndTag)
            {
                string s1 = s.ScanElement();
                res.m_Value = s1 + s.UnescapedRawValueV();
                s.ScanSpaceAndComment();
            }
            else
            {
                s.ScanSpaceAndComment();
            }
            return res;
        }
    }
    public class SW_RECORD_LAYOUT_V_FIX_VALUEType
    {
        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

        protected string m_Value;

        public string S { get => this.m_S; set => this.m_S = value; }
        public string SI { get => this.m_SI; set => this.m_SI = value; }
        public string T { get => this.m_T; set => this.m_T = value; }
        public string VIEW { get => this.m_VIEW; set => this.m_VIEW = value; }
        public string Value { get => this.m_Value; set => this.m_Value = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.TagToXml(sbXml, sTag);
            sbXml.AddValue('\r', '\n');
        }
        internal void TagToXml(XmlStreamWriter sbXml, string sTag)
        {
            int estimatedAddSize = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 6 + (this.m_SI == null ? 0 : this.m_SI.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_VIEW == null ? 0 : this.m_VIEW.Length * 8);
            sbXml.Ensure((uint)estimatedAddSize);
            sbXml.AddValue('<');
            sbXml.AddValue(sTag);
            if (this.m_S != null)
            {
                sbXml.AddValue(" S=\"");
                sbXml.AddValueAsXml(this.m_S);
                sbXml.AddValue('"');
            }
            if (this.m_SI != null)
            {
                sbXml.AddValue(" SI=\"");
                sbXml.AddValueAsXml(this.m_SI);
                sbXml.AddValue('"');
            }
            if (this.m_T != null)
            {
                sbXml.AddValue(" T=\"");
                sbXml.AddValueAsXml(this.m_T);
                sbXml.AddValue('"');
            }
            if (this.m_VIEW != null)
            {
                sbXml.AddValue(" VIEW=\"");
                sbXml.AddValueAsXml(this.m_VIEW);
                sbXml.AddValue('"');
            }
            sbXml.AddValue('>');
            if (this.m_Value != null)
                sbXml.AddValueAsXml(this.m_Value);
            sbXml.AddEndTag(sTag);
        }

        public static SW_RECORD_LAYOUT_V_FIX_VALUEType FromXml(string sXml)
        {
            using (XmlScan s = new XmlScan(sXml, "SW-RECORD-LAYOUT-V-FIX-VALUEType", false))
            {
                bool bScanEndTag;
                return ScanTag(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_RECORD_LAYOUT_V_FIX_VALUEType ScanTag(XmlScan s, out bool bScanEndTag)
        {
            SW_RECORD_LAYOUT_V_FIX_VALUEType res = new SW_RECORD_LAYOUT_V_FIX_VALUEType();
            bool S = false;
            bool SI = false;
            bool T = false;
            bool VIEW = false;
            while (true)
            {
                s.ScanSpaceAndComment();
                s.Ensure(5);
                s.NameC = "S";
                if (s.p[0] == (uint)(83) & s.p[1] == (uint)(61))
                {
                    s.pPos += 2;
                    if (S)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "S", s.sXml);
                    res.m_S = s.ScanValue();
                    S = true;
                    continue;
                }
                s.NameC = "SI";
                if (s.p[0] == (uint)(83) & s.p[1] == (uint)(73) & s.p[2] == (uint)(61))
                {
                    s.pPos += 3;
                    if (SI)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "SI", s.sXml);
                    res.m_SI = s.ScanValue();
                    SI = true;
                    continue;
                }
                s.NameC = "T";
                if (s.p[0] == (uint)(84) & s.p[1] == (uint)(61))
                {
                    s.pPos += 2;
                    if (T)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "T", s.sXml);
                    res.m_T = s.ScanValue();
                    T = true;
                    continue;
                }
                s.NameC = "VIEW";
                if (s.p[0] == (uint)(86) & (s.L00 - 24488619331354710L | (s.p[4] - 61)) == 0)
                {
                    s.pPos += 5;
                    if (VIEW)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "VIEW", s.sXml);
                    res.m_VIEW = s.ScanValue();
                    VIEW = true;
                    continue;
                }
                if (s.p[0] == (uint)(62) || (s.p[0] == (uint)(47) & s.p[1] == (uint)(62)))
                    break;
                s.ScanSkipValue();
            }
            s.NameC = null;
            bScanEndTag = true;
            // scan away the end Tag if we are opened in element tag already
            if (s.p[0] == (uint)(62))
                s.pPos++;
            else
                bScanEndTag = s.ScanEndTag();
            if (bScanEndTag)
            {
                string s1 = s.ScanElement();
                res.m_Value = s1 + s.UnescapedRawValueV();
                s.ScanSpaceAndComment();
            }
            else
            {
                s.ScanSpaceAndComment();
            }
            return res;
        }
    }
    public class SW_RECORD_LAYOUT_V_INDEXType
    {
        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

        protected string m_Value;

        public string S { get => this.m_S; set => this.m_S = value; }
        public string SI { get => this.m_SI; set => this.m_SI = value; }
        public string T { get => this.m_T; set => this.m_T = value; }
        public string VIEW { get => this.m_VIEW; set => this.m_VIEW = value; }
        public string Value { get => this.m_Value; set => this.m_Value = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.TagToXml(sbXml, sTag);
            sbXml.AddValue('\r', '\n');
        }
        internal void TagToXml(XmlStreamWriter sbXml, string sTag)
        {
            int estimatedAddSize = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 6 + (this.m_SI == null ? 0 : this.m_SI.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_VIEW == null ? 0 : this.m_VIEW.Length * 8);
            sbXml.Ensure((uint)estimatedAddSize);
            sbXml.AddValue('<');
            sbXml.AddValue(sTag);
            if (this.m_S != null)
            {
                sbXml.AddValue(" S=\"");
                sbXml.AddValueAsXml(this.m_S);
                sbXml.AddValue('"');
            }
            if (this.m_SI != null)
            {
                sbXml.AddValue(" SI=\"");
                sbXml.AddValueAsXml(this.m_SI);
                sbXml.AddValue('"');
            }
            if (this.m_T != null)
            {
                sbXml.AddValue(" T=\"");
                sbXml.AddValueAsXml(this.m_T);
                sbXml.AddValue('"');
            }
            if (this.m_VIEW != null)
            {
                sbXml.AddValue(" VIEW=\"");
                sbXml.AddValueAsXml(this.m_VIEW);
                sbXml.AddValue('"');
            }
            sbXml.AddValue('>');
            if (this.m_Value != null)
                sbXml.AddValueAsXml(this.m_Value);
            sbXml.AddEndTag(sTag);
        }

        public static SW_RECORD_LAYOUT_V_INDEXType FromXml(string sXml)
        {
            using (XmlScan s = new XmlScan(sXml, "SW-RECORD-LAYOUT-V-INDEXType", false))
            {
                bool bScanEndTag;
                return ScanTag(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_RECORD_LAYOUT_V_INDEXType ScanTag(XmlScan s, out bool bScanEndTag)
        {
            SW_RECORD_LAYOUT_V_INDEXType res = new SW_RECORD_LAYOUT_V_INDEXType();
            bool S = false;
            bool SI = false;
            bool T = false;
            bool VIEW = false;
            while (true)
            {
                s.ScanSpaceAndComment();
                s.Ensure(5);
                s.NameC = "S";
                if (s.p[0] == (uint)(83) & s.p[1] == (uint)(61))
                {
                    s.pPos += 2;
                    if (S)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "S", s.sXml);
                    res.m_S = s.ScanValue();
                    S = true;
                    continue;
                }
                s.NameC = "SI";
                if (s.p[0] == (uint)(83) & s.p[1] == (uint)(73) & s.p[2] == (uint)(61))
                {
                    s.pPos += 3;
                    if (SI)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "SI", s.sXml);
                    res.m_SI = s.ScanValue();
                    SI = true;
                    continue;
                }
                s.NameC = "T";
                if (s.p[0] == (uint)(84) & s.p[1] == (uint)(61))
                {
                    s.pPos += 2;
                    if (T)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "T", s.sXml);
                    res.m_T = s.ScanValue();
                    T = true;
                    continue;
                }
                s.NameC = "VIEW";
                if (s.p[0] == (uint)(86) & (s.L00 - 24488619331354710L | (s.p[4] - 61)) == 0)
                {
                    s.pPos += 5;
                    if (VIEW)
                        throw new XmlScanException(Error.NamesForEnvelopingMustNotRepeat, "VIEW", s.sXml);
                    res.m_VIEW = s.ScanValue();
                    VIEW = true;
                    continue;
                }
                if (s.p[0] == (uint)(62) || (s.p[0] == (uint)(47) & s.p[1] == (uint)(62)))
                    break;
                s.ScanSkipValue();
            }
            s.NameC = null;
            bScanEndTag = true;
            // scan away the end Tag if we are opened in element tag already
            if (s.p[0] == (uint)(62))
                s.pPos++;
            else
                bScanEndTag = s.ScanEndTag();
            if (bScanEndTag)
            {
                string s1 = s.ScanElement();
                res.m_Value = s1 + s.UnescapedRawValueV();
                s.ScanSpaceAndComment();
            }
            else
            {
                s.ScanSpaceAndComment();
            }
            return res;
        }
    }
}
