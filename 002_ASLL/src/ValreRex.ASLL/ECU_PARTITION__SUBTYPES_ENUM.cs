/*
 * Single-member enum; ECU_PARTITION is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum ECU_PARTITION__SUBTYPES_ENUM
    {
        ECU_PARTITION,
    }
}
