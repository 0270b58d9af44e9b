/*
 * Single-member int enum whose only value, FLEXRAY_PHYSICAL_CHANNEL, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FLEXRAY_PHYSICAL_CHANNEL__SUBTYPES_ENUM : int
    {
        FLEXRAY_PHYSICAL_CHANNEL = 0,
    }
}
