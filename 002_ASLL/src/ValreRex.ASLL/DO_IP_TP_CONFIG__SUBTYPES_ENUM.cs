/*
 * Single-member enum; DO_IP_TP_CONFIG is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DO_IP_TP_CONFIG__SUBTYPES_ENUM
    {
        DO_IP_TP_CONFIG,
    }
}
