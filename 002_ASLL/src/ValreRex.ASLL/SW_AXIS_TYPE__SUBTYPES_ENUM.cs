/*
 * The single member SW_AXIS_TYPE carries 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SW_AXIS_TYPE__SUBTYPES_ENUM
    {
        SW_AXIS_TYPE,
    }
}
