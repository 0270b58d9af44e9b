namespace ValreRex.ASLL
{

    /// <summary>
    /// Three values; AUTO is 0 and the default, and SLAVE is 2.
    /// </summary>
    public enum ETHERNET_CONNECTION_NEGOTIATION_ENUM__SIMPLE
    {
        AUTO,
        MASTER,
        SLAVE,
    }
}
