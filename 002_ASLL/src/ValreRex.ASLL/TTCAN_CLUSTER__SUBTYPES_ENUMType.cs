using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TTCAN_CLUSTER__SUBTYPES_ENUM
    {
        TTCAN_CLUSTER,
    }
}
