/*
 * The sole member SW_SYSTEMCONSTANT_VALUE_SET carries 0, which is the default.
 */
namespace ValreRex.ASLL
{
    public enum SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM
    {
        SW_SYSTEMCONSTANT_VALUE_SET,
    }
}
