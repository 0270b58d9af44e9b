using System;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// This Type indicates, that the signal is relevant to the timing of network communication
    /// (I_SIGNAL_SENT_TO_COM) or that it is relevant for the timing of ECU internal communication
    /// (I_SIGNAL_AVAILABLE_FOR_RTE).
    /// </summary>
    public enum TD_EVENT_I_SIGNAL_TYPE_ENUM__SIMPLE
    {
        I_SIGNAL_AVAILABLE_FOR_RTE,
        I_SIGNAL_SENT_TO_COM,
    }
}
