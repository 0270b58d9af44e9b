using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    public partial class STRING : ARObjectBase
    {
        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 27));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "STRING")
            {
                sbXml.Append(" xsi:type=\"STRING\"");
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
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        public static STRING FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "STRING", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }

        internal static unsafe STRING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            STRING o = new STRING();
            bool bS = false;
            bool bT = false;
            while (true)
            {
                s.SkipWhitespaceAndComments();
                s.EnsureChars(2);
                s.LastAttributeName = "S";
                if (*(uint*)(s.CharBuffer + s.ReadPosition) == 3997779u)
                {
                    s.ReadPosition += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.LineNumber);
                    }
                    o.m_S = s.ReadAttributeString();
                    bS = true;
                    continue;
                }
                s.LastAttributeName = "T";
                if (*(uint*)(s.CharBuffer + s.ReadPosition) == 3997780u)
                {
                    s.ReadPosition += 2;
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
            if (bScanEndTag)
            {
                string sText = s.ReadOptionalText();
                o.m_Value = sText + s.ReadString();
            }
            s.SkipWhitespaceAndComments();
            return o;
        }
    }
}
