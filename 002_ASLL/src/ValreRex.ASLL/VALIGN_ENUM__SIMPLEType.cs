using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum VALIGN_ENUM__SIMPLE
    {
        BOTTOM,
        MIDDLE,
        TOP,
    }
}
