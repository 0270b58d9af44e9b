/*
 * The single member SOFTWARE_PACKAGE carries value 0, which is the default.
 */
namespace ValreRex.ASLL
{
    public enum SOFTWARE_PACKAGE__SUBTYPES_ENUM
    {
        SOFTWARE_PACKAGE,
    }
}
