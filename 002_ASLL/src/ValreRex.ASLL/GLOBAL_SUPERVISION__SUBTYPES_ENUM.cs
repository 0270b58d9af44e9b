/*
 * Single-member int enum whose only value, GLOBAL_SUPERVISION, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum GLOBAL_SUPERVISION__SUBTYPES_ENUM : int
    {
        GLOBAL_SUPERVISION = 0,
    }
}
