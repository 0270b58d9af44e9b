/*
 * Two logical operators; LOGICAL_AND is 0 and the default, LOGICAL_OR is 1.
 */
namespace ValreRex.ASLL
{
    public enum SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM__SIMPLE
    {
        LOGICAL_AND,
        LOGICAL_OR,
    }
}
