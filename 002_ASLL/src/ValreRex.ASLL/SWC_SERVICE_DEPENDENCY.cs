using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>SWC-SERVICE-DEPENDENCY: a service dependency of a software component: the service it needs (SERVICE-NEEDS) and the ports and data assigned to it.</summary>
    public partial class SWC_SERVICE_DEPENDENCY : ARIdentifiable
    {
        protected SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES m_ASSIGNED_DATA_TYPES;
        protected SWC_SERVICE_DEPENDENCYASSIGNED_DATAS m_ASSIGNED_DATAS;
        protected SWC_SERVICE_DEPENDENCYASSIGNED_PORTS m_ASSIGNED_PORTS;
        protected SWC_SERVICE_DEPENDENCYREPRESENTED_PORT_GROUP_REF m_REPRESENTED_PORT_GROUP_REF;
        protected SWC_SERVICE_DEPENDENCYSERVICE_NEEDS m_SERVICE_NEEDS;

        public SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES ASSIGNED_DATA_TYPES
        {
            get { return m_ASSIGNED_DATA_TYPES; }
            set { m_ASSIGNED_DATA_TYPES = value; }
        }

        public SWC_SERVICE_DEPENDENCYASSIGNED_DATAS ASSIGNED_DATAS
        {
            get { return m_ASSIGNED_DATAS; }
            set { m_ASSIGNED_DATAS = value; }
        }

        public SWC_SERVICE_DEPENDENCYASSIGNED_PORTS ASSIGNED_PORTS
        {
            get { return m_ASSIGNED_PORTS; }
            set { m_ASSIGNED_PORTS = value; }
        }

        public SWC_SERVICE_DEPENDENCYREPRESENTED_PORT_GROUP_REF REPRESENTED_PORT_GROUP_REF
        {
            get { return m_REPRESENTED_PORT_GROUP_REF; }
            set { m_REPRESENTED_PORT_GROUP_REF = value; }
        }

        public SWC_SERVICE_DEPENDENCYSERVICE_NEEDS SERVICE_NEEDS
        {
            get { return m_SERVICE_NEEDS; }
            set { m_SERVICE_NEEDS = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 34 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + (m_UUID == null ? 0 : m_UUID.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SWC-SERVICE-DEPENDENCY")
            {
                sbXml.Append(" xsi:type=\"SWC-SERVICE-DEPENDENCY\"");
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
            if (m_ASSIGNED_DATA_TYPES != null)
            {
                m_ASSIGNED_DATA_TYPES.ToXml(sbXml, "ASSIGNED-DATA-TYPES");
            }
            if (m_ASSIGNED_DATAS != null)
            {
                m_ASSIGNED_DATAS.ToXml(sbXml, "ASSIGNED-DATAS");
            }
            if (m_ASSIGNED_PORTS != null)
            {
                m_ASSIGNED_PORTS.ToXml(sbXml, "ASSIGNED-PORTS");
            }
            if (m_REPRESENTED_PORT_GROUP_REF != null)
            {
                m_REPRESENTED_PORT_GROUP_REF.ToXml(sbXml, "REPRESENTED-PORT-GROUP-REF", "SWC-SERVICE-DEPENDENCYREPRESENTED-PORT-GROUP-REF");
            }
            if (m_SERVICE_NEEDS != null)
            {
                m_SERVICE_NEEDS.ToXml(sbXml, "SERVICE-NEEDS");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SWC_SERVICE_DEPENDENCY FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "SWC-SERVICE-DEPENDENCY", false))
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

        internal static unsafe SWC_SERVICE_DEPENDENCY FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SWC_SERVICE_DEPENDENCY o = new SWC_SERVICE_DEPENDENCY();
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
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS.FromXml(s, out bool bChildEndTag);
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
            if (AtElement(s, "ASSIGNED-DATA-TYPES"))
            {
                o.m_ASSIGNED_DATA_TYPES = ValreRex.ASLL.SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ASSIGNED-DATA-TYPES");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "ASSIGNED-DATAS"))
            {
                o.m_ASSIGNED_DATAS = ValreRex.ASLL.SWC_SERVICE_DEPENDENCYASSIGNED_DATAS.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ASSIGNED-DATAS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "ASSIGNED-PORTS"))
            {
                o.m_ASSIGNED_PORTS = ValreRex.ASLL.SWC_SERVICE_DEPENDENCYASSIGNED_PORTS.ParseXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ASSIGNED-PORTS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "REPRESENTED-PORT-GROUP-REF"))
            {
                o.m_REPRESENTED_PORT_GROUP_REF = ValreRex.ASLL.SWC_SERVICE_DEPENDENCYREPRESENTED_PORT_GROUP_REF.ParseXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("REPRESENTED-PORT-GROUP-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SERVICE-NEEDS"))
            {
                o.m_SERVICE_NEEDS = ValreRex.ASLL.SWC_SERVICE_DEPENDENCYSERVICE_NEEDS.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SERVICE-NEEDS");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }

        internal static SWC_SERVICE_DEPENDENCY FromXmlT(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);
    }
}
