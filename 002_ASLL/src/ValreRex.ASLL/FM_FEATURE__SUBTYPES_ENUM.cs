/*
 * Single-member int enum whose only value, FM_FEATURE, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FM_FEATURE__SUBTYPES_ENUM : int
    {
        FM_FEATURE = 0,
    }
}
