/*
 * Four alignment values, numbered zero to three in alphabetical order.
 */
namespace ValreRex.ASLL
{
    public enum ALIGN_ENUM__SIMPLE
    {
        CENTER = 0,
        JUSTIFY = 1,
        LEFT = 2,
        RIGHT = 3
    }
}
