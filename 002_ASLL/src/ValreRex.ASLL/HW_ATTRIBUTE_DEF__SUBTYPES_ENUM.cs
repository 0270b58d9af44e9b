/*
 * Single-member int enum whose only value, HW_ATTRIBUTE_DEF, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum HW_ATTRIBUTE_DEF__SUBTYPES_ENUM : int
    {
        HW_ATTRIBUTE_DEF = 0,
    }
}
