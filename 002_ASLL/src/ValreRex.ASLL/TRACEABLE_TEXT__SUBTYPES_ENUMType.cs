using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TRACEABLE_TEXT__SUBTYPES_ENUM
    {
        TRACEABLE_TEXT,
    }
}
