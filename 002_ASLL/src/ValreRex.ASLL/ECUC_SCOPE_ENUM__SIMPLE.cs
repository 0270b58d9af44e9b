namespace ValreRex.ASLL
{

    /// <summary>
    /// Two-value enum; ECU is 0 and the default, and LOCAL is 1.
    /// </summary>
    public enum ECUC_SCOPE_ENUM__SIMPLE
    {
        ECU,
        LOCAL,
    }
}
