/*
 * Single-member enum whose only value, zero, is AP_APPLICATION_ERROR_DOMAIN.
 */
namespace ValreRex.ASLL
{
    public enum AP_APPLICATION_ERROR_DOMAIN__SUBTYPES_ENUM
    {
        AP_APPLICATION_ERROR_DOMAIN = 0
    }
}
