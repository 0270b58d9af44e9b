using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TP_CONNECTION_IDENT__SUBTYPES_ENUM
    {
        TP_CONNECTION_IDENT,
    }
}
