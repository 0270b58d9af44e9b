/*
 * The sole member SECURITY_EVENT_CONTEXT_PROPS has value 0, which is also the default.
 */
namespace ValreRex.ASLL
{
    public enum SECURITY_EVENT_CONTEXT_PROPS__SUBTYPES_ENUM
    {
        SECURITY_EVENT_CONTEXT_PROPS,
    }
}
