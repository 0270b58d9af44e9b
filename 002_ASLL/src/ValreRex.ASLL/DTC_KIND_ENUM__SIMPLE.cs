namespace ValreRex.ASLL
{

    /// <summary>
    /// Two values; EMISSION_RELATED_DTC is 0 and the default, and NON_EMMISSION_RELATED_DTC is 1.
    /// </summary>
    public enum DTC_KIND_ENUM__SIMPLE
    {
        EMISSION_RELATED_DTC,
        NON_EMMISSION_RELATED_DTC,
    }
}
