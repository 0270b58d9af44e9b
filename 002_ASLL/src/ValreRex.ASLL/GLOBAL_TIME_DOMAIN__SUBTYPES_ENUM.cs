/*
 * Single-member int enum whose only value, GLOBAL_TIME_DOMAIN, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM : int
    {
        GLOBAL_TIME_DOMAIN = 0,
    }
}
