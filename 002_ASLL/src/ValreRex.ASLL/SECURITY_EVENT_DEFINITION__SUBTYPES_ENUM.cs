/*
 * The single member SECURITY_EVENT_DEFINITION equals 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM
    {
        SECURITY_EVENT_DEFINITION,
    }
}
