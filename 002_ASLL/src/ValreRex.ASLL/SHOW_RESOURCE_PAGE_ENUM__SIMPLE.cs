/*
 * NO_SHOW_PAGE is 0 and is the default value, and SHOW_PAGE is 1.
 */
namespace ValreRex.ASLL
{
    public enum SHOW_RESOURCE_PAGE_ENUM__SIMPLE
    {
        NO_SHOW_PAGE,
        SHOW_PAGE,
    }
}
