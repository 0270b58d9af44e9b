/*
 * The only member, SEC_OC_SECURE_COM_PROPS, has value 0, which is the default.
 */
namespace ValreRex.ASLL
{
    public enum SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM
    {
        SEC_OC_SECURE_COM_PROPS,
    }
}
