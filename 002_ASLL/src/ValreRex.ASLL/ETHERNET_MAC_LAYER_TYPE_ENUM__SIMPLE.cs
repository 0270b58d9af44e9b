namespace ValreRex.ASLL
{

    /// <summary>
    /// Three values; X_MII is 0 and the default, and XXG_MII is 2.
    /// </summary>
    public enum ETHERNET_MAC_LAYER_TYPE_ENUM__SIMPLE
    {
        X_MII,
        XG_MII,
        XXG_MII,
    }
}
