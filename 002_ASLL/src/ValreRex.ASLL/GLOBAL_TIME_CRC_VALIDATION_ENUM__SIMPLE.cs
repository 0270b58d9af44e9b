/*
 * Four CRC validation choices numbered 0–3 alphabetically; CRC_IGNORED is the zero default.
 */
namespace ValreRex.ASLL
{
    public enum GLOBAL_TIME_CRC_VALIDATION_ENUM__SIMPLE : int
    {
        CRC_IGNORED = 0,
        CRC_NOT_VALIDATED = 1,
        CRC_OPTIONAL = 2,
        CRC_VALIDATED = 3,
    }
}
