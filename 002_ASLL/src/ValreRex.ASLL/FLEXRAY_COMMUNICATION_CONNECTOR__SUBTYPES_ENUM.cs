/*
 * Single-member int enum whose only value, FLEXRAY_COMMUNICATION_CONNECTOR, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FLEXRAY_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM : int
    {
        FLEXRAY_COMMUNICATION_CONNECTOR = 0,
    }
}
