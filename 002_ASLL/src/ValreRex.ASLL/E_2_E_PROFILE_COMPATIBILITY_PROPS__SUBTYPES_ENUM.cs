namespace ValreRex.ASLL
{

    /// <summary>
    /// Single-member enum; E_2_E_PROFILE_COMPATIBILITY_PROPS is value 0 and the default.
    /// </summary>
    public enum E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM
    {
        E_2_E_PROFILE_COMPATIBILITY_PROPS,
    }
}
