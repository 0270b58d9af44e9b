using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>COMPOSITE-INTERFACE: a port interface composed of COMMANDS and INDICATIONS, one of the ELEMENTS of an AR-PACKAGE.</summary>
    public partial class COMPOSITE_INTERFACE : ARIdentifiable
    {
        protected COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected COMPOSITE_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected BOOLEAN m_IS_SERVICE;
        protected COMPOSITE_INTERFACENAMESPACES m_NAMESPACES;
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
        protected COMPOSITE_INTERFACECOMMANDS m_COMMANDS;
        protected COMPOSITE_INTERFACEINDICATIONS m_INDICATIONS;

        public COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public COMPOSITE_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get { return m_BLUEPRINT_POLICYS; }
            set { m_BLUEPRINT_POLICYS = value; }
        }

        public BOOLEAN IS_SERVICE
        {
            get { return m_IS_SERVICE; }
            set { m_IS_SERVICE = value; }
        }

        public COMPOSITE_INTERFACENAMESPACES NAMESPACES
        {
            get { return m_NAMESPACES; }
            set { m_NAMESPACES = value; }
        }

        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get { return m_SERVICE_KIND; }
            set { m_SERVICE_KIND = value; }
        }

        public COMPOSITE_INTERFACECOMMANDS COMMANDS
        {
            get { return m_COMMANDS; }
            set { m_COMMANDS = value; }
        }

        public COMPOSITE_INTERFACEINDICATIONS INDICATIONS
        {
            get { return m_INDICATIONS; }
            set { m_INDICATIONS = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 31 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + (m_UUID == null ? 0 : m_UUID.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "COMPOSITE-INTERFACE")
            {
                sbXml.Append(" xsi:type=\"COMPOSITE-INTERFACE\"");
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
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append(">\r\n");
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if (m_IS_SERVICE != null)
            {
                m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }
            if (m_NAMESPACES != null)
            {
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }
            if (m_SERVICE_KIND != null)
            {
                m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }
            if (m_COMMANDS != null)
            {
                m_COMMANDS.ToXml(sbXml, "COMMANDS");
            }
            if (m_INDICATIONS != null)
            {
                m_INDICATIONS.ToXml(sbXml, "INDICATIONS");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static COMPOSITE_INTERFACE FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "COMPOSITE-INTERFACE", false))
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

        internal static unsafe COMPOSITE_INTERFACE FromXml(XmlScanner s, out bool bScanEndTag)
        {
            COMPOSITE_INTERFACE o = new COMPOSITE_INTERFACE();
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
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
                if (AtAttribute(s, "UUID"))
                {
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "UUID", s.LineNumber);
                    }
                    o.m_UUID = s.ReadAttributeString();
                    bUUID = true;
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
            if (AtElement(s, "SHORT-NAME"))
            {
                o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SHORT-NAME");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SHORT-NAME-FRAGMENTS"))
            {
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.COMPOSITE_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SHORT-NAME-FRAGMENTS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "LONG-NAME"))
            {
                o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("LONG-NAME");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "DESC"))
            {
                o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("DESC");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "CATEGORY"))
            {
                o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXml__0(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("CATEGORY");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "ADMIN-DATA"))
            {
                o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ADMIN-DATA");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "INTRODUCTION"))
            {
                o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlInternal(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("INTRODUCTION");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "ANNOTATIONS"))
            {
                o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ANNOTATIONS_FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ANNOTATIONS");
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
            if (AtElement(s, "BLUEPRINT-POLICYS"))
            {
                o.m_BLUEPRINT_POLICYS = ValreRex.ASLL.COMPOSITE_INTERFACEBLUEPRINT_POLICYS.FromXml_Internal(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("BLUEPRINT-POLICYS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "IS-SERVICE"))
            {
                o.m_IS_SERVICE = ValreRex.ASLL.BOOLEAN.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("IS-SERVICE");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "NAMESPACES"))
            {
                o.m_NAMESPACES = ValreRex.ASLL.COMPOSITE_INTERFACENAMESPACES.FromXml_Internal(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("NAMESPACES");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SERVICE-KIND"))
            {
                o.m_SERVICE_KIND = ValreRex.ASLL.SERVICE_PROVIDER_ENUM.FromXmlExt(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SERVICE-KIND");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "COMMANDS"))
            {
                o.m_COMMANDS = ValreRex.ASLL.COMPOSITE_INTERFACECOMMANDS.Scan(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("COMMANDS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "INDICATIONS"))
            {
                o.m_INDICATIONS = ValreRex.ASLL.COMPOSITE_INTERFACEINDICATIONS.Scan(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("INDICATIONS");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
