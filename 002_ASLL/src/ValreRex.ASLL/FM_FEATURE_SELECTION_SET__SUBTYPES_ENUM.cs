/*
 * Single-member int enum whose only value, FM_FEATURE_SELECTION_SET, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FM_FEATURE_SELECTION_SET__SUBTYPES_ENUM : int
    {
        FM_FEATURE_SELECTION_SET = 0,
    }
}
