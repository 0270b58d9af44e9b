/*
 * Single-member enum whose only value, zero, is ACL_OBJECT_SET.
 */
namespace ValreRex.ASLL
{
    public enum ACL_OBJECT_SET__SUBTYPES_ENUM
    {
        ACL_OBJECT_SET = 0
    }
}
