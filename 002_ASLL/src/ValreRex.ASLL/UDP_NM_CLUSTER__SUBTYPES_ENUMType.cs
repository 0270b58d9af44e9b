using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum UDP_NM_CLUSTER__SUBTYPES_ENUM
    {
        UDP_NM_CLUSTER,
    }
}
