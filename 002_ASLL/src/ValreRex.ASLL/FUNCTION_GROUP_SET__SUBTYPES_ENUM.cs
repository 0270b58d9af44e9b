/*
 * Single-member int enum whose only value, FUNCTION_GROUP_SET, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FUNCTION_GROUP_SET__SUBTYPES_ENUM : int
    {
        FUNCTION_GROUP_SET = 0,
    }
}
