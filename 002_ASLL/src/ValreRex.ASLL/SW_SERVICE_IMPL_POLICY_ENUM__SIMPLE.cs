/*
 * Four service policies; INLINE is 0 and the default, INLINE_CONDITIONAL is 1, MACRO is 2 and
 * STANDARD is 3.
 */
namespace ValreRex.ASLL
{
    public enum SW_SERVICE_IMPL_POLICY_ENUM__SIMPLE
    {
        INLINE,
        INLINE_CONDITIONAL,
        MACRO,
        STANDARD,
    }
}
