/*
 * Two choices as ints: FLOAT is 0, so an unset value reads as FLOAT.
 */
namespace ValreRex.ASLL
{
    public enum FLOAT_ENUM__SIMPLE : int
    {
        FLOAT = 0,
        NO_FLOAT = 1,
    }
}
