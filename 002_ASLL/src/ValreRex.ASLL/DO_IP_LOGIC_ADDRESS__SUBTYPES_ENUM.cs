/*
 * Single-member enum; DO_IP_LOGIC_ADDRESS is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DO_IP_LOGIC_ADDRESS__SUBTYPES_ENUM
    {
        DO_IP_LOGIC_ADDRESS,
    }
}
