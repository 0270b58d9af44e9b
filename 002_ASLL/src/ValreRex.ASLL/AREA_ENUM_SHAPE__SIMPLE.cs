/*
 * Four area shape values, CIRCLE through RECT, numbered zero to three.
 */
namespace ValreRex.ASLL
{
    public enum AREA_ENUM_SHAPE__SIMPLE
    {
        CIRCLE = 0,
        DEFAULT = 1,
        POLY = 2,
        RECT = 3
    }
}
