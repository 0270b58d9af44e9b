/*
 * Two resolution policies; NO_SLOPPY is 0 and the default, SLOPPY is 1.
 */
namespace ValreRex.ASLL
{
    public enum RESOLUTION_POLICY_ENUM__SIMPLE
    {
        NO_SLOPPY,
        SLOPPY,
    }
}
