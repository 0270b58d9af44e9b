/*
 * Single-member enum with APPLICATION_RECORD_ELEMENT as its zero value.
 */
namespace ValreRex.ASLL
{
    public enum APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM
    {
        APPLICATION_RECORD_ELEMENT = 0
    }
}
