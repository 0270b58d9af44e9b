/*
 * The sole member SW_COMPONENT_PROTOTYPE is 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM
    {
        SW_COMPONENT_PROTOTYPE,
    }
}
