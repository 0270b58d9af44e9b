using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adaptive Method Events (see Table 37-96)
    /// </summary>
    public enum TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM__SIMPLE
    {
        ADAPTIVE_METHOD_CALL_RECEIVED,
        ADAPTIVE_METHOD_CALLED,
        ADAPTIVE_METHOD_RESPONSE_RECEIVED,
        ADAPTIVE_METHOD_RESPONSE_SENT,
    }
}
