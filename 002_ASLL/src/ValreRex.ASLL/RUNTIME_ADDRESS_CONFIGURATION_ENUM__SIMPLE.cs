/*
 * Two address settings; NONE is 0 and the default, SD is 1.
 */
namespace ValreRex.ASLL
{
    public enum RUNTIME_ADDRESS_CONFIGURATION_ENUM__SIMPLE
    {
        NONE,
        SD,
    }
}
