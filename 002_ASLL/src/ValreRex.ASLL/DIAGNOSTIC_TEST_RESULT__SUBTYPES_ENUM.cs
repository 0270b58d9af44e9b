/*
 * Single-member enum; DIAGNOSTIC_TEST_RESULT is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_TEST_RESULT__SUBTYPES_ENUM
    {
        DIAGNOSTIC_TEST_RESULT,
    }
}
