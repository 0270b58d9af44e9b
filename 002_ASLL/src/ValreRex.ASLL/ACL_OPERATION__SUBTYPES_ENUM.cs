/*
 * Single-member enum; ACL_OPERATION is its one value and equals zero.
 */
namespace ValreRex.ASLL
{
    public enum ACL_OPERATION__SUBTYPES_ENUM
    {
        ACL_OPERATION = 0
    }
}
