using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM
    {
        SYSTEM_SIGNAL_GROUP,
    }
}
