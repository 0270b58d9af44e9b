using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>DLT-LOG-CHANNEL: a log channel of the DLT configuration, with its messages, log modes and the PDU triggerings it sends and receives on.</summary>
    public partial class DLT_LOG_CHANNEL : ARIdentifiable
    {
        protected DLT_LOG_CHANNELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected DLT_LOG_CHANNELDLT_LOG_CHANNEL_DESIGN_REF m_DLT_LOG_CHANNEL_DESIGN_REF;
        protected DLT_LOG_CHANNELDLT_MESSAGE_REFS m_DLT_MESSAGE_REFS;
        protected DLT_LOG_CHANNELENDPOINT_CONFIGURATION_REF m_ENDPOINT_CONFIGURATION_REF;
        protected DLT_LOG_CHANNELLOG_TRACE_LOG_MODES m_LOG_TRACE_LOG_MODES;
        protected DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF m_RX_PDU_TRIGGERING_REF;
        protected DLT_LOG_CHANNELSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;
        protected DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF m_TX_PDU_TRIGGERING_REF;

        public DLT_LOG_CHANNELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public DLT_LOG_CHANNELDLT_LOG_CHANNEL_DESIGN_REF DLT_LOG_CHANNEL_DESIGN_REF
        {
            get { return m_DLT_LOG_CHANNEL_DESIGN_REF; }
            set { m_DLT_LOG_CHANNEL_DESIGN_REF = value; }
        }

        public DLT_LOG_CHANNELDLT_MESSAGE_REFS DLT_MESSAGE_REFS
        {
            get { return m_DLT_MESSAGE_REFS; }
            set { m_DLT_MESSAGE_REFS = value; }
        }

        public DLT_LOG_CHANNELENDPOINT_CONFIGURATION_REF ENDPOINT_CONFIGURATION_REF
        {
            get { return m_ENDPOINT_CONFIGURATION_REF; }
            set { m_ENDPOINT_CONFIGURATION_REF = value; }
        }

        public DLT_LOG_CHANNELLOG_TRACE_LOG_MODES LOG_TRACE_LOG_MODES
        {
            get { return m_LOG_TRACE_LOG_MODES; }
            set { m_LOG_TRACE_LOG_MODES = value; }
        }

        public DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF RX_PDU_TRIGGERING_REF
        {
            get { return m_RX_PDU_TRIGGERING_REF; }
            set { m_RX_PDU_TRIGGERING_REF = value; }
        }

        public DLT_LOG_CHANNELSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF
        {
            get { return m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF; }
            set { m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF = value; }
        }

        public DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF TX_PDU_TRIGGERING_REF
        {
            get { return m_TX_PDU_TRIGGERING_REF; }
            set { m_TX_PDU_TRIGGERING_REF = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 27 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + (m_UUID == null ? 0 : m_UUID.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "DLT-LOG-CHANNEL")
            {
                sbXml.Append(" xsi:type=\"DLT-LOG-CHANNEL\"");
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
            if (m_DLT_LOG_CHANNEL_DESIGN_REF != null)
            {
                m_DLT_LOG_CHANNEL_DESIGN_REF.ToXml(sbXml, "DLT-LOG-CHANNEL-DESIGN-REF", "DLT-LOG-CHANNELDLT-LOG-CHANNEL-DESIGN-REF");
            }
            if (m_DLT_MESSAGE_REFS != null)
            {
                m_DLT_MESSAGE_REFS.ToXml(sbXml, "DLT-MESSAGE-REFS");
            }
            if (m_ENDPOINT_CONFIGURATION_REF != null)
            {
                m_ENDPOINT_CONFIGURATION_REF.ToXml(sbXml, "ENDPOINT-CONFIGURATION-REF", "DLT-LOG-CHANNELENDPOINT-CONFIGURATION-REF");
            }
            if (m_LOG_TRACE_LOG_MODES != null)
            {
                m_LOG_TRACE_LOG_MODES.ToXml(sbXml, "LOG-TRACE-LOG-MODES");
            }
            if (m_RX_PDU_TRIGGERING_REF != null)
            {
                m_RX_PDU_TRIGGERING_REF.ToXml(sbXml, "RX-PDU-TRIGGERING-REF", "DLT-LOG-CHANNELRX-PDU-TRIGGERING-REF");
            }
            if (m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF != null)
            {
                m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.ToXml(sbXml, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", "DLT-LOG-CHANNELSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF");
            }
            if (m_TX_PDU_TRIGGERING_REF != null)
            {
                m_TX_PDU_TRIGGERING_REF.ToXml(sbXml, "TX-PDU-TRIGGERING-REF", "DLT-LOG-CHANNELTX-PDU-TRIGGERING-REF");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DLT_LOG_CHANNEL FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "DLT-LOG-CHANNEL", false))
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

        internal static unsafe DLT_LOG_CHANNEL FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DLT_LOG_CHANNEL o = new DLT_LOG_CHANNEL();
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
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DLT_LOG_CHANNELSHORT_NAME_FRAGMENTS.FromXml(s, out bool bChildEndTag);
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
            if (AtElement(s, "DLT-LOG-CHANNEL-DESIGN-REF"))
            {
                o.m_DLT_LOG_CHANNEL_DESIGN_REF = ValreRex.ASLL.DLT_LOG_CHANNELDLT_LOG_CHANNEL_DESIGN_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("DLT-LOG-CHANNEL-DESIGN-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "DLT-MESSAGE-REFS"))
            {
                o.m_DLT_MESSAGE_REFS = ValreRex.ASLL.DLT_LOG_CHANNELDLT_MESSAGE_REFS.ParseXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("DLT-MESSAGE-REFS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "ENDPOINT-CONFIGURATION-REF"))
            {
                o.m_ENDPOINT_CONFIGURATION_REF = ValreRex.ASLL.DLT_LOG_CHANNELENDPOINT_CONFIGURATION_REF.ffx(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ENDPOINT-CONFIGURATION-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "LOG-TRACE-LOG-MODES"))
            {
                o.m_LOG_TRACE_LOG_MODES = ValreRex.ASLL.DLT_LOG_CHANNELLOG_TRACE_LOG_MODES.ffz(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("LOG-TRACE-LOG-MODES");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "RX-PDU-TRIGGERING-REF"))
            {
                o.m_RX_PDU_TRIGGERING_REF = ValreRex.ASLL.DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("RX-PDU-TRIGGERING-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF"))
            {
                o.m_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF = ValreRex.ASLL.DLT_LOG_CHANNELSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TX-PDU-TRIGGERING-REF"))
            {
                o.m_TX_PDU_TRIGGERING_REF = ValreRex.ASLL.DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF.FromXmlInternal(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TX-PDU-TRIGGERING-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }

        internal static DLT_LOG_CHANNEL DLT_LOG_CHANNELFromXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static DLT_LOG_CHANNEL FromXml_1(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);
    }
}
