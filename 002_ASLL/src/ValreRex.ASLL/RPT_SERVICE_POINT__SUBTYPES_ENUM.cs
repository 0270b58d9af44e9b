/*
 * The sole member RPT_SERVICE_POINT equals 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum RPT_SERVICE_POINT__SUBTYPES_ENUM
    {
        RPT_SERVICE_POINT,
    }
}
