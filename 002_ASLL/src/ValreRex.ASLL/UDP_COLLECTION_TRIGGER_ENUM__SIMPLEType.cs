using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum UDP_COLLECTION_TRIGGER_ENUM__SIMPLE
    {
        ALWAYS,
        NEVER,
    }
}
