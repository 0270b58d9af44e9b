namespace ValreRex.ASLL
{

    /// <summary>
    /// Four values; LINK is 0 and the default, and PUBLISHED_INFORMATION is 3.
    /// </summary>
    public enum ECUC_CONFIGURATION_CLASS_ENUM__SIMPLE
    {
        LINK,
        POST_BUILD,
        PRE_COMPILE,
        PUBLISHED_INFORMATION,
    }
}
