/*
 * Two constraint types; DEDICATED is 0 and the default, EXCLUSIVE is 1.
 */
namespace ValreRex.ASLL
{
    public enum SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE__SIMPLE
    {
        DEDICATED,
        EXCLUSIVE,
    }
}
