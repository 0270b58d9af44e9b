/*
 * Three launch behaviour modes numbered 0 to 2; MONITOR_MODE, at 0, is the default value.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM__SIMPLE
    {
        MONITOR_MODE,
        NO_TRUSTED_PLATFORM_SUPPORT,
        STRICT_MODE,
    }
}
