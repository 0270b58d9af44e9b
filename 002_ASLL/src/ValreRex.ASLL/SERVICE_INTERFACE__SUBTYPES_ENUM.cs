/*
 * The single member SERVICE_INTERFACE carries 0, which is the enum's default.
 */
namespace ValreRex.ASLL
{
    public enum SERVICE_INTERFACE__SUBTYPES_ENUM
    {
        SERVICE_INTERFACE,
    }
}
