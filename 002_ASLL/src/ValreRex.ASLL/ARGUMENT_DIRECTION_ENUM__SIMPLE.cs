/*
 * Three argument directions numbered zero to two: IN, INOUT and OUT.
 */
namespace ValreRex.ASLL
{
    public enum ARGUMENT_DIRECTION_ENUM__SIMPLE
    {
        IN = 0,
        INOUT = 1,
        OUT = 2
    }
}
