/*
 * Three filter choices numbered 0–2 alphabetically; DEBOUNCE_DATA is the zero default.
 */
namespace ValreRex.ASLL
{
    public enum FILTER_DEBOUNCING_ENUM__SIMPLE : int
    {
        DEBOUNCE_DATA = 0,
        RAW_DATA = 1,
        WAIT_TIME_DATE = 2,
    }
}
