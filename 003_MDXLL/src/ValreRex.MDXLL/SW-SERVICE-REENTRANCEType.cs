using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_REENTRANCEType;
namespace ValreRex.MDXLL {
    using ValreRex.Xml.Helper;

    public class SW_SERVICE_REENTRANCEType {
        protected string m_S = null;
        public string S {
            get {
                return m_S;
            }
            set {
                m_S = value;
            }
        }


        protected string m_SI = null;
        public string SI {
            get {
                return m_SI;
            }
            set {
                m_SI = value;
            }
        }


        protected string m_T = null;
        public string T {
            get {
                return m_T;
            }
            set {
                m_T = value;
            }
        }


        protected string m_VIEW = null;
        public string VIEW {
            get {
                return m_VIEW;
            }
            set {
                m_VIEW = value;
            }
        }


        protected string m_Value = null;
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            un(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void un(XmlStreamWriter sbXml, string sTag) {
            // 5 chars "<" ">" "\r" "\n" "/"
            int iFixOverhead = 5 +
                sTag.Length +
                5 + (m_S != null ? (m_S.Length * 8) : 0) +
                6 + (m_SI != null ? (m_SI.Length * 8) : 0) +
                5 + (m_T != null ? (m_T.Length * 8) : 0) +
                8 + (m_VIEW != null ? (m_VIEW.Length * 8) : 0);
            sbXml.Prepare((uint)iFixOverhead);

            sbXml.Write('<');
            sbXml.Write(sTag);
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_SI != null) {
                sbXml.Write(" SI=\"");
                sbXml.WriteEscaped(m_SI);
                sbXml.Write('"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_VIEW != null) {
                sbXml.Write(" VIEW=\"");
                sbXml.WriteEscaped(m_VIEW);
                sbXml.Write('"');
            }
            sbXml.Write('>'); // next is Value
            if (m_Value != null) {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        // utility static method to create an instance of this class from an xml.
        // This impl of FromXml can only handle top-level xml with one single root tag(element).
        // If there are more root elements and you need them, use this given
        // FromXml code as an example to create your own deserializer.
        public static SW_SERVICE_REENTRANCEType FromXml(string sXml) {
            using (XmlScanner s = new XmlScanner(sXml, "SW-SERVICE-REENTRANCEType", false)) {
                return uo(s, out _);
            }
        }

        internal static unsafe SW_SERVICE_REENTRANCEType uo(XmlScanner s, out bool bScanEndTag) {
            SW_SERVICE_REENTRANCEType inst = new SW_SERVICE_REENTRANCEType();

            bool f_S = false;
            bool f_SI = false;
            bool f_T = false;
            bool f_VIEW = false;

            while (true) {
                s.WS();

                s.Prepare(5);
                s.sc = "S";
                if (s.pBuf[s.iPos] == 'S' && s.pBuf[s.iPos + 1] == '=') {
                    s.iPos += 2;

                    if (f_S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.row);

                    inst.m_S = s.Attribvalue();
                    f_S = true;
                    continue;
                }

                s.sc = "SI";
                if (s.pBuf[s.iPos] == 'S' && s.pBuf[s.iPos + 1] == 'I' && s.pBuf[s.iPos + 2] == '=') {
                    s.iPos += 3;

                    if (f_SI) throw new XmlScanException(Error.DuplicateAttribute, "SI", s.row);

                    inst.m_SI = s.Attribvalue();
                    f_SI = true;
                    continue;
                }

                s.sc = "T";
                if (s.pBuf[s.iPos] == 'T' && s.pBuf[s.iPos + 1] == '=') {
                    s.iPos += 2;

                    if (f_T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.row);

                    inst.m_T = s.Attribvalue();
                    f_T = true;
                    continue;
                }

                s.sc = "VIEW";
                if (s.pBuf[s.iPos] == 'V' && s.pBuf[s.iPos + 1] == 'I' && s.pBuf[s.iPos + 2] == 'E' && s.pBuf[s.iPos + 3] == 'W' && s.pBuf[s.iPos + 4] == '=') {
                    s.iPos += 5;

                    if (f_VIEW) throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.row);

                    inst.m_VIEW = s.Attribvalue();
                    f_VIEW = true;
                    continue;
                }

                if (s.pBuf[s.iPos] == '>' || (s.pBuf[s.iPos] == '/' && s.pBuf[s.iPos + 1] == '>')) break;

                s.SkipAttribvalue();
            }
            s.sc = null;

            if (s.pBuf[s.iPos] == '>') {
                s.iPos++;
                bScanEndTag = true;
            }
            else {
                bScanEndTag = s.SelfEnclosingTagHandling();
            }

            if (bScanEndTag) {
                string s1 = s.GetString();
                inst.m_Value = s1 + s.Unescape();
                s.WS();
            }
            else {
                s.WS();
            }

            return inst;
        }
    }
}
