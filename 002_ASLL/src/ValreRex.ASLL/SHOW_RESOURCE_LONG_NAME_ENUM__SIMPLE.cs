/*
 * NO_SHOW_LONG_NAME takes 0 and is the default, and SHOW_LONG_NAME takes 1.
 */
namespace ValreRex.ASLL
{
    public enum SHOW_RESOURCE_LONG_NAME_ENUM__SIMPLE
    {
        NO_SHOW_LONG_NAME,
        SHOW_LONG_NAME,
    }
}
