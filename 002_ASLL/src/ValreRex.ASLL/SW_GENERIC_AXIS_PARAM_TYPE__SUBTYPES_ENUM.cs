/*
 * The single member SW_GENERIC_AXIS_PARAM_TYPE has value 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SW_GENERIC_AXIS_PARAM_TYPE__SUBTYPES_ENUM
    {
        SW_GENERIC_AXIS_PARAM_TYPE,
    }
}
