/*
 * Single-member int enum whose only value, FUNCTION_INHIBITION_NEEDS, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM : int
    {
        FUNCTION_INHIBITION_NEEDS = 0,
    }
}
