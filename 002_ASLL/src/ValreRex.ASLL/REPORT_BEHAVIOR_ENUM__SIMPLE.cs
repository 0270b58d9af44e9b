/*
 * Two report behaviors; REPORT_AFTER_INIT is 0, which makes it the default value.
 */
namespace ValreRex.ASLL
{
    public enum REPORT_BEHAVIOR_ENUM__SIMPLE
    {
        REPORT_AFTER_INIT,
        REPORT_BEFORE_INIT,
    }
}
