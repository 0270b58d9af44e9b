/*
 * Two run modes; RUN_CONTINUOUS is 0 and the default, RUN_ONCE is 1.
 */
namespace ValreRex.ASLL
{
    public enum RUN_MODE__SIMPLE
    {
        RUN_CONTINUOUS,
        RUN_ONCE,
    }
}
