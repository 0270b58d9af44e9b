namespace ValreRex.ASLL
{

    /// <summary>
    /// Two values; MULTIPLE_OCCURRENCES is 0 and the default, and SINGLE_OCCURRENCE is 1.
    /// </summary>
    public enum EVENT_OCCURRENCE_KIND_ENUM__SIMPLE
    {
        MULTIPLE_OCCURRENCES,
        SINGLE_OCCURRENCE,
    }
}
