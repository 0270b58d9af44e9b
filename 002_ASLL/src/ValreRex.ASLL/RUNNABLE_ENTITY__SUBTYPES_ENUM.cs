/*
 * The single member RUNNABLE_ENTITY has value 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum RUNNABLE_ENTITY__SUBTYPES_ENUM
    {
        RUNNABLE_ENTITY,
    }
}
