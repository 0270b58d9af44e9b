/*
 * The sole member SW_ADDR_METHOD equals 0, which is the type's default.
 */
namespace ValreRex.ASLL
{
    public enum SW_ADDR_METHOD__SUBTYPES_ENUM
    {
        SW_ADDR_METHOD,
    }
}
