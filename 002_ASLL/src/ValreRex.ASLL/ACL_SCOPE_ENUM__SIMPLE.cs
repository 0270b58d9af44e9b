/*
 * Three scope values numbered in order: DEPENDANT, DESCENDANT and EXPLICIT.
 */
namespace ValreRex.ASLL
{
    public enum ACL_SCOPE_ENUM__SIMPLE
    {
        DEPENDANT = 0,
        DESCENDANT = 1,
        EXPLICIT = 2
    }
}
