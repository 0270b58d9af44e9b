/*
 * Five values numbered from 0; BONJOUR is the default, and SSDP is 4.
 */
namespace ValreRex.ASLL
{

    public enum DISCOVERY_TECHNOLOGY_ENUM__SIMPLE
    {
        BONJOUR,
        DLNA,
        SLP,
        SOMEIP,
        SSDP,
    }
}
