/*
 * Two API principle values: COMMON is zero and PER_EXECUTABLE is one.
 */
namespace ValreRex.ASLL
{
    public enum API_PRINCIPLE_ENUM__SIMPLE
    {
        COMMON = 0,
        PER_EXECUTABLE = 1
    }
}
