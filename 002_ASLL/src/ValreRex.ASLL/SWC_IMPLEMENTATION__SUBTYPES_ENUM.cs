/*
 * The single member SWC_IMPLEMENTATION equals 0 and serves as the default.
 */
namespace ValreRex.ASLL
{
    public enum SWC_IMPLEMENTATION__SUBTYPES_ENUM
    {
        SWC_IMPLEMENTATION,
    }
}
