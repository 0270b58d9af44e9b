using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM
    {
        TIMING_DESCRIPTION_EVENT_CHAIN,
    }
}
