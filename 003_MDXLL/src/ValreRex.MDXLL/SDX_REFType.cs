using ValreRex.Xml.Dialects.File_SDX_REFType;
namespace ValreRex.MDXLL {
    using Error = ValreRex.Xml.Helper.Error;
    using XmlScanException = ValreRex.Xml.Helper.XmlScanException;
    using XmlStreamWriter = ValreRex.Xml.Helper.XmlStreamWriter;

    public class SDX_REFType {
        protected string m_BASE;

        protected string m_DEST;

        protected string m_ID_CLASS;

        protected string m_ID_REF;

        protected string m_SI;

        protected string m_S;

        protected string m_T;

        protected string m_VIEW;

        protected string m_Value;

        public string BASE {
            get => m_BASE;
            set => m_BASE = value;
        }
        public string DEST {
            get => m_DEST;
            set => m_DEST = value;
        }
        public string ID_CLASS {
            get => m_ID_CLASS;
            set => m_ID_CLASS = value;
        }
        public string ID_REF {
            get => m_ID_REF;
            set => m_ID_REF = value;
        }
        public string SI {
            get => m_SI;
            set => m_SI = value;
        }
        public string S {
            get => m_S;
            set => m_S = value;
        }
        public string T {
            get => m_T;
            set => m_T = value;
        }
        public string VIEW {
            get => m_VIEW;
            set => m_VIEW = value;
        }
        public string Value {
            get => m_Value;
            set => m_Value = value;
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            RuntimeGuard.Check();
            ToXmlNode(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlNode(XmlStreamWriter sbXml, string sTag) {
            int iLength = ((5 + sTag.Length) + 8) + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 8 + ((m_DEST != null) ? (m_DEST.Length * 8) : 0) + 12 + ((m_ID_CLASS != null) ? (m_ID_CLASS.Length * 8) : 0) + 10 + ((m_ID_REF != null) ? (m_ID_REF.Length * 8) : 0) + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0) + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0);
            sbXml.Ensure(((uint)(iLength)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_DEST != null) {
                sbXml.Append(" DEST=\"");
                sbXml.AppendEscaped(m_DEST);
                sbXml.Append('"');
            }
            sbXml.Append(" ID-CLASS=\"");
            sbXml.AppendEscaped(m_ID_CLASS);
            sbXml.Append('"');
            if (m_ID_REF != null) {
                sbXml.Append(" ID-REF=\"");
                sbXml.AppendEscaped(m_ID_REF);
                sbXml.Append('"');
            }
            if (m_SI != null) {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(m_SI);
                sbXml.Append('"');
            }
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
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
            sbXml.Append('>');
            if (m_Value != null) {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SDX_REFType FromXml(string sXml) {
            RuntimeGuard.Check();
            using (var sc = new global::Native.XmlStreamScanner(sXml, "SDX-REFType", false)) {
                return FromXmlNode(sc, out _);
            }
        }
        internal static unsafe SDX_REFType FromXmlNode(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            var o = new SDX_REFType();
            var tagBASE = false;
            var tagDEST = false;
            var tagID_CLASS = false;
            var tagID_REF = false;
            var tagSI = false;
            var tagS = false;
            var tagT = false;
            var tagVIEW = false;
            while (true) {
                s.SkipSpWs();
                s.Extend(9);
                s._FailContext = "BASE";
                if ((*((ushort*)(((byte*)(s._Text)) + (s._i * 2))) == 66) && (((*((long*)(((byte*)(s._Text)) + (s._i * 2))) - 19422129879580738) | ((*((ushort*)(((byte*)(s._Text)) + ((s._i + 4) * 2)))) - 61)) == 0)) {
                    s._i += 5;
                    if (tagBASE) {
                        throw new XmlScanException(Error.WSuperfluousTag, "BASE", s._ErrOffset);
                    }
                    o.m_BASE = s.GetAttribute();
                    tagBASE = true;
                    continue;
                }
                s._FailContext = "DEST";
                if ((*((ushort*)(((byte*)(s._Text)) + (s._i * 2))) == 68) && (((*((long*)(((byte*)(s._Text)) + (s._i * 2))) - 23644254530502724) | ((*((ushort*)(((byte*)(s._Text)) + ((s._i + 4) * 2)))) - 61)) == 0)) {
                    s._i += 5;
                    if (tagDEST) {
                        throw new XmlScanException(Error.WSuperfluousTag, "DEST", s._ErrOffset);
                    }
                    o.m_DEST = s.GetAttribute();
                    tagDEST = true;
                    continue;
                }
                s._FailContext = "ID-CLASS";
                if ((*((ushort*)(((byte*)(s._Text)) + (s._i * 2))) == 73) && ((((*((long*)(((byte*)(s._Text)) + (s._i * 2))) - 18859016717598793) | (*((long*)(((byte*)(s._Text)) + ((s._i + 4) * 2)))) - 23362779553529932) | ((*((ushort*)(((byte*)(s._Text)) + ((s._i + 8) * 2)))) - 61)) == 0)) {
                    s._i += 9;
                    if (tagID_CLASS) {
                        throw new XmlScanException(Error.WSuperfluousTag, "ID-CLASS", s._ErrOffset);
                    }
                    o.m_ID_CLASS = s.GetAttribute();
                    tagID_CLASS = true;
                    continue;
                }
                s._FailContext = "ID-REF";
                if ((*((ushort*)(((byte*)(s._Text)) + (s._i * 2))) == 73) && ((((*((long*)(((byte*)(s._Text)) + (s._i * 2))) - 23081141368258633) | ((*((uint*)(((byte*)(s._Text)) + ((s._i + 4) * 2)))) - 4587589)) | ((*((ushort*)(((byte*)(s._Text)) + ((s._i + 6) * 2)))) - 61)) == 0)) {
                    s._i += 7;
                    if (tagID_REF) {
                        throw new XmlScanException(Error.WSuperfluousTag, "ID-REF", s._ErrOffset);
                    }
                    o.m_ID_REF = s.GetAttribute();
                    tagID_REF = true;
                    continue;
                }
                s._FailContext = "SI";
                if ((*((uint*)(((byte*)(s._Text)) + (s._i * 2))) == 4784211) && ((*((ushort*)(((byte*)(s._Text)) + ((s._i + 2) * 2)))) == 61)) {
                    s._i += 3;
                    if (tagSI) {
                        throw new XmlScanException(Error.WSuperfluousTag, "SI", s._ErrOffset);
                    }
                    o.m_SI = s.GetAttribute();
                    tagSI = true;
                    continue;
                }
                s._FailContext = "S";
                if ((*((uint*)(((byte*)(s._Text)) + (s._i * 2))) == 3997779)) {
                    s._i += 2;
                    if (tagS) {
                        throw new XmlScanException(Error.WSuperfluousTag, "S", s._ErrOffset);
                    }
                    o.m_S = s.GetAttribute();
                    tagS = true;
                    continue;
                }
                s._FailContext = "T";
                if ((*((uint*)(((byte*)(s._Text)) + (s._i * 2))) == 3997780)) {
                    s._i += 2;
                    if (tagT) {
                        throw new XmlScanException(Error.WSuperfluousTag, "T", s._ErrOffset);
                    }
                    o.m_T = s.GetAttribute();
                    tagT = true;
                    continue;
                }
                s._FailContext = "VIEW";
                if ((*((ushort*)(((byte*)(s._Text)) + (s._i * 2))) == 86) && (((*((long*)(((byte*)(s._Text)) + (s._i * 2))) - 24488619331354710) | ((*((ushort*)(((byte*)(s._Text)) + ((s._i + 4) * 2)))) - 61)) == 0)) {
                    s._i += 5;
                    if (tagVIEW) {
                        throw new XmlScanException(Error.WSuperfluousTag, "VIEW", s._ErrOffset);
                    }
                    o.m_VIEW = s.GetAttribute();
                    tagVIEW = true;
                    continue;
                }
                if ((*((ushort*)(((byte*)(s._Text)) + (s._i * 2))) == 62) || ((*((ushort*)(((byte*)(s._Text)) + (s._i * 2))) == 47) && (*((ushort*)(((byte*)(s._Text)) + ((s._i + 1) * 2))) == 62))) {
                    break;
                }
                s.SkipAttribute();
            }
            s._FailContext = null;
            if (!tagID_CLASS) {
                throw new XmlScanException(Error.WMissingTag, "SDX-REFType", s._ErrOffset);
            }
            bScanEndTag = true;
            if ((*((ushort*)(((byte*)(s._Text)) + (s._i * 2))) == 62)) {
                s._i += 1;
            }
            else {
                bScanEndTag = s.SkipToEndAttribute();
            }
            if (bScanEndTag) {
                var tempValue = s.SkipToStartTag();
                o.m_Value = tempValue + s.ScanRawText();
                s.SkipSpWs();
            }
            else {
                s.SkipSpWs();
            }
            return o;
        }

    }
}
