using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TLS_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM
    {
        TLS_CRYPTO_SERVICE_MAPPING,
    }
}
