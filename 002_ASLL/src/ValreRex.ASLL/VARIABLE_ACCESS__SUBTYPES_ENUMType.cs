using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum VARIABLE_ACCESS__SUBTYPES_ENUM
    {
        VARIABLE_ACCESS,
    }
}
