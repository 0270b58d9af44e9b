/*
 * The sole member SOMEIP_EVENT_DEPLOYMENT is 0 and is the type's default.
 */
namespace ValreRex.ASLL
{
    public enum SOMEIP_EVENT_DEPLOYMENT__SUBTYPES_ENUM
    {
        SOMEIP_EVENT_DEPLOYMENT,
    }
}
