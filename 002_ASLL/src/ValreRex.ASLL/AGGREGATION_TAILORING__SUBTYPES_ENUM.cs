/*
 * Single-member enum holding AGGREGATION_TAILORING with the value zero.
 */
namespace ValreRex.ASLL
{
    public enum AGGREGATION_TAILORING__SUBTYPES_ENUM
    {
        AGGREGATION_TAILORING = 0
    }
}
