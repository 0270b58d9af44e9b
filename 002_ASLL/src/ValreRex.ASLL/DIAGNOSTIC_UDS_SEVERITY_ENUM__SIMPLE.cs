/*
 * Four values; CHECK_AT_NEXT_HALT is 0 and the default, and NO_SEVERITY is 3, not 0.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_UDS_SEVERITY_ENUM__SIMPLE
    {
        CHECK_AT_NEXT_HALT,
        IMMEDIATELY,
        MAINTENANCE_ONLY,
        NO_SEVERITY,
    }
}
