/*
 * Single-member int enum whose only value, FRAME_PORT, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FRAME_PORT__SUBTYPES_ENUM : int
    {
        FRAME_PORT = 0,
    }
}
