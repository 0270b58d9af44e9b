using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TP_ACK_TYPE__SIMPLE
    {
        ACK_WITH_RT,
        NO_ACK,
    }
}
