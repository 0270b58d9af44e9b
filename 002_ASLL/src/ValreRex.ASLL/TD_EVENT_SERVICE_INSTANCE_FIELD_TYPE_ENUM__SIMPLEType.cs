/*
 * Six field event kinds numbered 0 to 5; getter, notification and setter each appear as two
 * adjacent members, so their values come in consecutive pairs.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adaptive Field Events (see Table 37-95)
    /// </summary>
    public enum TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE_ENUM__SIMPLE
    {
        ADAPTIVE_FIELD_GETTER_CALLED,
        ADAPTIVE_FIELD_GETTER_COMPLETED,
        ADAPTIVE_FIELD_NOTIFICATION_RECEIVED,
        ADAPTIVE_FIELD_NOTIFICATION_SENT,
        ADAPTIVE_FIELD_SETTER_CALLED,
        ADAPTIVE_FIELD_SETTER_COMPLETED,
    }
}
