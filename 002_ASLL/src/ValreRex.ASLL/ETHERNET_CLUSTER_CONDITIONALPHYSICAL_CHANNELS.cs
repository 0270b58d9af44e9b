/*
 * Writes a list of physical channel objects as one XML element whose tag the caller names, with
 * each item written as a child element chosen by its runtime type. ToXml first makes a static
 * AsllDgg call, then has ToXmlInner write the start tag, the children in list order and the end
 * tag.
 */
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
        //
        // Element List
        //
        protected List<ARIdentifiable> m_Choice;
        /// <summary>
        /// The list order is the order of the child elements in the output.
        /// </summary>
        public List<ARIdentifiable> Choice { get => m_Choice; set => m_Choice = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AsllDgg.Asll20170420_V49_0_0_CFG();
            ToXmlInner(sbXml, sTag);
            // Only ToXml adds a line break after the end tag; a caller of ToXmlInner must add its
            // own.
            sbXml.Append("\r\n");
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            // The start tag needs '<', the tag, '>' and CRLF, which is tag length plus 4
            // characters; for "ABC" this reserves 8.
            var nLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list still writes the start and end tags, giving an empty element.
            if (m_Choice is not null)
            {
                foreach (var item in m_Choice)
                {
                    // An item that is none of these six types writes nothing.
                    if (item is CAN_PHYSICAL_CHANNEL)
                        ((CAN_PHYSICAL_CHANNEL)item).ToXml(sbXml, "CAN-PHYSICAL-CHANNEL", "CAN-PHYSICAL-CHANNEL");
                    if (item is ETHERNET_PHYSICAL_CHANNEL)
                        ((ETHERNET_PHYSICAL_CHANNEL)item).ToXml(sbXml, "ETHERNET-PHYSICAL-CHANNEL", "ETHERNET-PHYSICAL-CHANNEL");
                    if (item is FLEXRAY_PHYSICAL_CHANNEL)
                        ((FLEXRAY_PHYSICAL_CHANNEL)item).ToXml(sbXml, "FLEXRAY-PHYSICAL-CHANNEL", "FLEXRAY-PHYSICAL-CHANNEL");
                    if (item is LIN_PHYSICAL_CHANNEL)
                        ((LIN_PHYSICAL_CHANNEL)item).ToXml(sbXml, "LIN-PHYSICAL-CHANNEL", "LIN-PHYSICAL-CHANNEL");
                    if (item is TTCAN_PHYSICAL_CHANNEL)
                        ((TTCAN_PHYSICAL_CHANNEL)item).ToXml(sbXml, "TTCAN-PHYSICAL-CHANNEL", "TTCAN-PHYSICAL-CHANNEL");
                    if (item is USER_DEFINED_PHYSICAL_CHANNEL)
                        ((USER_DEFINED_PHYSICAL_CHANNEL)item).ToXml(sbXml, "USER-DEFINED-PHYSICAL-CHANNEL", "USER-DEFINED-PHYSICAL-CHANNEL");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
    }
}
