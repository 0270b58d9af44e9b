/*
 * The only member, SDG_CAPTION, equals 0, which is the default for this type.
 */
namespace ValreRex.ASLL
{
    public enum SDG_CAPTION__SUBTYPES_ENUM
    {
        SDG_CAPTION,
    }
}
