namespace ValreRex.ASLL
{

    /// <summary>
    /// Two-value enum; GROSS is 0 and the default, and NET is 1.
    /// </summary>
    public enum EXECUTION_TIME_TYPE_ENUM__SIMPLE
    {
        GROSS,
        NET,
    }
}
