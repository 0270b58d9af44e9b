using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum UDP_CHECKSUM_CALCULATION_ENUM__SIMPLE
    {
        UDP_CHECKSUM_DISABLED,
        UDP_CHECKSUM_ENABLED,
    }
}
