/*
 * Single-member enum; DIAGNOSTIC_SECURITY_LEVEL is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_SECURITY_LEVEL__SUBTYPES_ENUM
    {
        DIAGNOSTIC_SECURITY_LEVEL,
    }
}
