/*
 * Two category flags; NO_SHOW_CATEGORY is 0 and the default, SHOW_CATEGORY is 1.
 */
namespace ValreRex.ASLL
{
    public enum SHOW_RESOURCE_CATEGORY_ENUM__SIMPLE
    {
        NO_SHOW_CATEGORY,
        SHOW_CATEGORY,
    }
}
