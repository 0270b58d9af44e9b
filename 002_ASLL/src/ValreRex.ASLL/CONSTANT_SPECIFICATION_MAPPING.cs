using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>CONSTANT-SPECIFICATION-MAPPING: maps a constant of the application domain (APPL-CONSTANT-REF) to its counterpart of the implementation domain (IMPL-CONSTANT-REF), one of the MAPPINGS of a CONSTANT-SPECIFICATION-MAPPING-SET.</summary>
    public partial class CONSTANT_SPECIFICATION_MAPPING : ARObjectBase
    {
        protected CONSTANT_SPECIFICATION_MAPPINGAPPL_CONSTANT_REF m_APPL_CONSTANT_REF;
        protected CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF m_IMPL_CONSTANT_REF;

        public CONSTANT_SPECIFICATION_MAPPINGAPPL_CONSTANT_REF APPL_CONSTANT_REF
        {
            get { return m_APPL_CONSTANT_REF; }
            set { m_APPL_CONSTANT_REF = value; }
        }

        public CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF IMPL_CONSTANT_REF
        {
            get { return m_IMPL_CONSTANT_REF; }
            set { m_IMPL_CONSTANT_REF = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 42 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "CONSTANT-SPECIFICATION-MAPPING")
            {
                sbXml.Append(" xsi:type=\"CONSTANT-SPECIFICATION-MAPPING\"");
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
            if (m_APPL_CONSTANT_REF != null)
            {
                m_APPL_CONSTANT_REF.ToXml(sbXml, "APPL-CONSTANT-REF", "CONSTANT-SPECIFICATION-MAPPINGAPPL-CONSTANT-REF");
            }
            if (m_IMPL_CONSTANT_REF != null)
            {
                m_IMPL_CONSTANT_REF.ToXml(sbXml, "IMPL-CONSTANT-REF", "CONSTANT-SPECIFICATION-MAPPINGIMPL-CONSTANT-REF");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static CONSTANT_SPECIFICATION_MAPPING FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "CONSTANT-SPECIFICATION-MAPPING", false))
            {
                return FromXml(s, out bool bScanEndTag);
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

        internal static unsafe CONSTANT_SPECIFICATION_MAPPING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            CONSTANT_SPECIFICATION_MAPPING o = new CONSTANT_SPECIFICATION_MAPPING();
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
            if (AtElement(s, "APPL-CONSTANT-REF"))
            {
                o.m_APPL_CONSTANT_REF = ValreRex.ASLL.CONSTANT_SPECIFICATION_MAPPINGAPPL_CONSTANT_REF.CreateFromXmlSource(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("APPL-CONSTANT-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "IMPL-CONSTANT-REF"))
            {
                o.m_IMPL_CONSTANT_REF = ValreRex.ASLL.CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF.CreateFromXmlSource(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("IMPL-CONSTANT-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
