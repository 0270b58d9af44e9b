/*
 * The only member, SO_CON_I_PDU_IDENTIFIER, has value 0, which is the default.
 */
namespace ValreRex.ASLL
{
    public enum SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM
    {
        SO_CON_I_PDU_IDENTIFIER,
    }
}
