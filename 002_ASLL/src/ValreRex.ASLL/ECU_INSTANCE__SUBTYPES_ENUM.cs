/*
 * Single-member enum; ECU_INSTANCE is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum ECU_INSTANCE__SUBTYPES_ENUM
    {
        ECU_INSTANCE,
    }
}
