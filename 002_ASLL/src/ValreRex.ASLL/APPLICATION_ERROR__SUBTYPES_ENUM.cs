/*
 * Single-member enum; APPLICATION_ERROR is its only value, zero.
 */
namespace ValreRex.ASLL
{
    public enum APPLICATION_ERROR__SUBTYPES_ENUM
    {
        APPLICATION_ERROR = 0
    }
}
