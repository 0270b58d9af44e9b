using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TIME_SYNC_SERVER_CONFIGURATION__SUBTYPES_ENUM
    {
        TIME_SYNC_SERVER_CONFIGURATION,
    }
}
