/*
 * Two array size semantics: FIXED_SIZE is zero and VARIABLE_SIZE is one.
 */
namespace ValreRex.ASLL
{
    public enum ARRAY_SIZE_SEMANTICS_ENUM__SIMPLE
    {
        FIXED_SIZE = 0,
        VARIABLE_SIZE = 1
    }
}
