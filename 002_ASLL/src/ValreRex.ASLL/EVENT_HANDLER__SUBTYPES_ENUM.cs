namespace ValreRex.ASLL
{

    /// <summary>
    /// Single-member enum; EVENT_HANDLER is value 0, which is also the default.
    /// </summary>
    public enum EVENT_HANDLER__SUBTYPES_ENUM
    {
        EVENT_HANDLER,
    }
}
