/*
 * Twelve frame kinds numbered 0–11 in alphabetical order; the zero default is
 * ABSTRACT_ETHERNET_FRAME.
 */
namespace ValreRex.ASLL
{
    public enum FRAME__SUBTYPES_ENUM : int
    {
        ABSTRACT_ETHERNET_FRAME = 0,
        CAN_FRAME = 1,
        ETHERNET_FRAME = 2,
        FLEXRAY_FRAME = 3,
        /// <summary>
        /// FRAME itself sits at 4 because members are sorted by name.
        /// </summary>
        FRAME = 4,
        GENERIC_ETHERNET_FRAME = 5,
        IEEE_1722_TP_ETHERNET_FRAME = 6,
        LIN_EVENT_TRIGGERED_FRAME = 7,
        LIN_FRAME = 8,
        LIN_SPORADIC_FRAME = 9,
        LIN_UNCONDITIONAL_FRAME = 10,
        USER_DEFINED_ETHERNET_FRAME = 11,
    }
}
