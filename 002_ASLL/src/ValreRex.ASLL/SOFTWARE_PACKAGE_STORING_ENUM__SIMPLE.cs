/*
 * Three storing options; NONE is 0 and the default, UCM is 1 and UCM_MASTER is 2.
 */
namespace ValreRex.ASLL
{
    public enum SOFTWARE_PACKAGE_STORING_ENUM__SIMPLE
    {
        NONE,
        UCM,
        UCM_MASTER,
    }
}
