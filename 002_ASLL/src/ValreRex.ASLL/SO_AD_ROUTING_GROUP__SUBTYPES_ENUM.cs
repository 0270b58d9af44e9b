/*
 * The single member SO_AD_ROUTING_GROUP carries 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SO_AD_ROUTING_GROUP__SUBTYPES_ENUM
    {
        SO_AD_ROUTING_GROUP,
    }
}
