using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Either the activation or the release for waiting receivers of the the respective trigger is
    /// timed.
    /// </summary>
    public enum TD_EVENT_TRIGGER_TYPE_ENUM__SIMPLE
    {
        TRIGGER_ACTIVATED,
        TRIGGER_RELEASED,
    }
}
