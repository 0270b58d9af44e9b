using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Documentation of behaviour found in [TPS_RTE_01135], the signal, sent on the bus,
    /// however, is received by a VariableDataPrototype, reside on the same ECU, and has
    /// a communication connection to the sending PPortPrototype.
    /// </summary>
    public enum TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM__SIMPLE
    {
        VARIABLE_DATA_PROTOTYPE_RECEIVED,
        VARIABLE_DATA_PROTOTYPE_SENT,
    }
}
