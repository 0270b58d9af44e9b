using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TRIGGER__SUBTYPES_ENUM
    {
        TRIGGER,
    }
}
