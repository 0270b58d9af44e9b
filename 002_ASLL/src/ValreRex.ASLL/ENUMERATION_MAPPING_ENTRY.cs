using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>ENUMERATION-MAPPING-ENTRY: one entry of an ENUMERATION-MAPPING-TABLE: the numerical value (NUMERICAL-VALUE) that stands for a symbolic enumerator (ENUMERATOR-VALUE).</summary>
    public partial class ENUMERATION_MAPPING_ENTRY : ARObjectBase
    {
        protected POSITIVE_INTEGER m_NUMERICAL_VALUE;
        protected NMTOKEN_STRING m_ENUMERATOR_VALUE;

        public POSITIVE_INTEGER NUMERICAL_VALUE
        {
            get { return m_NUMERICAL_VALUE; }
            set { m_NUMERICAL_VALUE = value; }
        }

        public NMTOKEN_STRING ENUMERATOR_VALUE
        {
            get { return m_ENUMERATOR_VALUE; }
            set { m_ENUMERATOR_VALUE = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 37 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "ENUMERATION-MAPPING-ENTRY")
            {
                sbXml.Append(" xsi:type=\"ENUMERATION-MAPPING-ENTRY\"");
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
            if (m_NUMERICAL_VALUE != null)
            {
                m_NUMERICAL_VALUE.ToXml(sbXml, "NUMERICAL-VALUE", "POSITIVE-INTEGER");
            }
            if (m_ENUMERATOR_VALUE != null)
            {
                m_ENUMERATOR_VALUE.ToXml(sbXml, "ENUMERATOR-VALUE", "NMTOKEN-STRING");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static ENUMERATION_MAPPING_ENTRY FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "ENUMERATION-MAPPING-ENTRY", false))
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

        internal static unsafe ENUMERATION_MAPPING_ENTRY FromXml(XmlScanner s, out bool bScanEndTag)
        {
            ENUMERATION_MAPPING_ENTRY o = new ENUMERATION_MAPPING_ENTRY();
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
            if (AtElement(s, "NUMERICAL-VALUE"))
            {
                o.m_NUMERICAL_VALUE = ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("NUMERICAL-VALUE");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "ENUMERATOR-VALUE"))
            {
                o.m_ENUMERATOR_VALUE = ValreRex.ASLL.NMTOKEN_STRING.Parse(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ENUMERATOR-VALUE");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
