/*
 * Five policies in alphabetical order; CONST is 0 and the default, STANDARD comes last at 4.
 */
namespace ValreRex.ASLL
{
    public enum SW_IMPL_POLICY_ENUM__SIMPLE
    {
        CONST,
        FIXED,
        MEASUREMENT_POINT,
        QUEUED,
        STANDARD,
    }
}
