/*
 * The single member SDG_CLASS has value 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SDG_CLASS__SUBTYPES_ENUM
    {
        SDG_CLASS,
    }
}
