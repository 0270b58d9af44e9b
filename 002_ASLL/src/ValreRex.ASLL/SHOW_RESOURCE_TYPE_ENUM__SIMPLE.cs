/*
 * NO_SHOW_TYPE takes 0 and is the default, and SHOW_TYPE takes 1.
 */
namespace ValreRex.ASLL
{
    public enum SHOW_RESOURCE_TYPE_ENUM__SIMPLE
    {
        NO_SHOW_TYPE,
        SHOW_TYPE,
    }
}
