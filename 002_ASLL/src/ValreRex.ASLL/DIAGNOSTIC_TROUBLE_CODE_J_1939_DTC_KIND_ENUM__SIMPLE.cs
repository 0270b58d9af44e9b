/*
 * Two-value enum; SERVICE_ONLY is 0 and the default, and STANDARD is 1.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_TROUBLE_CODE_J_1939_DTC_KIND_ENUM__SIMPLE
    {
        SERVICE_ONLY,
        STANDARD,
    }
}
