/*
 * Single-member int enum whose only value, HW_CATEGORY, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum HW_CATEGORY__SUBTYPES_ENUM : int
    {
        HW_CATEGORY = 0,
    }
}
