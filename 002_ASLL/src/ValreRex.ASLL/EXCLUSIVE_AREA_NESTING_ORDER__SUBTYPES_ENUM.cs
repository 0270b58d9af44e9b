namespace ValreRex.ASLL
{

    /// <summary>
    /// Single-member enum; EXCLUSIVE_AREA_NESTING_ORDER is value 0, which is also the default.
    /// </summary>
    public enum EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM
    {
        EXCLUSIVE_AREA_NESTING_ORDER,
    }
}
