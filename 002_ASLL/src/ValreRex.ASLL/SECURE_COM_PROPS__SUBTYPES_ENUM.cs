/*
 * Three subtypes in alphabetical order: SEC_OC_SECURE_COM_PROPS is 0, SECURE_COM_PROPS is 1 and
 * TLS_SECURE_COM_PROPS is 2.
 */
namespace ValreRex.ASLL
{
    public enum SECURE_COM_PROPS__SUBTYPES_ENUM
    {
        SEC_OC_SECURE_COM_PROPS,
        SECURE_COM_PROPS,
        TLS_SECURE_COM_PROPS,
    }
}
