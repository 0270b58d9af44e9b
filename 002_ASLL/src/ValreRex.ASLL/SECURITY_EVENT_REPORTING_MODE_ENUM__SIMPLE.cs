/*
 * Five reporting modes; BRIEF is 0 and the default, while OFF comes last at 4, not zero.
 */
namespace ValreRex.ASLL
{
    public enum SECURITY_EVENT_REPORTING_MODE_ENUM__SIMPLE
    {
        BRIEF,
        BRIEF_BYPASSING_FILTERS,
        DETAILED,
        DETAILED_BYPASSING_FILTERS,
        OFF,
    }
}
