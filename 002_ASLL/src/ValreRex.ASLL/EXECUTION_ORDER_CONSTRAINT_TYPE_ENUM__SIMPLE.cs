namespace ValreRex.ASLL
{

    /// <summary>
    /// Three values; HIERARCHICAL_EOC is 0 and the default, and REPETITIVE_EOC is 2.
    /// </summary>
    public enum EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM__SIMPLE
    {
        HIERARCHICAL_EOC,
        ORDINARY_EOC,
        REPETITIVE_EOC,
    }
}
