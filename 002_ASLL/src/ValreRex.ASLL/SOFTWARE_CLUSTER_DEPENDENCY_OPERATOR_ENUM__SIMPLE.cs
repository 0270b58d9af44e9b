/*
 * Five comparison operators in alphabetical order, from IS_EQUAL as 0 to IS_LESS_THAN_OR_EQUAL as
 * 4.
 */
namespace ValreRex.ASLL
{
    public enum SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM__SIMPLE
    {
        IS_EQUAL,
        IS_GREATER_THAN,
        IS_GREATER_THAN_OR_EQUAL,
        IS_LESS_THAN,
        IS_LESS_THAN_OR_EQUAL,
    }
}
