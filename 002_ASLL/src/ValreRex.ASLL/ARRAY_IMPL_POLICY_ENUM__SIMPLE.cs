/*
 * Two array implementation policies: payload as array is zero and pointer to array is one.
 */
namespace ValreRex.ASLL
{
    public enum ARRAY_IMPL_POLICY_ENUM__SIMPLE
    {
        PAYLOAD_AS_ARRAY = 0,
        PAYLOAD_AS_POINTER_TO_ARRAY = 1
    }
}
