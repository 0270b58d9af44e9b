using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum SYSTEM__SUBTYPES_ENUM
    {
        SYSTEM,
    }
}
