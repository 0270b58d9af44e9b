/*
 * Single-member int enum whose only value, FIELD, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FIELD__SUBTYPES_ENUM : int
    {
        FIELD = 0,
    }
}
