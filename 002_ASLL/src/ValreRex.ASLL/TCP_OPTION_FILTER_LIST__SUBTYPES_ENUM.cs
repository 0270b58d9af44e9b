using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TCP_OPTION_FILTER_LIST__SUBTYPES_ENUM
    {
        TCP_OPTION_FILTER_LIST,
    }
}
