/*
 * Single-member enum; EOC_EXECUTABLE_ENTITY_REF_GROUP is value 0 and the default.
 */
namespace ValreRex.ASLL
{

    public enum EOC_EXECUTABLE_ENTITY_REF_GROUP__SUBTYPES_ENUM
    {
        EOC_EXECUTABLE_ENTITY_REF_GROUP,
    }
}
