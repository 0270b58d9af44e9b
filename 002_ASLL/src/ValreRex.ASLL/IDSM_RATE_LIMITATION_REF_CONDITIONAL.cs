using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>IDSM-RATE-LIMITATION-REF-CONDITIONAL: a IDSM-RATE-LIMITATION-REF that is subject to a VARIATION-POINT.</summary>
    public partial class IDSM_RATE_LIMITATION_REF_CONDITIONAL : ARObjectBase
    {
        protected IDSM_RATE_LIMITATION_REF_CONDITIONALIDSM_RATE_LIMITATION_REF m_IDSM_RATE_LIMITATION_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public IDSM_RATE_LIMITATION_REF_CONDITIONALIDSM_RATE_LIMITATION_REF IDSM_RATE_LIMITATION_REF
        {
            get { return m_IDSM_RATE_LIMITATION_REF; }
            set { m_IDSM_RATE_LIMITATION_REF = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 48 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "IDSM-RATE-LIMITATION-REF-CONDITIONAL")
            {
                sbXml.Append(" xsi:type=\"IDSM-RATE-LIMITATION-REF-CONDITIONAL\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append(">\r\n");
            if (m_IDSM_RATE_LIMITATION_REF != null)
            {
                m_IDSM_RATE_LIMITATION_REF.ToXml(sbXml, "IDSM-RATE-LIMITATION-REF", "IDSM-RATE-LIMITATION-REF-CONDITIONALIDSM-RATE-LIMITATION-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static IDSM_RATE_LIMITATION_REF_CONDITIONAL FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "IDSM-RATE-LIMITATION-REF-CONDITIONAL", false))
            {
                return FromXmlNq(s, out bool bScanEndTag);
            }
        }

        /// <summary>true when the scanner stands at the attribute sName and its '='; the position is then behind the '='.</summary>
        static unsafe bool AtAttribute(XmlScanner s, string sName)
        {
            s.EnsureChars(sName.Length + 1);
            ushort* p = s.CharBuffer + s.ReadPosition;
            for (int i = 0; i < sName.Length; i++)
            {
                if (p[i] != sName[i])
                {
                    return false;
                }
            }
            if (p[sName.Length] != '=')
            {
                return false;
            }
            s.LastAttributeName = sName;
            s.ReadPosition += (uint)sName.Length + 1;
            return true;
        }

        /// <summary>true when the scanner stands at the start tag sTag; the position is then behind the tag name.</summary>
        static unsafe bool AtElement(XmlScanner s, string sTag)
        {
            s.EnsureChars(sTag.Length + 2);
            ushort* p = s.CharBuffer + s.ReadPosition;
            if (p[0] != '<')
            {
                return false;
            }
            for (int i = 0; i < sTag.Length; i++)
            {
                if (p[i + 1] != sTag[i])
                {
                    return false;
                }
            }
            if (!s.IsTagEnd((uint)sTag.Length + 1))
            {
                return false;
            }
            s.ReadPosition += (uint)sTag.Length + 1;
            return true;
        }

        internal static unsafe IDSM_RATE_LIMITATION_REF_CONDITIONAL FromXmlNq(XmlScanner s, out bool bScanEndTag)
        {
            IDSM_RATE_LIMITATION_REF_CONDITIONAL o = new IDSM_RATE_LIMITATION_REF_CONDITIONAL();
            bool bS = false;
            bool bT = false;
            while (true)
            {
                s.SkipWhitespaceAndComments();
                if (AtAttribute(s, "S"))
                {
                    if (bS)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.LineNumber);
                    }
                    o.m_S = s.ReadAttributeString();
                    bS = true;
                    continue;
                }
                if (AtAttribute(s, "T"))
                {
                    if (bT)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "T", s.LineNumber);
                    }
                    o.m_T = s.ReadAttributeString();
                    bT = true;
                    continue;
                }
                if (s.CharBuffer[s.ReadPosition] == '>' || (s.CharBuffer[s.ReadPosition] == '/' && s.CharBuffer[s.ReadPosition + 1] == '>'))
                {
                    break;
                }
                s.ExpectEqualSign();
            }
            s.LastAttributeName = null;
            bScanEndTag = true;
            if (s.CharBuffer[s.ReadPosition] == '>')
            {
                s.ReadPosition++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            s.SkipWhitespaceAndComments();
            if (!bScanEndTag)
            {
                return o;
            }
            if (AtElement(s, "IDSM-RATE-LIMITATION-REF"))
            {
                o.m_IDSM_RATE_LIMITATION_REF = ValreRex.ASLL.IDSM_RATE_LIMITATION_REF_CONDITIONALIDSM_RATE_LIMITATION_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("IDSM-RATE-LIMITATION-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "VARIATION-POINT"))
            {
                o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("VARIATION-POINT");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
