using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// This indicates which technology is used for time synchronization.
    /// </summary>
    public enum TIME_SYNC_TECHNOLOGY_ENUM__SIMPLE
    {
        AVB__IEEE_802__1_AS,
        NTP__RFC_958,
        PTP__IEEE_1588__2002,
        PTP__IEEE_1588__2008,
    }
}
