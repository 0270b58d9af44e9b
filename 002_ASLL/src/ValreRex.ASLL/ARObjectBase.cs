/*
 * Writes an object with two optional string attributes, S and T, as an XML element. ToXml
 * delegates to the virtual ToXmlElement, which reserves an estimated size, writes the start tag,
 * attributes and end tag, and then ToXml appends a line break.
 */
using System.Numerics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ARObjectBase : ABSTRACT_OBJECTBase
    {
        protected string m_S;
        protected string m_T;

        public string S
        {
            get { return m_S; }
            set { m_S = value; }
        }
        public string T
        {
            get { return m_T; }
            set { m_T = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            bool h = IsKnownXmlType(sType);
            ToXmlElement(sbXml, sTag, sType);
            sbXml.AppendStringUtf32('\r', '\n');
        }

        internal virtual void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate: for tag "A" with S="ab" and T null, this is 4+2+5+16+5+0+3 = 35.
            int l = 4 + sTag.Length*2 
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 3;
            sbXml.SetXmlSize((uint)l);
            sbXml.AppendStringUtf32('<');
            sbXml.AppendStringUtf32(sTag);
            // The xsi:type attribute is written only when the requested type name differs from
            // ARObjectBase.
            if (sType != "ARObjectBase")
            {
                sbXml.AppendStringUtf32(" xsi:type=\"ARObjectBase\"");
            }
            // A null attribute is left out, but an empty string still writes S="".
            if (m_S != null)
            {
                sbXml.AppendStringUtf32(" S=\"");
                sbXml.AppendStringUtf16(m_S);
                sbXml.AppendStringUtf32('"');
            }
            if (m_T != null)
            {
                sbXml.AppendStringUtf32(" T=\"");
                sbXml.AppendStringUtf16(m_T);
                sbXml.AppendStringUtf32('"');
            }
            sbXml.AppendStringUtf32('>', '\r', '\n');
            sbXml.AppendStringUtf32("</", sTag, ">");
        }
    }
}
