/*
 * Three support levels numbered 0–2 alphabetically; NO_SUPPORT is 2, not the default.
 */
namespace ValreRex.ASLL
{
    public enum HANDLE_TERMINATION_AND_RESTART_ENUM__SIMPLE : int
    {
        CAN_BE_TERMINATED = 0,
        CAN_BE_TERMINATED_AND_RESTARTED = 1,
        NO_SUPPORT = 2,
    }
}
