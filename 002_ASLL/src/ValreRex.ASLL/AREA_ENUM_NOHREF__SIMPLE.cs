/*
 * Single-member enum whose only value, NOHREF, is zero.
 */
namespace ValreRex.ASLL
{
    public enum AREA_ENUM_NOHREF__SIMPLE
    {
        NOHREF = 0
    }
}
