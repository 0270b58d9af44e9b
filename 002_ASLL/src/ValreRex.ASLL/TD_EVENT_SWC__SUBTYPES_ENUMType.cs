/*
 * Three subtype names numbered 0 to 2; TD_EVENT_SWC itself comes first and so is 0.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TD_EVENT_SWC__SUBTYPES_ENUM
    {
        TD_EVENT_SWC,
        TD_EVENT_SWC_INTERNAL_BEHAVIOR,
        TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE,
    }
}
