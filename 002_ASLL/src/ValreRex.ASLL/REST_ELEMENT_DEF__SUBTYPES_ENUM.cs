/*
 * The single member REST_ELEMENT_DEF has value 0, which is also the type's default.
 */
namespace ValreRex.ASLL
{
    public enum REST_ELEMENT_DEF__SUBTYPES_ENUM
    {
        REST_ELEMENT_DEF,
    }
}
