/*
 * Two-value enum; DIAG_REQUEST is 0 and the default, and DIAG_RESPONSE is 1.
 */
namespace ValreRex.ASLL
{

    public enum DIAG_PDU_TYPE__SIMPLE
    {
        DIAG_REQUEST,
        DIAG_RESPONSE,
    }
}
