/*
 * The single member SECURITY_EVENT_MAPPING has value 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SECURITY_EVENT_MAPPING__SUBTYPES_ENUM
    {
        SECURITY_EVENT_MAPPING,
    }
}
