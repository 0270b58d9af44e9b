namespace ValreRex.ASLL
{

    /// <summary>
    /// Single-member enum; ETH_IP_PROPS is value 0, which is also the default.
    /// </summary>
    public enum ETH_IP_PROPS__SUBTYPES_ENUM
    {
        ETH_IP_PROPS,
    }
}
