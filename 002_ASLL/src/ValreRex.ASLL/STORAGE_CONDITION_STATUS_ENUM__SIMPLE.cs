/*
 * Two storage statuses; EVENT_STORAGE_DISABLED is 0 and the default, EVENT_STORAGE_ENABLED is 1.
 */
namespace ValreRex.ASLL
{
    public enum STORAGE_CONDITION_STATUS_ENUM__SIMPLE
    {
        EVENT_STORAGE_DISABLED,
        EVENT_STORAGE_ENABLED,
    }
}
