/*
 * The sole member SWC_MODE_SWITCH_EVENT is 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SWC_MODE_SWITCH_EVENT__SUBTYPES_ENUM
    {
        SWC_MODE_SWITCH_EVENT,
    }
}
