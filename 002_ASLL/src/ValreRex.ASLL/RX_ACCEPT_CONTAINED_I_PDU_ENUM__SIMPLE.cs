/*
 * Two acceptance rules; ACCEPT_ALL is 0 and the default, ACCEPT_CONFIGURED is 1.
 */
namespace ValreRex.ASLL
{
    public enum RX_ACCEPT_CONTAINED_I_PDU_ENUM__SIMPLE
    {
        ACCEPT_ALL,
        ACCEPT_CONFIGURED,
    }
}
