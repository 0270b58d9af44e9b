/*
 * The single member SDG_DEF holds value 0, which is the enum's default.
 */
namespace ValreRex.ASLL
{
    public enum SDG_DEF__SUBTYPES_ENUM
    {
        SDG_DEF,
    }
}
