/*
 * Single-member enum; ALLOCATOR is its only value, zero.
 */
namespace ValreRex.ASLL
{
    public enum ALLOCATOR__SUBTYPES_ENUM
    {
        ALLOCATOR = 0
    }
}
