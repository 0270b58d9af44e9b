/*
 * Three values numbered by declaration order, so ALL is 0 and the default, and STORE_EVENT is 2.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM__SIMPLE
    {
        ALL,
        NO_STORE_EVENT,
        STORE_EVENT,
    }
}
