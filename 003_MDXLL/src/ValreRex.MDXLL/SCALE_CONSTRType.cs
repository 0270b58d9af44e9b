using ValreRex.Xml.Dialects.File_SCALE_CONSTRType;
namespace ValreRex.MDXLL {
    public class SCALE_CONSTRType {

        protected string m_S;

        protected string m_SI;

        protected string m_T;

        protected string m_VIEW;

        protected VALIDITY m_VALIDITY;

        protected bool m_VALIDITYSpecified;

        protected SHORT_LABELType m_SHORT_LABEL;

        protected DESCType m_DESC;

        protected LOWER_LIMITType m_LOWER_LIMIT;

        protected UPPER_LIMITType m_UPPER_LIMIT;

        public string S {
            get {
                return m_S;
            }
            set {
                m_S = value;
            }
        }

        public string SI {
            get {
                return m_SI;
            }
            set {
                m_SI = value;
            }
        }

        public string T {
            get {
                return m_T;
            }
            set {
                m_T = value;
            }
        }

        public string VIEW {
            get {
                return m_VIEW;
            }
            set {
                m_VIEW = value;
            }
        }

        public VALIDITY VALIDITY {
            get {
                return m_VALIDITY;
            }
            set {
                m_VALIDITY = value;
                m_VALIDITYSpecified = true;
            }
        }

        public bool VALIDITYSpecified {
            get {
                return m_VALIDITYSpecified;
            }
            set {
                m_VALIDITYSpecified = value;
            }
        }

        public SHORT_LABELType SHORT_LABEL {
            get {
                return m_SHORT_LABEL;
            }
            set {
                m_SHORT_LABEL = value;
            }
        }

        public DESCType DESC {
            get {
                return m_DESC;
            }
            set {
                m_DESC = value;
            }
        }

        public LOWER_LIMITType LOWER_LIMIT {
            get {
                return m_LOWER_LIMIT;
            }
            set {
                m_LOWER_LIMIT = value;
            }
        }

        public UPPER_LIMITType UPPER_LIMIT {
            get {
                return m_UPPER_LIMIT;
            }
            set {
                m_UPPER_LIMIT = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            RuntimeCheck.Run();
            WriteElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            int size = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0) + 12 + 13;
            sbXml.EnsureCapacity((uint) size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_SI != null) {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(m_SI);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_VIEW != null) {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(m_VIEW);
                sbXml.Append('"');
            }
            if (m_VALIDITYSpecified) {
                sbXml.Append(" VALIDITY=\"");
                if ((int) m_VALIDITY < 4) {
                    sbXml.AppendRaw(EnumNames.Validity[(int)m_VALIDITY]);
                }
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_LABEL != null) {
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL");
            }
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC");
            }
            if (m_LOWER_LIMIT != null) {
                m_LOWER_LIMIT.ToXml(sbXml, "LOWER-LIMIT");
            }
            if (m_UPPER_LIMIT != null) {
                m_UPPER_LIMIT.ToXml(sbXml, "UPPER-LIMIT");
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SCALE_CONSTRType FromXml(string sXml) {
            RuntimeCheck.Run();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SCALE-CONSTRType", false)) {
                return Scan(scanner, out _);
            }
        }

