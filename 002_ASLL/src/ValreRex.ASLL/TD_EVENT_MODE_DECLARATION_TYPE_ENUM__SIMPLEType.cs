using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Either a switch of the Mode has been initiated by raising the Mode Switch Notification or
    /// the switch has been completed by the Mode Switch Acknowledgement, see specification of
    /// RTE Table [TPS_RTE_01140] and [TPS_RTE_01144].
    /// </summary>
    public enum TD_EVENT_MODE_DECLARATION_TYPE_ENUM__SIMPLE
    {
        MODE_DECLARATION_SWITCH_COMPLETED,
        MODE_DECLARATION_SWITCH_INITIATED,
    }
}
