/*
 * Writes this element as XML: an opening tag, each non-null fragment as a SHORT-NAME-FRAGMENT
 * child, then the end tag; ToXml adds a trailing CR LF after internalToXml.
 */
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    public partial class PERSISTENCY_FILESHORT_NAME_FRAGMENTS 
    {
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            internalToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void internalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The pad width is the tag length plus 5, so a 10-character tag pads 15.
            int iLength = 5 + sTag.Length;
            sbXml.Pad((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list still yields the start and end tags with nothing between them.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var litem in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they produce no child element.
                    if (litem != null)
                    {
                        litem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); //class
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
    }
}
