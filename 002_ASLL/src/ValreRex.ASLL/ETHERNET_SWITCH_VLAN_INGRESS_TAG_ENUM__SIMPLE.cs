namespace ValreRex.ASLL
{

    /// <summary>
    /// Two-value enum; DROP_UNTAGGED is 0 and the default, and FORWARD_AS_IS is 1.
    /// </summary>
    public enum ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM__SIMPLE
    {
        DROP_UNTAGGED,
        FORWARD_AS_IS,
    }
}