        internal static unsafe SCALE_CONSTRType Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SCALE_CONSTRType result = new SCALE_CONSTRType();
            bool hasS = false;
            bool hasSI = false;
            bool hasT = false;
            bool hasVIEW = false;
            bool hasVALIDITY = false;
            while ( true ) {
                s.SkipWhitespace();
                s.EnsureCapacity(9);
                s.CurrentAttribute = "S";
                if (IsAt(Cursor(s), "S=")) {
                    s.Position += 2;
                    if (hasS) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else {
                    s.CurrentAttribute = "SI";
                    if (IsAt(Cursor(s), "SI=")) {
                        s.Position += 3;
                        if (hasSI) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "SI", s.Location);
                        }
                        result.m_SI = s.ReadAttributeValue();
                        hasSI = true;
                    }
                    else {
                        s.CurrentAttribute = "T";
                        if (IsAt(Cursor(s), "T=")) {
                            s.Position += 2;
                            if (hasT) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                            }
                            result.m_T = s.ReadAttributeValue();
                            hasT = true;
                        }
                        else {
                            s.CurrentAttribute = "VIEW";
                            if (IsAt(Cursor(s), "VIEW=")) {
                                s.Position += 5;
                                if (hasVIEW) {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "VIEW", s.Location);
                                }
                                result.m_VIEW = s.ReadAttributeValue();
                                hasVIEW = true;
                            }
                            else {
                                s.CurrentAttribute = "VALIDITY";
                                if (IsAt(Cursor(s), "VALIDITY=")) {
                                    s.Position += 9;
                                    if (hasVALIDITY) {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "VALIDITY", s.Location);
                                    }
                                    result.m_VALIDITY = (VALIDITY) s.ReadEnumAttributeValue(EnumNames.Validity);
                                    result.m_VALIDITYSpecified = true;
                                    hasVALIDITY = true;
                                }
                                else {
                                    char* p = Cursor(s);
                                    if (*p == '>' || (*p == '/' && p[1] == '>')) {
                                        break;
                                    }
                                    s.SkipAttribute();
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (*Cursor(s) == '>') {
                s.Position++;
            }
            else {
                bScanEndTag = s.ScanEmptyTagEnd();
            }
            if (bScanEndTag) {
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-LABEL";
                if (ScanStartTag(s, "SHORT-LABEL")) {
                    result.m_SHORT_LABEL = SHORT_LABELType.Scan(s, out var bScanEndTag2);
                    if (bScanEndTag2) {
                        ScanEndTag(s, "SHORT-LABEL");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "DESC";
                if (ScanStartTag(s, "DESC")) {
                    result.m_DESC = DESCType.Scan(s, out var bScanEndTag2);
                    if (bScanEndTag2) {
                        ScanEndTag(s, "DESC");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "LOWER-LIMIT";
                if (ScanStartTag(s, "LOWER-LIMIT")) {
                    result.m_LOWER_LIMIT = LOWER_LIMITType.Scan(s, out var bScanEndTag2);
                    if (bScanEndTag2) {
                        ScanEndTag(s, "LOWER-LIMIT");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "UPPER-LIMIT";
                if (ScanStartTag(s, "UPPER-LIMIT")) {
                    result.m_UPPER_LIMIT = UPPER_LIMITType.Scan(s, out var bScanEndTag2);
                    if (bScanEndTag2) {
                        ScanEndTag(s, "UPPER-LIMIT");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return result;
        }

        private static unsafe char* Cursor(global::Native.XmlStreamScanner s) {
            return (char*) s.Buffer + s.Position;
        }

        private static unsafe bool IsAt(char* p, string text) {
            for (int i = 0; i < text.Length; i++) {
                if (p[i] != text[i]) {
                    return false;
                }
            }
            return true;
        }

        private static unsafe bool ScanStartTag(global::Native.XmlStreamScanner s, string sTag) {
            s.EnsureCapacity((uint) (sTag.Length + 2));
            if (IsAt(Cursor(s), "<" + sTag) && s.IsNameEnd((uint) (sTag.Length + 1))) {
                s.Position += (uint) (sTag.Length + 1);
                return true;
            }
            return false;
        }

        private static unsafe void ScanEndTag(global::Native.XmlStreamScanner s, string sTag) {
            s.EnsureCapacity((uint) (sTag.Length + 3));
            if (!IsAt(Cursor(s), "</" + sTag)) {
                s.ThrowEndTagMismatch(sTag);
            }
            s.Position += (uint) (sTag.Length + 2);
            if (*Cursor(s) == '>') {
                s.Position++;
            }
            else {
                s.SkipToTagEnd();
            }
        }
    }
}
