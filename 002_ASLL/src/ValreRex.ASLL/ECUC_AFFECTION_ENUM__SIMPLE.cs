namespace ValreRex.ASLL
{

    /// <summary>
    /// Five values; LT_AFFECTS_PB is 0 and the default, so NO_AFFECT is 1, not 0.
    /// </summary>
    public enum ECUC_AFFECTION_ENUM__SIMPLE
    {
        LT_AFFECTS_PB,
        NO_AFFECT,
        PC_AFFECTS_LT,
        PC_AFFECTS_LT_AND_PB,
        PC_AFFECTS_PB,
    }
}
