/*
 * NONE is 0, then RPT_LEVEL_1 to RPT_LEVEL_3 take 1, 2 and 3, so each level's number equals its
 * value.
 */
namespace ValreRex.ASLL
{
    public enum RPT_PREPARATION_ENUM__SIMPLE
    {
        NONE,
        RPT_LEVEL_1,
        RPT_LEVEL_2,
        RPT_LEVEL_3,
    }
}
