using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum UNIT__SUBTYPES_ENUM
    {
        UNIT,
    }
}
