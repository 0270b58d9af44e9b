/*
 * Single-member enum; DIAGNOSTIC_TROUBLE_CODE_J_1939 is value 0 and the default.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_TROUBLE_CODE_J_1939__SUBTYPES_ENUM
    {
        DIAGNOSTIC_TROUBLE_CODE_J_1939,
    }
}
