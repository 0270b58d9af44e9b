/*
 * Single-member enum; AP_APPLICATION_ERROR is its only value, zero.
 */
namespace ValreRex.ASLL
{
    public enum AP_APPLICATION_ERROR__SUBTYPES_ENUM
    {
        AP_APPLICATION_ERROR = 0
    }
}
