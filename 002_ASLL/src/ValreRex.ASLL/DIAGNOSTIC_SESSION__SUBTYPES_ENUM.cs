/*
 * Single-member enum; DIAGNOSTIC_SESSION is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_SESSION__SUBTYPES_ENUM
    {
        DIAGNOSTIC_SESSION,
    }
}
