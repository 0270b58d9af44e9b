using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
    public class COMPU_METHOD_REFType {
        protected string m_BASE;
        protected DEST m_DEST;
        protected bool m_DESTSpecified;
        protected string m_F_ID_CLASS = "COMPU-METHOD";
        protected string m_ID_REF;
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;
        public string BASE {
            get {
                return this.m_BASE;
            }
            set {
                this.m_BASE = value;
            }
        }
        public DEST DEST {
            get {
                return this.m_DEST;
            }
            set {
                this.m_DEST = value;
                this.m_DESTSpecified = true;
            }
        }
        public bool DESTSpecified {
            get {
                return this.m_DESTSpecified;
            }
            set {
                this.m_DESTSpecified = value;
            }
        }
        public string F_ID_CLASS {
            get {
                return this.m_F_ID_CLASS;
            }
            set {
                this.m_F_ID_CLASS = value;
            }
        }
        public string ID_REF {
            get {
                return this.m_ID_REF;
            }
            set {
                this.m_ID_REF = value;
            }
        }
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
        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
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
            if (m_BASE != null) {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_DESTSpecified) {
                sbXml.Write(" DEST=\"");
                sbXml.Write(EnumValues.EnumStrings.SwBaseTypeValues[(int)m_DEST]);
                sbXml.Write('"');
            }
            if (m_F_ID_CLASS != null) {
                sbXml.Write(" F-ID-CLASS=\"");
                sbXml.WriteEscaped(m_F_ID_CLASS);
                sbXml.Write('"');
            }
            if (m_ID_REF != null) {
                sbXml.Write(" ID-REF=\"");
                sbXml.WriteEscaped(m_ID_REF);
                sbXml.Write('"');
            }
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
            if (m_Value != null) {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        public static COMPU_METHOD_REFType FromXml(string sXml) {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COMPU-METHOD-REFType", false)) {
                bool bScanEndTag;
                return ReadXmlElement(s, out bScanEndTag);
            }
        }
        internal static unsafe COMPU_METHOD_REFType ReadXmlElement(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            COMPU_METHOD_REFType o = new COMPU_METHOD_REFType();
            for (;;) {
                s.SkipWhitespaceAndComments();
                s.EnsureChars(12);
                if (s.MatchesAt("BASE=")) {
                    s.LastAttributeName = "BASE";
                    if (o.m_BASE != null) throw new XmlScanException(Error.AttributeAlreadyDefined, "BASE", s.LineNumber);
                    s.ReadPosition += 5;
                    o.m_BASE = s.ReadAttributeString();
                    continue;
                }
                if (s.MatchesAt("DEST=")) {
                    s.LastAttributeName = "DEST";
                    if (o.m_DESTSpecified) throw new XmlScanException(Error.AttributeAlreadyDefined, "DEST", s.LineNumber);
                    s.ReadPosition += 5;
                    o.m_DEST = (DEST)s.ReadAttributeEnumIndex(EnumValues.EnumStrings.SwBaseTypeValues);
                    o.m_DESTSpecified = true;
                    continue;
                }
                if (s.MatchesAt("F-ID-CLASS=")) {
                    s.LastAttributeName = "F-ID-CLASS";
                    if (false) throw new XmlScanException(Error.AttributeAlreadyDefined, "F-ID-CLASS", s.LineNumber);
                    s.ReadPosition += 11;
                    o.m_F_ID_CLASS = s.ReadAttributeString();
                    continue;
                }
                if (s.MatchesAt("ID-REF=")) {
                    s.LastAttributeName = "ID-REF";
                    if (o.m_ID_REF != null) throw new XmlScanException(Error.AttributeAlreadyDefined, "ID-REF", s.LineNumber);
                    s.ReadPosition += 7;
                    o.m_ID_REF = s.ReadAttributeString();
                    continue;
                }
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
                string sText = s.ReadOptionalText();
                o.m_Value = string.Concat(sText, s.ReadString());
            }
            return o;
        }
        internal static COMPU_METHOD_REFType FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag) => ReadXmlElement(s, out bScanEndTag);
        internal static COMPU_METHOD_REFType FromXmlBase(global::Native.XmlStreamScanner s, out bool bScanEndTag) => ReadXmlElement(s, out bScanEndTag);
        internal static COMPU_METHOD_REFType FromXml_COMPU_METHOD_REFType(global::Native.XmlStreamScanner s, out bool bScanEndTag) => ReadXmlElement(s, out bScanEndTag);
    }
}
