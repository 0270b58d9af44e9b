using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
    public class SW_VARIABLE_PROTOTYPEType {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected SHORT_NAMEType m_SHORT_NAME;
        protected LONG_NAMEType m_LONG_NAME;
        protected DESCType m_DESC;
        protected CATEGORYType m_CATEGORY;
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
        public SHORT_NAMEType SHORT_NAME {
            get {
                return this.m_SHORT_NAME;
            }
            set {
                this.m_SHORT_NAME = value;
            }
        }
        public LONG_NAMEType LONG_NAME {
            get {
                return this.m_LONG_NAME;
            }
            set {
                this.m_LONG_NAME = value;
            }
        }
        public DESCType DESC {
            get {
                return this.m_DESC;
            }
            set {
                this.m_DESC = value;
            }
        }
        public CATEGORYType CATEGORY {
            get {
                return this.m_CATEGORY;
            }
            set {
                this.m_CATEGORY = value;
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
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
            }
            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
            }
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC");
            }
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY");
            }
            sbXml.WriteEndTag(sTag);
        }
        public static SW_VARIABLE_PROTOTYPEType FromXml(string sXml) {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-VARIABLE-PROTOTYPEType", false)) {
                bool bScanEndTag;
                return FromXml_Internal(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_VARIABLE_PROTOTYPEType FromXml_Internal(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SW_VARIABLE_PROTOTYPEType o = new SW_VARIABLE_PROTOTYPEType();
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
                s.PushTag("SHORT-NAME");
                s.EnsureChars(12);
                if (s.MatchesAt("<SHORT-NAME") && s.IsTagEnd(11)) {
                    s.ReadPosition += 11;
                    bool bEnd;
                    o.m_SHORT_NAME = (SHORT_NAMEType.FromScan(s, out bEnd));
                    if (bEnd) s.ReadEndTag("SHORT-NAME");
                    s.SkipWhitespaceAndComments();
                    s.EnsureChars(12);
                }
                s.PopTag();
                s.SkipWhitespaceAndComments();
                s.PushTag("LONG-NAME");
                s.EnsureChars(11);
                if (s.MatchesAt("<LONG-NAME") && s.IsTagEnd(10)) {
                    s.ReadPosition += 10;
                    bool bEnd;
                    o.m_LONG_NAME = (LONG_NAMEType.FromXmlInternal(s, out bEnd));
                    if (bEnd) s.ReadEndTag("LONG-NAME");
                    s.SkipWhitespaceAndComments();
                    s.EnsureChars(11);
                }
                s.PopTag();
                s.SkipWhitespaceAndComments();
                s.PushTag("DESC");
                s.EnsureChars(6);
                if (s.MatchesAt("<DESC") && s.IsTagEnd(5)) {
                    s.ReadPosition += 5;
                    bool bEnd;
                    o.m_DESC = (DESCType.FromXmlInternal(s, out bEnd));
                    if (bEnd) s.ReadEndTag("DESC");
                    s.SkipWhitespaceAndComments();
                    s.EnsureChars(6);
                }
                s.PopTag();
                s.SkipWhitespaceAndComments();
                s.PushTag("CATEGORY");
                s.EnsureChars(10);
                if (s.MatchesAt("<CATEGORY") && s.IsTagEnd(9)) {
                    s.ReadPosition += 9;
                    bool bEnd;
                    o.m_CATEGORY = (CATEGORYType.FromScan(s, out bEnd));
                    if (bEnd) s.ReadEndTag("CATEGORY");
                    s.SkipWhitespaceAndComments();
                    s.EnsureChars(10);
                }
                s.PopTag();
            }
            return o;
        }
    }
}
