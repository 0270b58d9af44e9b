/*
 * Two values: I_PDU_RECEIVED_BY_COM is 0 and I_PDU_SENT_TO_IF is 1.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// (Table 37-51)
    /// </summary>
    public enum TD_EVENT_I_PDU_TYPE_ENUM__SIMPLE
    {
        I_PDU_RECEIVED_BY_COM,
        I_PDU_SENT_TO_IF,
    }
}
