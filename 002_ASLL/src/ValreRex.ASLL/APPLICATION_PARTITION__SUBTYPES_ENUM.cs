/*
 * Single-member enum holding APPLICATION_PARTITION at zero.
 */
namespace ValreRex.ASLL
{
    public enum APPLICATION_PARTITION__SUBTYPES_ENUM
    {
        APPLICATION_PARTITION = 0
    }
}
