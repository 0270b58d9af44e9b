namespace ValreRex.ASLL
{

    /// <summary>
    /// Two-value enum; PRE__R_4__2 is 0 and the default, and R_4__2 is 1.
    /// </summary>
    public enum END_TO_END_PROFILE_BEHAVIOR_ENUM__SIMPLE
    {
        PRE__R_4__2,
        R_4__2,
    }
}
