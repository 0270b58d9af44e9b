/*
 * Single-member enum; DIAGNOSTIC_VALUE_NEEDS is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_VALUE_NEEDS__SUBTYPES_ENUM
    {
        DIAGNOSTIC_VALUE_NEEDS,
    }
}
