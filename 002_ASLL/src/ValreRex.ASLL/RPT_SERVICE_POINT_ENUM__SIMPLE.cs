/*
 * Two service-point values; ENABLED is 0, so the default is ENABLED, not NONE.
 */
namespace ValreRex.ASLL
{
    public enum RPT_SERVICE_POINT_ENUM__SIMPLE
    {
        ENABLED,
        NONE,
    }
}
