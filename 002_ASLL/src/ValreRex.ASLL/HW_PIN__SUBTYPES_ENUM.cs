/*
 * Single-member int enum whose only value, HW_PIN, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum HW_PIN__SUBTYPES_ENUM : int
    {
        HW_PIN = 0,
    }
}
