/*
 * Single-member int enum whose only value, FLAT_INSTANCE_DESCRIPTOR, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM : int
    {
        FLAT_INSTANCE_DESCRIPTOR = 0,
    }
}
