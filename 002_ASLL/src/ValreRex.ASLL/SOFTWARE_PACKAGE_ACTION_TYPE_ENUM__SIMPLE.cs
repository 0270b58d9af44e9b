/*
 * Three package actions; INSTALL is 0 and the default, REMOVE is 1 and UPDATE is 2.
 */
namespace ValreRex.ASLL
{
    public enum SOFTWARE_PACKAGE_ACTION_TYPE_ENUM__SIMPLE
    {
        INSTALL,
        REMOVE,
        UPDATE,
    }
}
