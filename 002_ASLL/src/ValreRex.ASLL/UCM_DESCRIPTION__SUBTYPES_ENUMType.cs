using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum UCM_DESCRIPTION__SUBTYPES_ENUM
    {
        UCM_DESCRIPTION,
    }
}
