/*
 * Five transfer property kinds numbered 0 to 4; PENDING is 0, so it is also this enum's default
 * value.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TRANSFER_PROPERTY_ENUM__SIMPLE
    {
        PENDING,
        TRIGGERED,
        TRIGGERED_ON_CHANGE,
        TRIGGERED_ON_CHANGE_WITHOUT_REPETITION,
        TRIGGERED_WITHOUT_REPETITION,
    }
}
