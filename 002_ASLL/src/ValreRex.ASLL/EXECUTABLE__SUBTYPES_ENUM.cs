namespace ValreRex.ASLL
{

    /// <summary>
    /// Single-member enum; EXECUTABLE is value 0, which is also the default.
    /// </summary>
    public enum EXECUTABLE__SUBTYPES_ENUM
    {
        EXECUTABLE,
    }
}
