/*
 * Single-member enum; DO_IP_ROUTING_ACTIVATION is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DO_IP_ROUTING_ACTIVATION__SUBTYPES_ENUM
    {
        DO_IP_ROUTING_ACTIVATION,
    }
}
