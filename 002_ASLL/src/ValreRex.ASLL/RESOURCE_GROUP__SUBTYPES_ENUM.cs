/*
 * One member only, so any default value equals RESOURCE_GROUP, which is 0.
 */
namespace ValreRex.ASLL
{
    public enum RESOURCE_GROUP__SUBTYPES_ENUM
    {
        RESOURCE_GROUP,
    }
}
