using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TCP_ROLE_ENUM__SIMPLE
    {
        CONNECT,
        LISTEN,
    }
}
