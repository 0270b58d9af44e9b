/*
 * Lists three mode declaration event kinds; they have no assigned values, so they take 0, 1 and 2
 * in the order written.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM__SIMPLE
    {
        MODE_DECLARATION_REQUESTED,
        MODE_DECLARATION_SWITCH_COMPLETED,
        MODE_DECLARATION_SWITCH_INITIATED,
    }
}
