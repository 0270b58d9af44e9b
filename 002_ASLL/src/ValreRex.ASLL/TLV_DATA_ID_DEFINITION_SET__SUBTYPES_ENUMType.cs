using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TLV_DATA_ID_DEFINITION_SET__SUBTYPES_ENUM
    {
        TLV_DATA_ID_DEFINITION_SET,
    }
}
