using ValreRex.Xml.Dialects.File_SW_MEM_SIZEType;
namespace ValreRex.MDXLL {
    public class SW_MEM_SIZEType {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;
        public string S {
            get { return m_S; }
            set { m_S = value; }
        }
        public string SI {
            get { return m_SI; }
            set { m_SI = value; }
        }
        public string T {
            get { return m_T; }
            set { m_T = value; }
        }
        public string VIEW {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            ToXmlFill(sbXml, sTag);
            sbXml.Put('\r', '\n');
        }
        unsafe internal void ToXmlFill(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            int rlSB = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 6 + ((m_SI != null) ? m_SI.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_VIEW != null) ? m_VIEW.Length * 8 : 0);
            sbXml.Need((uint)rlSB);
            sbXml.Put('<');
            sbXml.Put(sTag);
            if (m_S != null) {
                sbXml.Put(" S=\"");
                sbXml.PutQuot(m_S);
                sbXml.Put('"');
            }
            if (m_SI != null) {
                sbXml.Put(" SI=\"");
                sbXml.PutQuot(m_SI);
                sbXml.Put('"');
            }
            if (m_T != null) {
                sbXml.Put(" T=\"");
                sbXml.PutQuot(m_T);
                sbXml.Put('"');
            }
            if (m_VIEW != null) {
                sbXml.Put(" VIEW=\"");
                sbXml.PutQuot(m_VIEW);
                sbXml.Put('"');
            }
            sbXml.Put('>');
            if (m_Value != null) {
                sbXml.PutQuot(m_Value);
            }
            sbXml.PutEndTag(sTag);
        }
        public static ValreRex.MDXLL.SW_MEM_SIZEType FromXml(string sXml) {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-MEM-SIZEType", false)) {
                bool bScanEndTag;
                return FromXmlScan(s, out bScanEndTag);
            }
        }
        unsafe internal static ValreRex.MDXLL.SW_MEM_SIZEType FromXmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            ValreRex.MDXLL.SW_MEM_SIZEType q = new ValreRex.MDXLL.SW_MEM_SIZEType();
            bool q_S = false;
            bool q_SI = false;
            bool q_T = false;
            bool q_VIEW = false;
            while (true) {
                s.ScanPass0();
                s.Need(5);
                s.sScan = "S";
                if (s.w[s.i] == 'S' && s.w[s.i + 1] == '=') {
                    s.i += 2;
                    if (q_S) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeat, "S", s.slPass0);
                    }
                    q.m_S = s.Scan_PutQuot();
                    q_S = true;
                }
                else {
                    s.sScan = "SI";
                    if (s.w[s.i] == 'S' && s.w[s.i + 1] == 'I' && s.w[s.i + 2] == '=') {
                        s.i += 3;
                        if (q_SI) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeat, "SI", s.slPass0);
                        }
                        q.m_SI = s.Scan_PutQuot();
                        q_SI = true;
                    }
                    else {
                        s.sScan = "T";
                        if (s.w[s.i] == 'T' && s.w[s.i + 1] == '=') {
                            s.i += 2;
                            if (q_T) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeat, "T", s.slPass0);
                            }
                            q.m_T = s.Scan_PutQuot();
                            q_T = true;
                        }
                        else {
                            s.sScan = "VIEW";
                            if (s.w[s.i] == 'V' && s.w[s.i + 1] == 'I' && s.w[s.i + 2] == 'E' && s.w[s.i + 3] == 'W' && s.w[s.i + 4] == '=') {
                                s.i += 5;
                                if (q_VIEW) {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeat, "VIEW", s.slPass0);
                                }
                                q.m_VIEW = s.Scan_PutQuot();
                                q_VIEW = true;
                            }
                            else if (s.w[s.i] == '>') break;
                            else if (s.w[s.i] == '/' && s.w[s.i + 1] == '>') break;
                            else s.Scan_SkipAttribute();
                        }
                    }
                }
            }
            s.sScan = null;
            bScanEndTag = true;
            if (s.w[s.i] == '>') s.i++;
            else bScanEndTag = s.ScanChkEndTag();
            if (bScanEndTag) {
                string DtTx = s.Scan_AccumString();
                q.m_Value = string.Concat(DtTx, s.putQuotString());
                s.ScanPass0();
            }
            else {
                s.ScanPass0();
            }
            return q;
        }
    }
    public class SW_MEM_TYPEType {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;
        public string S {
            get { return m_S; }
            set { m_S = value; }
        }
        public string SI {
            get { return m_SI; }
            set { m_SI = value; }
        }
        public string T {
            get { return m_T; }
            set { m_T = value; }
        }
        public string VIEW {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            ToXmlFill(sbXml, sTag);
            sbXml.Put('\r', '\n');
        }
        unsafe internal void ToXmlFill(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            int rlSB = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 6 + ((m_SI != null) ? m_SI.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_VIEW != null) ? m_VIEW.Length * 8 : 0);
            sbXml.Need((uint)rlSB);
            sbXml.Put('<');
            sbXml.Put(sTag);
            if (m_S != null) {
                sbXml.Put(" S=\"");
                sbXml.PutQuot(m_S);
                sbXml.Put('"');
            }
            if (m_SI != null) {
                sbXml.Put(" SI=\"");
                sbXml.PutQuot(m_SI);
                sbXml.Put('"');
            }
            if (m_T != null) {
                sbXml.Put(" T=\"");
                sbXml.PutQuot(m_T);
                sbXml.Put('"');
            }
            if (m_VIEW != null) {
                sbXml.Put(" VIEW=\"");
                sbXml.PutQuot(m_VIEW);
                sbXml.Put('"');
            }
            sbXml.Put('>');
            if (m_Value != null) {
                sbXml.PutQuot(m_Value);
            }
            sbXml.PutEndTag(sTag);
        }
        public static ValreRex.MDXLL.SW_MEM_TYPEType FromXml(string sXml) {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-MEM-TYPEType", false)) {
                bool bScanEndTag;
                return FromXmlScan(s, out bScanEndTag);
            }
        }
        unsafe internal static ValreRex.MDXLL.SW_MEM_TYPEType FromXmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            ValreRex.MDXLL.SW_MEM_TYPEType q = new ValreRex.MDXLL.SW_MEM_TYPEType();
            bool q_S = false;
            bool q_SI = false;
            bool q_T = false;
            bool q_VIEW = false;
            while (true) {
                s.ScanPass0();
                s.Need(5);
                s.sScan = "S";
                if (s.w[s.i] == 'S' && s.w[s.i + 1] == '=') {
                    s.i += 2;
                    if (q_S) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeat, "S", s.slPass0);
                    }
                    q.m_S = s.Scan_PutQuot();
                    q_S = true;
                }
                else {
                    s.sScan = "SI";
                    if (s.w[s.i] == 'S' && s.w[s.i + 1] == 'I' && s.w[s.i + 2] == '=') {
                        s.i += 3;
                        if (q_SI) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeat, "SI", s.slPass0);
                        }
                        q.m_SI = s.Scan_PutQuot();
                        q_SI = true;
                    }
                    else {
                        s.sScan = "T";
                        if (s.w[s.i] == 'T' && s.w[s.i + 1] == '=') {
                            s.i += 2;
                            if (q_T) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeat, "T", s.slPass0);
                            }
                            q.m_T = s.Scan_PutQuot();
                            q_T = true;
                        }
                        else {
                            s.sScan = "VIEW";
                            if (s.w[s.i] == 'V' && s.w[s.i + 1] == 'I' && s.w[s.i + 2] == 'E' && s.w[s.i + 3] == 'W' && s.w[s.i + 4] == '=') {
                                s.i += 5;
                                if (q_VIEW) {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeat, "VIEW", s.slPass0);
                                }
                                q.m_VIEW = s.Scan_PutQuot();
                                q_VIEW = true;
                            }
                            else if (s.w[s.i] == '>') break;
                            else if (s.w[s.i] == '/' && s.w[s.i + 1] == '>') break;
                            else s.Scan_SkipAttribute();
                        }
                    }
                }
            }
            s.sScan = null;
            bScanEndTag = true;
            if (s.w[s.i] == '>') s.i++;
            else bScanEndTag = s.ScanChkEndTag();
            if (bScanEndTag) {
                string DtTx = s.Scan_AccumString();
                q.m_Value = string.Concat(DtTx, s.putQuotString());
                s.ScanPass0();
            }
            else {
                s.ScanPass0();
            }
            return q;
        }
    }
}
