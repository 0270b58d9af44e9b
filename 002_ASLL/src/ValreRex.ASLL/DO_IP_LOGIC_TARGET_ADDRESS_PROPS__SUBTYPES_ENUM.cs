/*
 * Single-member enum; DO_IP_LOGIC_TARGET_ADDRESS_PROPS is value 0 and the default.
 */
namespace ValreRex.ASLL
{

    public enum DO_IP_LOGIC_TARGET_ADDRESS_PROPS__SUBTYPES_ENUM
    {
        DO_IP_LOGIC_TARGET_ADDRESS_PROPS,
    }
}
