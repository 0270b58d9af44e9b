/*
 * The only member, ROOT_SW_COMPONENT_PROTOTYPE, is 0, which is also what default yields.
 */
namespace ValreRex.ASLL
{
    public enum ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM
    {
        ROOT_SW_COMPONENT_PROTOTYPE,
    }
}
