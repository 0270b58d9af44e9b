/*
 * Six frame choices numbered 0–5 alphabetically, so ALL is the zero default.
 */
namespace ValreRex.ASLL
{
    public enum FRAME_ENUM__SIMPLE : int
    {
        ALL = 0,
        BOTTOM = 1,
        NONE = 2,
        SIDES = 3,
        TOP = 4,
        TOPBOT = 5,
    }
}
