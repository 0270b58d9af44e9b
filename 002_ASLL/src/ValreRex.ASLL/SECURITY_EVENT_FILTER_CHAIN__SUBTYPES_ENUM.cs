/*
 * The only member, SECURITY_EVENT_FILTER_CHAIN, is 0, which is the type's default.
 */
namespace ValreRex.ASLL
{
    public enum SECURITY_EVENT_FILTER_CHAIN__SUBTYPES_ENUM
    {
        SECURITY_EVENT_FILTER_CHAIN,
    }
}
