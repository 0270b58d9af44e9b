namespace ValreRex.ASLL
{

    /// <summary>
    /// Two-value enum; the DEFAULT member is 0 and so equals the enum's default, and MONO is 1.
    /// </summary>
    public enum E_ENUM_FONT__SIMPLE
    {
        DEFAULT,
        MONO,
    }
}
