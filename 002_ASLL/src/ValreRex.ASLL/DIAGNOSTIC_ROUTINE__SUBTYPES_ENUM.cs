/*
 * Single-member enum, so DIAGNOSTIC_ROUTINE is its only value, 0, and the default.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_ROUTINE__SUBTYPES_ENUM
    {
        DIAGNOSTIC_ROUTINE,
    }
}
