/*
 * Single-member enum; ETHERNET_PHYSICAL_CHANNEL is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM
    {
        ETHERNET_PHYSICAL_CHANNEL,
    }
}
