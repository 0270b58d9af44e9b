using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum SYSTEM_SIGNAL__SUBTYPES_ENUM
    {
        SYSTEM_SIGNAL,
    }
}
