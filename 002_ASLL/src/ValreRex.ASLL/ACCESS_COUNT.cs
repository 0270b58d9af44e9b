using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>ACCESS-COUNT: the number of accesses (VALUE) to one access point (ACCESS-POINT-REF), one of the ACCESS-COUNTS of an ACCESS-COUNT-SET.</summary>
    public partial class ACCESS_COUNT : ARObjectBase
    {
        protected ACCESS_COUNTACCESS_POINT_REF m_ACCESS_POINT_REF;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_VALUE;
        protected VARIATION_POINT m_VARIATION_POINT;

        public ACCESS_COUNTACCESS_POINT_REF ACCESS_POINT_REF
        {
            get { return m_ACCESS_POINT_REF; }
            set { m_ACCESS_POINT_REF = value; }
        }

        public POSITIVE_INTEGER_VALUE_VARIATION_POINT VALUE
        {
            get { return m_VALUE; }
            set { m_VALUE = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 24 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "ACCESS-COUNT")
            {
                sbXml.Append(" xsi:type=\"ACCESS-COUNT\"");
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
            if (m_ACCESS_POINT_REF != null)
            {
                m_ACCESS_POINT_REF.ToXml(sbXml, "ACCESS-POINT-REF", "ACCESS-COUNTACCESS-POINT-REF");
            }
            if (m_VALUE != null)
            {
                m_VALUE.ToXml(sbXml, "VALUE", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static ACCESS_COUNT FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "ACCESS-COUNT", false))
            {
                return FromXmlScanner(s, out bool bScanEndTag);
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

        internal static unsafe ACCESS_COUNT FromXmlScanner(XmlScanner s, out bool bScanEndTag)
        {
            ACCESS_COUNT o = new ACCESS_COUNT();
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
            if (AtElement(s, "ACCESS-POINT-REF"))
            {
                o.m_ACCESS_POINT_REF = ValreRex.ASLL.ACCESS_COUNTACCESS_POINT_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ACCESS-POINT-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "VALUE"))
            {
                o.m_VALUE = ValreRex.ASLL.POSITIVE_INTEGER_VALUE_VARIATION_POINT.__POSITIVE_INTEGER_VALUE_VARIATION_POINT(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("VALUE");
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
