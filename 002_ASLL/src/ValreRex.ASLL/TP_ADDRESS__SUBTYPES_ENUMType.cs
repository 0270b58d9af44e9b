using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TP_ADDRESS__SUBTYPES_ENUM
    {
        TP_ADDRESS,
    }
}
