using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
    public class SW_GENERIC_AXIS_PARAM_TYPESType {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected List<SW_GENERIC_AXIS_PARAM_TYPEType> m_SW_GENERIC_AXIS_PARAM_TYPE;
        public string S {
            get {
                return this.m_S;
            }
            set {
                this.m_S = value;
            }
        }
        public string SI {
            get {
                return this.m_SI;
            }
            set {
                this.m_SI = value;
            }
        }
        public string T {
            get {
                return this.m_T;
            }
            set {
                this.m_T = value;
            }
        }
        public string VIEW {
            get {
                return this.m_VIEW;
            }
            set {
                this.m_VIEW = value;
            }
        }
        public List<SW_GENERIC_AXIS_PARAM_TYPEType> SW_GENERIC_AXIS_PARAM_TYPE {
            get {
                return this.m_SW_GENERIC_AXIS_PARAM_TYPE;
            }
            set {
                this.m_SW_GENERIC_AXIS_PARAM_TYPE = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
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
            sbXml.Write('>');
            if (m_SW_GENERIC_AXIS_PARAM_TYPE != null) {
                foreach (SW_GENERIC_AXIS_PARAM_TYPEType item in m_SW_GENERIC_AXIS_PARAM_TYPE) {
                    item.ToXml(sbXml, "SW-GENERIC-AXIS-PARAM-TYPE");
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static SW_GENERIC_AXIS_PARAM_TYPESType FromXml(string sXml) {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-GENERIC-AXIS-PARAM-TYPESType", false)) {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_GENERIC_AXIS_PARAM_TYPESType Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SW_GENERIC_AXIS_PARAM_TYPESType o = new SW_GENERIC_AXIS_PARAM_TYPESType();
            for (;;) {
                s.SkipWhitespaceAndComments();
                s.EnsureChars(12);
                if (s.MatchesAt("S=")) {
                    s.LastAttributeName = "S";
                    if (o.m_S != null) throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.LineNumber);
                    s.ReadPosition += 2;
                    o.m_S = s.ReadAttributeString();
                    continue;
                }
                if (s.MatchesAt("SI=")) {
                    s.LastAttributeName = "SI";
                    if (o.m_SI != null) throw new XmlScanException(Error.AttributeAlreadyDefined, "SI", s.LineNumber);
                    s.ReadPosition += 3;
                    o.m_SI = s.ReadAttributeString();
                    continue;
                }
                if (s.MatchesAt("T=")) {
                    s.LastAttributeName = "T";
                    if (o.m_T != null) throw new XmlScanException(Error.AttributeAlreadyDefined, "T", s.LineNumber);
                    s.ReadPosition += 2;
                    o.m_T = s.ReadAttributeString();
                    continue;
                }
                if (s.MatchesAt("VIEW=")) {
                    s.LastAttributeName = "VIEW";
                    if (o.m_VIEW != null) throw new XmlScanException(Error.AttributeAlreadyDefined, "VIEW", s.LineNumber);
                    s.ReadPosition += 5;
                    o.m_VIEW = s.ReadAttributeString();
                    continue;
                }
                break;
            }
            s.LastAttributeName = null;
            bScanEndTag = s.SkipAttributesUntilTagEnd();
            if (bScanEndTag) {
                s.SkipWhitespaceAndComments();
                s.PushTag("SW-GENERIC-AXIS-PARAM-TYPE");
                s.EnsureChars(28);
                while (s.MatchesAt("<SW-GENERIC-AXIS-PARAM-TYPE") && s.IsTagEnd(27)) {
                    s.ReadPosition += 27;
                    bool bEnd;
                    if (o.m_SW_GENERIC_AXIS_PARAM_TYPE == null) o.m_SW_GENERIC_AXIS_PARAM_TYPE = new List<SW_GENERIC_AXIS_PARAM_TYPEType>();
                    o.m_SW_GENERIC_AXIS_PARAM_TYPE.Add(SW_GENERIC_AXIS_PARAM_TYPEType.FromXmlScan(s, out bEnd));
                    if (bEnd) s.ReadEndTag("SW-GENERIC-AXIS-PARAM-TYPE");
                    s.SkipWhitespaceAndComments();
                    s.EnsureChars(28);
                }
                s.PopTag();
            }
            return o;
        }
    }
}
