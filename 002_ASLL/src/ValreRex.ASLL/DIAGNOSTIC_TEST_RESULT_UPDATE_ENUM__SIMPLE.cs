/*
 * Two-value enum; ALWAYS is 0 and the default, and STEADY is 1.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM__SIMPLE
    {
        ALWAYS,
        STEADY,
    }
}
