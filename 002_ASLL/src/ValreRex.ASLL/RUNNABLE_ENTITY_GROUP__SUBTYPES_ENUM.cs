/*
 * The only member, RUNNABLE_ENTITY_GROUP, has value 0 and doubles as the default.
 */
namespace ValreRex.ASLL
{
    public enum RUNNABLE_ENTITY_GROUP__SUBTYPES_ENUM
    {
        RUNNABLE_ENTITY_GROUP,
    }
}
