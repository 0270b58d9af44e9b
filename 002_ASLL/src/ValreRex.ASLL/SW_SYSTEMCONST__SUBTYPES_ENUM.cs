/*
 * The only member, SW_SYSTEMCONST, has value 0 and serves as the default.
 */
namespace ValreRex.ASLL
{
    public enum SW_SYSTEMCONST__SUBTYPES_ENUM
    {
        SW_SYSTEMCONST,
    }
}
