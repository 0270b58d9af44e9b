/*
 * Four Ethernet frame event kinds, numbered 0 to 3 implicitly; inserting a member shifts the
 * values of every member after it.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// (Table 37-73)
    /// </summary>
    public enum TD_EVENT_FRAME_ETHERNET_TYPE_ENUM__SIMPLE
    {
        FRAME_ETHERNET_QUEUED_FOR_TRANSMISSION,
        FRAME_ETHERNET_RECEIVED_BY_IF,
        FRAME_ETHERNET_RECEIVED_ON_BUS,
        FRAME_ETHERNET_SENT_ON_BUS,
    }
}
