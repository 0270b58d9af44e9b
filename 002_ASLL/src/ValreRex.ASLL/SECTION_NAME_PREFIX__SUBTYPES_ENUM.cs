/*
 * The sole member SECTION_NAME_PREFIX is 0 and is the default value.
 */
namespace ValreRex.ASLL
{
    public enum SECTION_NAME_PREFIX__SUBTYPES_ENUM
    {
        SECTION_NAME_PREFIX,
    }
}
