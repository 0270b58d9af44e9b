/*
 * Five triggering kinds numbered 0–4 alphabetically; FRAME_TRIGGERING itself is 3, and
 * CAN_FRAME_TRIGGERING is the zero default.
 */
namespace ValreRex.ASLL
{
    public enum FRAME_TRIGGERING__SUBTYPES_ENUM : int
    {
        CAN_FRAME_TRIGGERING = 0,
        ETHERNET_FRAME_TRIGGERING = 1,
        FLEXRAY_FRAME_TRIGGERING = 2,
        FRAME_TRIGGERING = 3,
        LIN_FRAME_TRIGGERING = 4,
    }
}
