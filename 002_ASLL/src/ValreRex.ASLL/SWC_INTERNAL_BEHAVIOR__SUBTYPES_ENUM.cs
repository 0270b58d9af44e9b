/*
 * The only member, SWC_INTERNAL_BEHAVIOR, has value 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SWC_INTERNAL_BEHAVIOR__SUBTYPES_ENUM
    {
        SWC_INTERNAL_BEHAVIOR,
    }
}
