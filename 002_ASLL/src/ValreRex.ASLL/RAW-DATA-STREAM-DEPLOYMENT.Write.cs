/*
 * Writes a RAW-DATA-STREAM-DEPLOYMENT as one XML element. The S, T and UUID strings become
 * attributes, and each non-null child object is written by its own ToXml under a fixed tag. ToXml
 * is the public entry: it runs the toolbox require() first and ends the element with CRLF.
 * ToXmlFast does the writing itself, without either of those steps. The children are written in
 * the same order ReadXML in the companion file expects them.
 */
using System.Xml;

namespace ValreRex.ASLL
{
    public partial class RAW_DATA_STREAM_DEPLOYMENT : ARIdentifiable
    {
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlFast(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlFast(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a reservation for the opening tag only, and each attribute string is counted
            // eight times to leave room for escaping. Example: a 10-char tag, S null, T of 3 chars
            // and UUID null gives 15 + 5 + 29 + 8 + 38 = 95.
            int iAttributeLen =
                5 + sTag.Length +//< S A
                5 + (m_S==null?0:m_S.Length * 8) +//S="..."
                5 + (m_T==null?0:m_T.Length * 8) +//T="..."
                8 + (m_UUID==null?0:m_UUID.Length * 8) +//UUID="..."
                26 + 12;//xsi:type="RAW-DATA-STREAM-DEPLOYMENT"
            sbXml.ReceiveSpace((uint)iAttributeLen);//::::iAttributeLen = receiveSpace total data
            sbXml.Append('<');
            sbXml.Append(sTag);//Tag
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own name.
            if (sType != "RAW-DATA-STREAM-DEPLOYMENT")//::::sType != this.Name
            {
                sbXml.Append(" xsi:type=\"RAW-DATA-STREAM-DEPLOYMENT\"");
            }
            // A null string writes no attribute at all, while an empty string writes an empty
            // attribute value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscapeAttrib(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapeAttrib(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscapeAttrib(m_UUID);
                sbXml.Append('\"');
            }
            // A null child is skipped entirely, so a deployment with no children becomes a start
            // tag, CRLF and then the end tag.
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");//m_SHORT_NAME_FRAGMENTS
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME", "MULTILANGUAGE-LONG-NAME");//m_LONG_NAME
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml,"DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");//m_DESC
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml,"CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA", "ADMIN-DATA");//m_ADMIN_DATA
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION", "DOCUMENTATION-BLOCK");//m_INTRODUCTION
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");//m_ANNOTATIONS
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT", "VARIATION-POINT");//m_VARIATION_POINT
            }
            if (m_RAW_DATA_STREAM_INTERFACE_REF != null)
            {
                m_RAW_DATA_STREAM_INTERFACE_REF.ToXml(sbXml,"RAW-DATA-STREAM-INTERFACE-REF", "RAW-DATA-STREAM-DEPLOYMENTRAW-DATA-STREAM-INTERFACE-REF");//m_RAW_DATA_STREAM_INTERFACE_REF
            }
            sbXml.AppendEndTag(sTag);//Close Tag
        }
    }
}
