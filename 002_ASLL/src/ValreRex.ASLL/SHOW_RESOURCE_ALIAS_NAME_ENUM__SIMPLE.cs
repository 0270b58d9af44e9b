/*
 * NO_SHOW_ALIAS_NAME is 0 and the default, and SHOW_ALIAS_NAME is 1.
 */
namespace ValreRex.ASLL
{
    public enum SHOW_RESOURCE_ALIAS_NAME_ENUM__SIMPLE
    {
        NO_SHOW_ALIAS_NAME,
        SHOW_ALIAS_NAME,
    }
}
