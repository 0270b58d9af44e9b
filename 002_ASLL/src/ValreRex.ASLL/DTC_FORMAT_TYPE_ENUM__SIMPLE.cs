namespace ValreRex.ASLL
{

    /// <summary>
    /// Three values; J_1939 is 0 and the default, OBD is 1, and UDS is 2.
    /// </summary>
    public enum DTC_FORMAT_TYPE_ENUM__SIMPLE
    {
        J_1939,
        OBD,
        UDS,
    }
}
