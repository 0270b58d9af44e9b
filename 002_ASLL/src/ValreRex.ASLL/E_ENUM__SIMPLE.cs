namespace ValreRex.ASLL
{

    /// <summary>
    /// Four values; BOLD is 0 and the default, so PLAIN is 3 rather than the default.
    /// </summary>
    public enum E_ENUM__SIMPLE
    {
        BOLD,
        BOLDITALIC,
        ITALIC,
        PLAIN,
    }
}
