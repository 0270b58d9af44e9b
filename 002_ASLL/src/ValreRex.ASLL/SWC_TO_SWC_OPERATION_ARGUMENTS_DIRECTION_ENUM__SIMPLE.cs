/*
 * Two directions; IN is 0 and the default, OUT is 1.
 */
namespace ValreRex.ASLL
{
    public enum SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM__SIMPLE
    {
        IN,
        OUT,
    }
}
