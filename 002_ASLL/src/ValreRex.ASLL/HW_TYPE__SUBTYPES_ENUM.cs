/*
 * Single-member int enum whose only value, HW_TYPE, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum HW_TYPE__SUBTYPES_ENUM : int
    {
        HW_TYPE = 0,
    }
}
