/*
 * Three frame event kinds with implicit values 0, 1 and 2, following the alphabetical order of the
 * members.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// (Table 37-72)
    /// </summary>
    public enum TD_EVENT_FRAME_TYPE_ENUM__SIMPLE
    {
        FRAME_QUEUED_FOR_TRANSMISSION,
        FRAME_RECEIVED_BY_IF,
        FRAME_TRANSMITTED_ON_BUS,
    }
}
