using System.Diagnostics;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_I_PDU : ARIdentifiable
    {
        protected TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
        protected TD_EVENT_I_PDUECU_INSTANCE_REF m_ECU_INSTANCE_REF;
        protected TD_EVENT_I_PDUI_PDU_REF m_I_PDU_REF;
        protected TD_EVENT_I_PDUPHYSICAL_CHANNEL_REF m_PHYSICAL_CHANNEL_REF;
        protected TD_EVENT_I_PDU_TYPE_ENUM m_TD_EVENT_TYPE;
        public TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION { get { return m_OCCURRENCE_EXPRESSION; } set { m_OCCURRENCE_EXPRESSION = value; } }
        public TD_EVENT_I_PDUECU_INSTANCE_REF ECU_INSTANCE_REF { get { return m_ECU_INSTANCE_REF; } set { m_ECU_INSTANCE_REF = value; } }
        public TD_EVENT_I_PDUI_PDU_REF I_PDU_REF { get { return m_I_PDU_REF; } set { m_I_PDU_REF = value; } }
        public TD_EVENT_I_PDUPHYSICAL_CHANNEL_REF PHYSICAL_CHANNEL_REF { get { return m_PHYSICAL_CHANNEL_REF; } set { m_PHYSICAL_CHANNEL_REF = value; } }
        public TD_EVENT_I_PDU_TYPE_ENUM TD_EVENT_TYPE { get { return m_TD_EVENT_TYPE; } set { m_TD_EVENT_TYPE = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
#if DEBUG
            Debug.Assert(ToolboxOOP.bInitDone);
#endif
            ToXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iChSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_UUID != null ? m_UUID.Length << 3 : 0) + 14 + 12;
            sbXml.Reserve((uint)iChSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "TD-EVENT-I-PDU") sbXml.Append(" xsi:type=\"TD-EVENT-I-PDU\"");
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscapedAttr(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapedAttr(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscapedAttr(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_OCCURRENCE_EXPRESSION != null) m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
            if (m_ECU_INSTANCE_REF != null) m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "TD-EVENT-I-PDUECU-INSTANCE-REF");
            if (m_I_PDU_REF != null) m_I_PDU_REF.ToXml(sbXml, "I-PDU-REF", "TD-EVENT-I-PDUI-PDU-REF");
            if (m_PHYSICAL_CHANNEL_REF != null) m_PHYSICAL_CHANNEL_REF.ToXml(sbXml, "PHYSICAL-CHANNEL-REF", "TD-EVENT-I-PDUPHYSICAL-CHANNEL-REF");
            if (m_TD_EVENT_TYPE != null) m_TD_EVENT_TYPE.ToXml(sbXml, "TD-EVENT-TYPE", "TD-EVENT-I-PDU-TYPE-ENUM");
            sbXml.EndElement(sTag);
        }
    }
}
