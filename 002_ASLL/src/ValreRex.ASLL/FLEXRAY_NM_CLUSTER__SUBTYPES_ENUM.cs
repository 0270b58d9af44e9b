/*
 * Single-member int enum whose only value, FLEXRAY_NM_CLUSTER, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FLEXRAY_NM_CLUSTER__SUBTYPES_ENUM : int
    {
        FLEXRAY_NM_CLUSTER = 0,
    }
}
