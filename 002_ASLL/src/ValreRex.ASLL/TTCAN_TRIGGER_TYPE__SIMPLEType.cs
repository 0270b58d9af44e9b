/*
 * Seven trigger types with implicit values 0 to 6; RX_TRIGGER is 0 and WATCH_TRIGGER_GAP is 6.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TTCAN_TRIGGER_TYPE__SIMPLE
    {
        RX_TRIGGER,
        TX_REF_TRIGGER,
        TX_REF_TRIGGER_GAP,
        TX_TRIGGER_MERGED,
        TX_TRIGGER_SINGLE,
        WATCH_TRIGGER,
        WATCH_TRIGGER_GAP,
    }
}
