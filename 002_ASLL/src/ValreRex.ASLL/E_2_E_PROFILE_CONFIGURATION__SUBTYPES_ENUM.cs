namespace ValreRex.ASLL
{

    /// <summary>
    /// Single-member enum; E_2_E_PROFILE_CONFIGURATION is value 0, which is also the default.
    /// </summary>
    public enum E_2_E_PROFILE_CONFIGURATION__SUBTYPES_ENUM
    {
        E_2_E_PROFILE_CONFIGURATION,
    }
}
