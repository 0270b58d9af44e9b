/*
 * The single member SWC_SERVICE_DEPENDENCY carries 0, which is also the default.
 */
namespace ValreRex.ASLL
{
    public enum SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM
    {
        SWC_SERVICE_DEPENDENCY,
    }
}
