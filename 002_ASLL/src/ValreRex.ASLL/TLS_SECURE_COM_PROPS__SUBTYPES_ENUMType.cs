using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TLS_SECURE_COM_PROPS__SUBTYPES_ENUM
    {
        TLS_SECURE_COM_PROPS,
    }
}
