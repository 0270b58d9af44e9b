/*
 * Three values; READ_ONLY is 0 and the default, and WRITE_ONLY is 2.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_VALUE_ACCESS_ENUM__SIMPLE
    {
        READ_ONLY,
        READ_WRITE,
        WRITE_ONLY,
    }
}
