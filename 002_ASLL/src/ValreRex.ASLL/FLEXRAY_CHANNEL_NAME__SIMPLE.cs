/*
 * Two channel names as ints: CHANNEL_A is 0 and the default, CHANNEL_B is 1.
 */
namespace ValreRex.ASLL
{
    public enum FLEXRAY_CHANNEL_NAME__SIMPLE : int
    {
        CHANNEL_A = 0,
        CHANNEL_B = 1,
    }
}
