/*
 * Single-member int enum whose only value, FM_FEATURE_MODEL, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FM_FEATURE_MODEL__SUBTYPES_ENUM : int
    {
        FM_FEATURE_MODEL = 0,
    }
}
