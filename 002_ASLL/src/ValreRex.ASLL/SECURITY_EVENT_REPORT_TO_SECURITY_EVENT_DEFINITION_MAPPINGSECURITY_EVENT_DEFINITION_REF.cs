using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF : ARRefBase
    {
        protected SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }// SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM DEST

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }// public string Value

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #if Protect
            Env.check();
            #endif

            ToXmlElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }// public void ToXml (string sTag, string sType)
        //================================================================
        /// <summary>
        /// Xml化処理
        /// </summary>
        /// <param name="sTag">自分名</param>
        /// <param name="sType">対象要素名</param>
        //================================================================
        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iBuffer = 5 + sTag.Length
                + 8 + 25
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 87
                + 12;

            // XMLをビルドするのに必要なバッファを一発で確保しておく
            sbXml.ExtendAppend((uint)iBuffer);

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SECURITY-EVENT-REPORT-TO-SECURITY-EVENT-DEFINITION-MAPPINGSECURITY-EVENT-DEFINITION-REF")
            {
                sbXml.Append(" xsi:type=\"SECURITY-EVENT-REPORT-TO-SECURITY-EVENT-DEFINITION-MAPPINGSECURITY-EVENT-DEFINITION-REF\"");
            } // if 
            // DEST - obtype列挙
            sbXml.Append(" DEST=\"");
            if ((Int32)m_DEST < 1)
                sbXml.AppendEnumLiteral(EnumNameTables.SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM[(Int32)m_DEST]);
            sbXml.Append('\"');
            // S - スカラー
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            // T - スカラー
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            // BASE - スカラー
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            // BLUEPRINT-VALUE - スカラー
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            // INDEX - スカラー
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }

            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        } //internal override void ToXmlElement (XmlStreamWriter sbXml, string sTag, string sType)

        public SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF()
        {
        }
    }// public partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF
} //namespace ASLL 
