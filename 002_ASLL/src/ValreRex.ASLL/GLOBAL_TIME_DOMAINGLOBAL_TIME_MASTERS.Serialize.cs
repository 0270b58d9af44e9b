/*
 * Writes the masters collection as an XML element named by the caller: the opening tag on its own
 * line, each choice item under its own element name, then the closing tag.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS 
    {
        /// <summary>
        /// Unlike m_ToXml, this also ends the element with a CRLF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.m_tick();
            this.m_ToXml(sbXml, sTag);
            
            sbXml.m_cat('\r', '\n');
        }

        internal void m_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            int iLimit = 5 + sTag.Length;
            sbXml.m_cap((uint)iLimit);
            sbXml.m_cat('<');
            sbXml.m_cat(sTag);
            sbXml.m_cat('>', '\r', '\n');
            // A null Choice still writes an empty element with both tags.
            if (this.m_Choice != null)
            {
                foreach (var item in this.m_Choice)
                {
                    // An item of an ARIdentifiable type other than these four writes nothing.
                    if (item is GLOBAL_TIME_CAN_MASTER itemou_GLOBAL_TIME_CAN_MASTER) itemou_GLOBAL_TIME_CAN_MASTER.ToXml(sbXml, "GLOBAL-TIME-CAN-MASTER", "GLOBAL-TIME-CAN-MASTER");
                    if (item is GLOBAL_TIME_ETH_MASTER itemou_GLOBAL_TIME_ETH_MASTER) itemou_GLOBAL_TIME_ETH_MASTER.ToXml(sbXml, "GLOBAL-TIME-ETH-MASTER", "GLOBAL-TIME-ETH-MASTER");
                    if (item is GLOBAL_TIME_FR_MASTER itemou_GLOBAL_TIME_FR_MASTER) itemou_GLOBAL_TIME_FR_MASTER.ToXml(sbXml, "GLOBAL-TIME-FR-MASTER", "GLOBAL-TIME-FR-MASTER");
                    if (item is USER_DEFINED_GLOBAL_TIME_MASTER itemou_USER_DEFINED_GLOBAL_TIME_MASTER) itemou_USER_DEFINED_GLOBAL_TIME_MASTER.ToXml(sbXml, "USER-DEFINED-GLOBAL-TIME-MASTER", "USER-DEFINED-GLOBAL-TIME-MASTER");
                }
            }
            sbXml.m_catEndTag(sTag);
        }
    }
}
