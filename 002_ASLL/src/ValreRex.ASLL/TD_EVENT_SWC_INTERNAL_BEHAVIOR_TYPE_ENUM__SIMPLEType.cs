/*
 * Four runnable entity event kinds with implicit values 0 to 3, so RUNNABLE_ENTITY_VARIABLE_ACCESS
 * is 3.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// (Table 37-52)
    /// </summary>
    public enum TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE
    {
        RUNNABLE_ENTITY_ACTIVATED,
        RUNNABLE_ENTITY_STARTED,
        RUNNABLE_ENTITY_TERMINATED,
        RUNNABLE_ENTITY_VARIABLE_ACCESS,
    }
}
