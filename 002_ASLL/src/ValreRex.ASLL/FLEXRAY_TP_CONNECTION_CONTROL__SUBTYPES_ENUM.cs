/*
 * Single-member int enum whose only value, FLEXRAY_TP_CONNECTION_CONTROL, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FLEXRAY_TP_CONNECTION_CONTROL__SUBTYPES_ENUM : int
    {
        FLEXRAY_TP_CONNECTION_CONTROL = 0,
    }
}
