/*
 * Three access levels; NOT_ACCESSIBLE is 0 and the default, READ_ONLY is 1 and READ_WRITE is 2.
 */
namespace ValreRex.ASLL
{
    public enum SW_CALIBRATION_ACCESS_ENUM__SIMPLE
    {
        NOT_ACCESSIBLE,
        READ_ONLY,
        READ_WRITE,
    }
}
