/*
 * Single-member int enum whose only value, FLEXRAY_AR_TP_NODE, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FLEXRAY_AR_TP_NODE__SUBTYPES_ENUM : int
    {
        FLEXRAY_AR_TP_NODE = 0,
    }
}
