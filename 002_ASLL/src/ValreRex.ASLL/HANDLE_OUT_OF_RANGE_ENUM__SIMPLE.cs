/*
 * Six out-of-range handlings numbered 0–5 alphabetically; DEFAULT is 0 while NONE is 4.
 */
namespace ValreRex.ASLL
{
    public enum HANDLE_OUT_OF_RANGE_ENUM__SIMPLE : int
    {
        DEFAULT = 0,
        EXTERNAL_REPLACEMENT = 1,
        IGNORE = 2,
        INVALID = 3,
        NONE = 4,
        SATURATE = 5,
    }
}
