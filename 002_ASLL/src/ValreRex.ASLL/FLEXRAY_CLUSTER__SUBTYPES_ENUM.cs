/*
 * Single-member int enum whose only value, FLEXRAY_CLUSTER, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FLEXRAY_CLUSTER__SUBTYPES_ENUM : int
    {
        FLEXRAY_CLUSTER = 0,
    }
}
