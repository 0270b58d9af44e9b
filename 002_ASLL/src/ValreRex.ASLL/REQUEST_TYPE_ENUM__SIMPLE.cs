/*
 * Two request types; FUNCTIONAL is 0 and therefore the default value, PHYSICAL is 1.
 */
namespace ValreRex.ASLL
{
    public enum REQUEST_TYPE_ENUM__SIMPLE
    {
        FUNCTIONAL,
        PHYSICAL,
    }
}
