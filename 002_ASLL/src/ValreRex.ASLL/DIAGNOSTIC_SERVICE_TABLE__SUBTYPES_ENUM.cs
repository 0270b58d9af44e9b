/*
 * Single-member enum; DIAGNOSTIC_SERVICE_TABLE is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_SERVICE_TABLE__SUBTYPES_ENUM
    {
        DIAGNOSTIC_SERVICE_TABLE,
    }
}
