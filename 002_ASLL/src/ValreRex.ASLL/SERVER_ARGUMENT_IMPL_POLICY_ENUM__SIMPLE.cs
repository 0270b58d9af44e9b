/*
 * Three argument policies; USE_ARGUMENT_TYPE is 0 and the default, USE_ARRAY_BASE_TYPE is 1 and
 * USE_VOID is 2.
 */
namespace ValreRex.ASLL
{
    public enum SERVER_ARGUMENT_IMPL_POLICY_ENUM__SIMPLE
    {
        USE_ARGUMENT_TYPE,
        USE_ARRAY_BASE_TYPE,
        USE_VOID,
    }
}
