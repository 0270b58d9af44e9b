namespace ValreRex.ASLL
{

    /// <summary>
    /// Three values; EDGE_NODE is 0 and the default, and NODE is 2.
    /// </summary>
    public enum DO_IP_ENTITY_ROLE_ENUM__SIMPLE
    {
        EDGE_NODE,
        GATEWAY,
        NODE,
    }
}
