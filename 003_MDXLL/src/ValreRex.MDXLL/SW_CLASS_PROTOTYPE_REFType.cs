using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
    public partial class SW_CLASS_PROTOTYPE_REFType {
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
        public static SW_CLASS_PROTOTYPE_REFType FromXml(string sXml) {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-CLASS-PROTOTYPE-REFType", false)) {
                bool bScanEndTag;
                return FromXmlMain(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_CLASS_PROTOTYPE_REFType FromXmlMain(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SW_CLASS_PROTOTYPE_REFType o = new SW_CLASS_PROTOTYPE_REFType();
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
    }
}
