/*
 * Single-member enum with APPLICATION_ARRAY_ELEMENT as its zero value.
 */
namespace ValreRex.ASLL
{
    public enum APPLICATION_ARRAY_ELEMENT__SUBTYPES_ENUM
    {
        APPLICATION_ARRAY_ELEMENT = 0
    }
}
