/*
 * The only member, SWC_TO_ECU_MAPPING, has value 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SWC_TO_ECU_MAPPING__SUBTYPES_ENUM
    {
        SWC_TO_ECU_MAPPING,
    }
}
