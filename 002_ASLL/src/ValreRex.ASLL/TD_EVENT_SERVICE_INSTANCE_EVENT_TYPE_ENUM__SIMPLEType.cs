using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adaptive Event Events (see Table 37-94)
    /// </summary>
    public enum TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE_ENUM__SIMPLE
    {
        ADAPTIVE_EVENT_RECEIVED,
        ADAPTIVE_EVENT_SENT,
    }
}
