using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Defines the way how trigger ports are to be handled in an ECU.
    /// </summary>
    public enum TRIGGER_MODE__SIMPLE
    {
        DYNAMIC_PART_TRIGGER,
        NONE,
        STATIC_OR_DYNAMIC_PART_TRIGGER,
        STATIC_PART_TRIGGER,
    }
}
