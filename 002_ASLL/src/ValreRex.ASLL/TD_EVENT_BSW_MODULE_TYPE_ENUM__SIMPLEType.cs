/*
 * Two event kinds: BSW_M_ENTRY_CALL_RETURNED is 0 and BSW_M_ENTRY_CALLED is 1 by implicit
 * numbering.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// (Table 37-46)
    /// </summary>
    public enum TD_EVENT_BSW_MODULE_TYPE_ENUM__SIMPLE
    {
        BSW_M_ENTRY_CALL_RETURNED,
        BSW_M_ENTRY_CALLED,
    }
}
