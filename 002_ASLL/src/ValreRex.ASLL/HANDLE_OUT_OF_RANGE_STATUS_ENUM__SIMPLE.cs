/*
 * Two status choices: INDICATE is 0 and the default, SILENT is 1.
 */
namespace ValreRex.ASLL
{
    public enum HANDLE_OUT_OF_RANGE_STATUS_ENUM__SIMPLE : int
    {
        INDICATE = 0,
        SILENT = 1,
    }
}
