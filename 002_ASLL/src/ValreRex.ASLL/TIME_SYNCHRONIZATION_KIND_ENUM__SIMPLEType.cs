using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// This indicates whether the global time is synchronized (for example using IEEE 802.1AS or PTP)
    /// to the external timebase or whether it is corrected by an offset value which is continuously
    /// updated.
    /// </summary>
    public enum TIME_SYNCHRONIZATION_KIND_ENUM__SIMPLE
    {
        OFFSET,
        SYNCHRONIZED,
    }
}
