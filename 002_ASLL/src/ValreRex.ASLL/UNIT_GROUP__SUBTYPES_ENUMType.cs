using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum UNIT_GROUP__SUBTYPES_ENUM
    {
        UNIT_GROUP,
    }
}
