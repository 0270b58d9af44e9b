/*
 * Three ACK types as ints 0–2; the zero default is ACK_WITH_RT, not NO_ACK.
 */
namespace ValreRex.ASLL
{
    public enum FR_AR_TP_ACK_TYPE__SIMPLE : int
    {
        ACK_WITH_RT = 0,
        ACK_WITHOUT_RT = 1,
        NO_ACK = 2,
    }
}
