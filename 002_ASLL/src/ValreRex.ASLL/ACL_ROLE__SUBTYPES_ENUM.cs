/*
 * Single-member enum whose only value, ACL_ROLE, is zero.
 */
namespace ValreRex.ASLL
{
    public enum ACL_ROLE__SUBTYPES_ENUM
    {
        ACL_ROLE = 0
    }
}
