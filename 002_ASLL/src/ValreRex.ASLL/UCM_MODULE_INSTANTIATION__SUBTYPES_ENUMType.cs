using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum UCM_MODULE_INSTANTIATION__SUBTYPES_ENUM
    {
        UCM_MODULE_INSTANTIATION,
    }
}
