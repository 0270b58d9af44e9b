/*
 * Single-member int enum whose only value, FLEXRAY_TP_PDU_POOL, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FLEXRAY_TP_PDU_POOL__SUBTYPES_ENUM : int
    {
        FLEXRAY_TP_PDU_POOL = 0,
    }
}
