/*
 * Two data sources; USE_FIRST_CONTEXT_DATA is 0 and the default, USE_LAST_CONTEXT_DATA is 1.
 */
namespace ValreRex.ASLL
{
    public enum SECURITY_EVENT_CONTEXT_DATA_SOURCE_ENUM__SIMPLE
    {
        USE_FIRST_CONTEXT_DATA,
        USE_LAST_CONTEXT_DATA,
    }
}
