using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TIMING_CONDITION__SUBTYPES_ENUM
    {
        TIMING_CONDITION,
    }
}
