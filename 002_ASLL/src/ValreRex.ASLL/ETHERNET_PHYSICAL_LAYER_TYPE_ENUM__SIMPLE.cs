namespace ValreRex.ASLL
{

    /// <summary>
    /// Eleven values numbered from 0. Names begin with an underscore because C# identifiers cannot
    /// start with a digit. _1000BASE_T is the default, and X_MMI is 10.
    /// </summary>
    public enum ETHERNET_PHYSICAL_LAYER_TYPE_ENUM__SIMPLE
    {
        _1000BASE_T,
        _1000BASE_T1,
        _100BASE_T1,
        _100BASE_TX,
        _10BASE_T1S,
        BASE_T,
        BROAD_R_REACH,
        IEEE802_11P,
        RTPGE,
        X_MII,
        X_MMI,
    }
}
