/*
 * Two CRC support choices: CRC_NOT_SUPPORTED is 0 and the default, CRC_SUPPORTED is 1.
 */
namespace ValreRex.ASLL
{
    public enum GLOBAL_TIME_CRC_SUPPORT_ENUM__SIMPLE : int
    {
        CRC_NOT_SUPPORTED = 0,
        CRC_SUPPORTED = 1,
    }
}
