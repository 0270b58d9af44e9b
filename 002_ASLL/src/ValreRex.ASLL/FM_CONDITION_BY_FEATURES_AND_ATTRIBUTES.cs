using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>FM-CONDITION-BY-FEATURES-AND-ATTRIBUTES: a condition formula of the feature model, its text mixed with references to features (FEATURE-REF) and feature attributes (ATTRIBUTE-REF), as FM-CONDITION-BY-FEATURES-AND-SW-SYSTEMCONSTS mixes its text with features and system constants.</summary>
    public partial class FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES : ARObjectBase
    {
        protected System.Collections.Generic.List<object> m_Choice;

        public System.Collections.Generic.List<object> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) => WriteXml(sbXml, sTag, sType);

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 51 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "FM-CONDITION-BY-FEATURES-AND-ATTRIBUTES")
            {
                sbXml.Append(" xsi:type=\"FM-CONDITION-BY-FEATURES-AND-ATTRIBUTES\"");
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
            if (m_Choice != null)
            {
                foreach (object item in m_Choice)
                {
                    if (item is FM_CONDITION_BY_FEATURES_AND_ATTRIBUTESATTRIBUTE_REF elementAttributeRef)
                    {
                        elementAttributeRef.ToXml(sbXml, "ATTRIBUTE-REF", "FM-CONDITION-BY-FEATURES-AND-ATTRIBUTESATTRIBUTE-REF");
                    }
                    if (item is FM_CONDITION_BY_FEATURES_AND_ATTRIBUTESFEATURE_REF elementFeatureRef)
                    {
                        elementFeatureRef.ToXml(sbXml, "FEATURE-REF", "FM-CONDITION-BY-FEATURES-AND-ATTRIBUTESFEATURE-REF");
                    }
                    if (item is XString text)
                    {
                        sbXml.WriteEscaped(text);
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "FM-CONDITION-BY-FEATURES-AND-ATTRIBUTES", false))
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

        internal static FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES FromXmlToClass(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES FromXmlInner(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static unsafe FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES FromXml(XmlScanner s, out bool bScanEndTag)
        {
            FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES o = new FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES();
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
            if (!bScanEndTag)
            {
                s.SkipWhitespaceAndComments();
                return o;
            }
            while (true)
            {
                string sText = s.ReadOptionalText();
                object choice = null;
                if (AtElement(s, "ATTRIBUTE-REF"))
                {
                    s.PushTag("ATTRIBUTE-REF");
                    choice = ValreRex.ASLL.FM_CONDITION_BY_FEATURES_AND_ATTRIBUTESATTRIBUTE_REF.gwf(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.ReadEndTag("ATTRIBUTE-REF");
                    }
                    s.PopTag();
                }
                else if (AtElement(s, "FEATURE-REF"))
                {
                    s.PushTag("FEATURE-REF");
                    choice = ValreRex.ASLL.FM_CONDITION_BY_FEATURES_AND_ATTRIBUTESFEATURE_REF.gwg(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.ReadEndTag("FEATURE-REF");
                    }
                    s.PopTag();
                }
                else if (s.CharBuffer[s.ReadPosition] != '<')
                {
                    XString text = s.ReadXmlString();
                    text.Text = sText + text.Text;
                    choice = text;
                }
                if (choice == null)
                {
                    break;
                }
                if (o.m_Choice == null)
                {
                    o.m_Choice = new System.Collections.Generic.List<object>();
                }
                o.m_Choice.Add(choice);
            }
            if (o.m_Choice != null)
            {
                o.m_Choice.TrimExcess();
            }
            s.SkipWhitespaceAndComments();
            return o;
        }
    }
}
