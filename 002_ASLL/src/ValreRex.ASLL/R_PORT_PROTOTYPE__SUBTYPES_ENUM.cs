/*
 * The sole member R_PORT_PROTOTYPE has value 0, which is also the type's default.
 */
namespace ValreRex.ASLL
{
    public enum R_PORT_PROTOTYPE__SUBTYPES_ENUM
    {
        R_PORT_PROTOTYPE,
    }
}
