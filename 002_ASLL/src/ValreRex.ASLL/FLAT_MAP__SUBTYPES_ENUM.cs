/*
 * Single-member int enum whose only value, FLAT_MAP, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FLAT_MAP__SUBTYPES_ENUM : int
    {
        FLAT_MAP = 0,
    }
}
