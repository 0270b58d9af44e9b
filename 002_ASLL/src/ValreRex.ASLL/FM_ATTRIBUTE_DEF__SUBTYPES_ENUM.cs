/*
 * Single-member int enum whose only value, FM_ATTRIBUTE_DEF, equals 0.
 */
namespace ValreRex.ASLL
{
    public enum FM_ATTRIBUTE_DEF__SUBTYPES_ENUM : int
    {
        FM_ATTRIBUTE_DEF = 0,
    }
}
