/*
 * Single member RPT_PROFILE, with value 0, which is also the type's default.
 */
namespace ValreRex.ASLL
{
    public enum RPT_PROFILE__SUBTYPES_ENUM
    {
        RPT_PROFILE,
    }
}
