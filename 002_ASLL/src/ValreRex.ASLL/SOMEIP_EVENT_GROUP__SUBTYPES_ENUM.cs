/*
 * The only member, SOMEIP_EVENT_GROUP, has value 0 and serves as the default.
 */
namespace ValreRex.ASLL
{
    public enum SOMEIP_EVENT_GROUP__SUBTYPES_ENUM
    {
        SOMEIP_EVENT_GROUP,
    }
}
