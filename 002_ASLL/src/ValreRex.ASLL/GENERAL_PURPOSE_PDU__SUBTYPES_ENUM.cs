/*
 * Single-member int enum whose only value, GENERAL_PURPOSE_PDU, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum GENERAL_PURPOSE_PDU__SUBTYPES_ENUM : int
    {
        GENERAL_PURPOSE_PDU = 0,
    }
}
