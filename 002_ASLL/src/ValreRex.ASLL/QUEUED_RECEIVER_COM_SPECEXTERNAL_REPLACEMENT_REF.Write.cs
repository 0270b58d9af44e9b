using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF : ARRefBase
    {
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
#if DEBUG
            if (sTag == null) throw new ArgumentNullException("sTag");
            if (sType == null) throw new ArgumentNullException("sType");
#endif
            ToXmlValreRexStackAlloc(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlValreRexStackAlloc(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int nTotalLen = 5 + sTag.Length + 8 + 24 + 5 + (m_S == null ? 0 : m_S.Length) * 8 + 5 + (m_T == null ? 0 : m_T.Length) * 8 + 8 + (m_BASE == null ? 0 : m_BASE.Length) * 8 + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length) * 8 + 9 + (m_INDEX == null ? 0 : m_INDEX.Length) * 8 + 48 + 12;
            sbXml.SetLength((uint)nTotalLen);
            sbXml.Append('<');
            sbXml.Append(sTag);

            if (sType != "QUEUED-RECEIVER-COM-SPECEXTERNAL-REPLACEMENT-REF")
            {
                sbXml.Append(" xsi:type=\"QUEUED-RECEIVER-COM-SPECEXTERNAL-REPLACEMENT-REF\"");
            }

            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 6)
                sbXml.AppendLabel(StaticDictionary.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM_Labels[(int)m_DEST]);

            sbXml.Append('\"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.EndTag(sTag);
        }
    }
}
