using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TERMINATION_BEHAVIOR_ENUM__SIMPLE
    {
        PROCESS_IS_NOT_SELF_TERMINATING,
        PROCESS_IS_SELF_TERMINATING,
    }
}
