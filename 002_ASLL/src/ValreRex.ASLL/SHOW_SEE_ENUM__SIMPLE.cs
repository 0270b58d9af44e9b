/*
 * Two see flags; NO_SHOW_SEE is 0 and the default, SHOW_SEE is 1.
 */
namespace ValreRex.ASLL
{
    public enum SHOW_SEE_ENUM__SIMPLE
    {
        NO_SHOW_SEE,
        SHOW_SEE,
    }
}
