/*
 * Two-value enum; FAULT is 0 and the default, and OCCURENCE is 1.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_SIGNIFICANCE_ENUM__SIMPLE
    {
        FAULT,
        OCCURENCE,
    }
}
