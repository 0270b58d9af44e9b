using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TIMING_MODE_INSTANCE__SUBTYPES_ENUM
    {
        TIMING_MODE_INSTANCE,
    }
}
