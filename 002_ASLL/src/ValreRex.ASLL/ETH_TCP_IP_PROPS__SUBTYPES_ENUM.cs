namespace ValreRex.ASLL
{

    /// <summary>
    /// Single-member enum; ETH_TCP_IP_PROPS is value 0, which is also the default.
    /// </summary>
    public enum ETH_TCP_IP_PROPS__SUBTYPES_ENUM
    {
        ETH_TCP_IP_PROPS,
    }
}
