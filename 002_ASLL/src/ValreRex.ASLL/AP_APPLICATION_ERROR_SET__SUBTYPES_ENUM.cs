/*
 * Single-member enum holding AP_APPLICATION_ERROR_SET at zero.
 */
namespace ValreRex.ASLL
{
    public enum AP_APPLICATION_ERROR_SET__SUBTYPES_ENUM
    {
        AP_APPLICATION_ERROR_SET = 0
    }
}
