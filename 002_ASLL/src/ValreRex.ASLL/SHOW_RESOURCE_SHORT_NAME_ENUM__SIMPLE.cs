/*
 * Two short-name flags; NO_SHOW_SHORT_NAME is 0 and the default, SHOW_SHORT_NAME is 1.
 */
namespace ValreRex.ASLL
{
    public enum SHOW_RESOURCE_SHORT_NAME_ENUM__SIMPLE
    {
        NO_SHOW_SHORT_NAME,
        SHOW_SHORT_NAME,
    }
}
