using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF: instance reference to a mode of a mode declaration group of a BSW module description (the MODE-IREF of a BSW-MODE-SWITCH-EVENT, the DISABLED-IN-MODE-IREFs of the BSW events).</summary>
    public partial class MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF : ARObjectBase
    {
        protected MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF m_CONTEXT_MODE_DECLARATION_GROUP_REF;
        protected MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFTARGET_MODE_REF m_TARGET_MODE_REF;

        public MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF CONTEXT_MODE_DECLARATION_GROUP_REF
        {
            get { return m_CONTEXT_MODE_DECLARATION_GROUP_REF; }
            set { m_CONTEXT_MODE_DECLARATION_GROUP_REF = value; }
        }

        public MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFTARGET_MODE_REF TARGET_MODE_REF
        {
            get { return m_TARGET_MODE_REF; }
            set { m_TARGET_MODE_REF = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 55 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF\"");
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
            if (m_CONTEXT_MODE_DECLARATION_GROUP_REF != null)
            {
                m_CONTEXT_MODE_DECLARATION_GROUP_REF.ToXml(sbXml, "CONTEXT-MODE-DECLARATION-GROUP-REF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-REF");
            }
            if (m_TARGET_MODE_REF != null)
            {
                m_TARGET_MODE_REF.ToXml(sbXml, "TARGET-MODE-REF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REFTARGET-MODE-REF");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "MODE-IREF", false))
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

        internal static unsafe MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF o = new MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF();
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
            if (AtElement(s, "CONTEXT-MODE-DECLARATION-GROUP-REF"))
            {
                o.m_CONTEXT_MODE_DECLARATION_GROUP_REF = ValreRex.ASLL.MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("CONTEXT-MODE-DECLARATION-GROUP-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TARGET-MODE-REF"))
            {
                o.m_TARGET_MODE_REF = ValreRex.ASLL.MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REFTARGET_MODE_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TARGET-MODE-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }

        internal static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF FromXmlBase(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF__FromXml_static(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF Scan(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF ScanXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF __FromXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF ipo(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);
    }
}
