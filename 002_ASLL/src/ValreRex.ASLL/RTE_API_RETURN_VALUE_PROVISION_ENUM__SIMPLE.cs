/*
 * Two provision values; NO_RETURN_VALUE_PROVIDED is 0 and the default, RETURN_VALUE_PROVIDED is 1.
 */
namespace ValreRex.ASLL
{
    public enum RTE_API_RETURN_VALUE_PROVISION_ENUM__SIMPLE
    {
        NO_RETURN_VALUE_PROVIDED,
        RETURN_VALUE_PROVIDED,
    }
}
