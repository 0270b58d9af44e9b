using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM
    {
        VARIABLE_DATA_PROTOTYPE,
    }
}
