namespace ValreRex.ASLL
{

    /// <summary>
    /// Single-member enum; EXCLUSIVE_AREA is value 0, which is also the default.
    /// </summary>
    public enum EXCLUSIVE_AREA__SUBTYPES_ENUM
    {
        EXCLUSIVE_AREA,
    }
}
