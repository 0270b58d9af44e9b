using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>SHORT-NAME-FRAGMENT: one fragment of a short name with its role.</summary>
    public partial class SHORT_NAME_FRAGMENT : ARObjectBase
    {
        protected IDENTIFIER m_FRAGMENT;
        protected STRING m_ROLE;

        public IDENTIFIER FRAGMENT
        {
            get { return m_FRAGMENT; }
            set { m_FRAGMENT = value; }
        }

        public STRING ROLE
        {
            get { return m_ROLE; }
            set { m_ROLE = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 36));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SHORT-NAME-FRAGMENT")
            {
                sbXml.Append(" xsi:type=\"SHORT-NAME-FRAGMENT\"");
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
            sbXml.Append('\r');
            sbXml.Append('\n');
            if (m_FRAGMENT != null)
            {
                m_FRAGMENT.WriteXml(sbXml, "FRAGMENT", "IDENTIFIER");
                sbXml.Append('\r');
                sbXml.Append('\n');
            }
            if (m_ROLE != null)
            {
                m_ROLE.WriteXml(sbXml, "ROLE", "STRING");
                sbXml.Append('\r');
                sbXml.Append('\n');
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SHORT_NAME_FRAGMENT FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENT", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>true when the scanner stands at the start tag sTag; the position is then behind the tag name.</summary>
        static unsafe bool AtStartTag(XmlScanner s, string sTag)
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

        internal static unsafe SHORT_NAME_FRAGMENT FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SHORT_NAME_FRAGMENT o = new SHORT_NAME_FRAGMENT();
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
            s.SkipWhitespaceAndComments();
            if (!bScanEndTag)
            {
                return o;
            }
            if (AtStartTag(s, "FRAGMENT"))
            {
                s.TagStack[++s.TagDepth] = "FRAGMENT";
                o.m_FRAGMENT = IDENTIFIER.FromXml(s, out bool bEnd);
                if (bEnd)
                {
                    s.ReadEndTag("FRAGMENT");
                }
                s.TagDepth--;
            }
            else
            {
                throw new XmlScanException(Error.ElementNotOptional, "FRAGMENT", s.LineNumber);
            }
            s.SkipWhitespaceAndComments();
            if (AtStartTag(s, "ROLE"))
            {
                s.TagStack[++s.TagDepth] = "ROLE";
                o.m_ROLE = STRING.FromXml(s, out bool bEnd);
                if (bEnd)
                {
                    s.ReadEndTag("ROLE");
                }
                s.TagDepth--;
            }
            else
            {
                throw new XmlScanException(Error.ElementNotOptional, "ROLE", s.LineNumber);
            }
            s.SkipWhitespaceAndComments();
            return o;
        }
    }
}
