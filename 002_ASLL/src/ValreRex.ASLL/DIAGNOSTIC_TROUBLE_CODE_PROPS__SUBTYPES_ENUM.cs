/*
 * Single-member enum; DIAGNOSTIC_TROUBLE_CODE_PROPS is value 0 and the default.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM
    {
        DIAGNOSTIC_TROUBLE_CODE_PROPS,
    }
}
