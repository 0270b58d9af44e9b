using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TRANSPORT_LAYER_PROTOCOL_ENUM__SIMPLE
    {
        TCP,
        UDP,
    }
}
