/*
 * Single-member int enum whose only value, HW_PIN_GROUP, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum HW_PIN_GROUP__SUBTYPES_ENUM : int
    {
        HW_PIN_GROUP = 0,
    }
}
