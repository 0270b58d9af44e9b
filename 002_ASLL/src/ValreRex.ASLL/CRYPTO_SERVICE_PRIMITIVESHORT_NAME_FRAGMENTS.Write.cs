/*
 * Writes the element as an opening tag, each non-null child under the fixed SHORT-NAME-FRAGMENT
 * name, and an end tag.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS
    {
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            dcl(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void dcl(XmlStreamWriter sbXml, string sTag)
        {
            const int c1 = 5;           // len('<></>')
            // For a 10-character tag, c is 15.
            int c = c1 + sTag.Length;
            sbXml.CheckLength((uint)c); sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list writes an empty element.
            if (this.m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
                    if (x != null)
                        x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.WriteEndTag(sTag);
        }
    }
}
