/*
 * The sole member SERIALIZATION_TECHNOLOGY has value 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SERIALIZATION_TECHNOLOGY__SUBTYPES_ENUM
    {
        SERIALIZATION_TECHNOLOGY,
    }
}
