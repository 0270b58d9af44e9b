/*
 * ROOT_SW_COMPOSITION_PROTOTYPE is the sole member, with value 0 and the default.
 */
namespace ValreRex.ASLL
{
    public enum ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM
    {
        ROOT_SW_COMPOSITION_PROTOTYPE,
    }
}
