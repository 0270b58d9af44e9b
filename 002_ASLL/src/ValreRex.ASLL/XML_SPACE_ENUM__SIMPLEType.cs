using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum XML_SPACE_ENUM__SIMPLE
    {
        Default,
        preserve,
    }
}
