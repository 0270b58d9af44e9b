/*
 * Single-member enum whose sole value, APPLICATION_ENDPOINT, is zero.
 */
namespace ValreRex.ASLL
{
    public enum APPLICATION_ENDPOINT__SUBTYPES_ENUM
    {
        APPLICATION_ENDPOINT = 0
    }
}
