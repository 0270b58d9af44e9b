using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
    public partial class SW_CLASS_PROTOTYPESType {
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
            if (m_SW_CLASS_PROTOTYPE != null) {
                foreach (SW_CLASS_PROTOTYPEType item in m_SW_CLASS_PROTOTYPE) {
                    item.ToXml(sbXml, "SW-CLASS-PROTOTYPE");
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static SW_CLASS_PROTOTYPESType FromXml(string sXml) {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-CLASS-PROTOTYPESType", false)) {
                bool bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_CLASS_PROTOTYPESType FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SW_CLASS_PROTOTYPESType o = new SW_CLASS_PROTOTYPESType();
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
                s.PushTag("SW-CLASS-PROTOTYPE");
                s.EnsureChars(20);
                while (s.MatchesAt("<SW-CLASS-PROTOTYPE") && s.IsTagEnd(19)) {
                    s.ReadPosition += 19;
                    bool bEnd;
                    if (o.m_SW_CLASS_PROTOTYPE == null) o.m_SW_CLASS_PROTOTYPE = new List<SW_CLASS_PROTOTYPEType>();
                    o.m_SW_CLASS_PROTOTYPE.Add(SW_CLASS_PROTOTYPEType.ReadXml(s, out bEnd));
                    if (bEnd) s.ReadEndTag("SW-CLASS-PROTOTYPE");
                    s.SkipWhitespaceAndComments();
                    s.EnsureChars(20);
                }
                s.PopTag();
            }
            return o;
        }
    }
}
