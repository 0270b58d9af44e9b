/*
 * Two execution-control values; CONDITIONAL is 0 and the default, while NONE is 1, not zero.
 */
namespace ValreRex.ASLL
{
    public enum RPT_EXECUTION_CONTROL_ENUM__SIMPLE
    {
        CONDITIONAL,
        NONE,
    }
}
