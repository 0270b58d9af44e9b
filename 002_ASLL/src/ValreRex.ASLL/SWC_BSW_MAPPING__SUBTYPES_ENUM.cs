/*
 * The sole member SWC_BSW_MAPPING carries 0, which is the type's default.
 */
namespace ValreRex.ASLL
{
    public enum SWC_BSW_MAPPING__SUBTYPES_ENUM
    {
        SWC_BSW_MAPPING,
    }
}
