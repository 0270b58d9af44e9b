/*
 * Holds the element's child mappings as one list, read and written through a public property.
 */
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS
    {
        /// <summary>
        /// The field stays null until a list is assigned or the parser adds a first item.
        /// </summary>
        protected List<BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING> m_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING;
        public List<BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING> BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING { get => m_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING; set => m_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING = value; }
    }
}
