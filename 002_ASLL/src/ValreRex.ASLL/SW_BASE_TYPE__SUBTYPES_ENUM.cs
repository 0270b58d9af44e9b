/*
 * The only member, SW_BASE_TYPE, has value 0 and serves as the default.
 */
namespace ValreRex.ASLL
{
    public enum SW_BASE_TYPE__SUBTYPES_ENUM
    {
        SW_BASE_TYPE,
    }
}
