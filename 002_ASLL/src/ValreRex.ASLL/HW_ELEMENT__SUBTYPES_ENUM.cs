/*
 * Single-member int enum whose only value, HW_ELEMENT, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum HW_ELEMENT__SUBTYPES_ENUM : int
    {
        HW_ELEMENT = 0,
    }
}
