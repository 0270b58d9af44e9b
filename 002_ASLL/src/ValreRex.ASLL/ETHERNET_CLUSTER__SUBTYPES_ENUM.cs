/*
 * Single-member enum; ETHERNET_CLUSTER is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum ETHERNET_CLUSTER__SUBTYPES_ENUM
    {
        ETHERNET_CLUSTER,
    }
}
