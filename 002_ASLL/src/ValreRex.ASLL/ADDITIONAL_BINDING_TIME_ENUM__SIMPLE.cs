/*
 * Two binding-time values: BLUEPRINT_DERIVATION_TIME is zero and POST_BUILD is one.
 */
namespace ValreRex.ASLL
{
    public enum ADDITIONAL_BINDING_TIME_ENUM__SIMPLE
    {
        BLUEPRINT_DERIVATION_TIME = 0,
        POST_BUILD = 1
    }
}
