namespace ValreRex.ASLL
{

    /// <summary>
    /// Two-value enum; IEEE802_1AS is 0 and the default, and IEEE802_1AS_AUTOSAR is 1.
    /// </summary>
    public enum ETH_GLOBAL_TIME_MESSAGE_FORMAT_ENUM__SIMPLE
    {
        IEEE802_1AS,
        IEEE802_1AS_AUTOSAR,
    }
}
