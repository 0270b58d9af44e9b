/*
 * Three activation actions; REBOOT is 0 and the default, WAIT_FOR_REBOOT comes last at 2.
 */
namespace ValreRex.ASLL
{
    public enum SOFTWARE_PACKAGE_ACTIVATION_ACTION_ENUM__SIMPLE
    {
        REBOOT,
        RESTART_APPLICATION,
        WAIT_FOR_REBOOT,
    }
}
