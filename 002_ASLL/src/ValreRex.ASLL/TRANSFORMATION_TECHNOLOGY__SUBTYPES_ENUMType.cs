using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM
    {
        TRANSFORMATION_TECHNOLOGY,
    }
}
