namespace ValreRex.ASLL
{

    /// <summary>
    /// Three values; NOT_SENT is 0 and the default, and SENT_UNTAGGED is 2.
    /// </summary>
    public enum ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM__SIMPLE
    {
        NOT_SENT,
        SENT_TAGGED,
        SENT_UNTAGGED,
    }
}
