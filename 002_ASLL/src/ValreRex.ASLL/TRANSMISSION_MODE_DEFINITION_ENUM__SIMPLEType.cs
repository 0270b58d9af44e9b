using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// File Transfer transmission modes.
    /// </summary>
    public enum TRANSMISSION_MODE_DEFINITION_ENUM__SIMPLE
    {
        CYCLIC,
        CYCLIC_AND_ON_CHANGE,
        TRIGGERED,
    }
}
