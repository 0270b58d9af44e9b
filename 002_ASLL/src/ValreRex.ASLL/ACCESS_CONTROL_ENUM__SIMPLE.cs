/*
 * Declares two access-control values, CUSTOM as zero and MODELED as one.
 */
namespace ValreRex.ASLL
{
    public enum ACCESS_CONTROL_ENUM__SIMPLE
    {
        CUSTOM = 0,
        MODELED = 1
    }
}
