/*
 * Four connector types; DO_IP is 0 and the default, and the rest run through XCP at 3.
 */
namespace ValreRex.ASLL
{
    public enum SO_AD_CONNECTOR_TYPE__SIMPLE
    {
        DO_IP,
        PDU_R,
        UDP_NM,
        XCP,
    }
}
