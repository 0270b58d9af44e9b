/*
 * Lists three event kinds as an enum whose implicit values run 0 to 2 in declaration order.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE
    {
        BSW_MODULE_ENTITY_ACTIVATED,
        BSW_MODULE_ENTITY_STARTED,
        BSW_MODULE_ENTITY_TERMINATED,
    }
}
