/*
 * Three access policies; DIRECT is 0 and the default, OPTIMIZED is 1 and SELECTABLE is 2.
 */
namespace ValreRex.ASLL
{
    public enum SW_VARIABLE_ACCESS_IMPL_POLICY_ENUM__SIMPLE
    {
        DIRECT,
        OPTIMIZED,
        SELECTABLE,
    }
}
