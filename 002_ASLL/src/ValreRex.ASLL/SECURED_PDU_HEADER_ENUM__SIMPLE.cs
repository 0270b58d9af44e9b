/*
 * Four header options; NO_HEADER is 0, and the 08, 16 and 32 bit options take 1, 2 and 3, not
 * their bit counts.
 */
namespace ValreRex.ASLL
{
    public enum SECURED_PDU_HEADER_ENUM__SIMPLE
    {
        NO_HEADER,
        SECURED_PDU_HEADER_08_BIT,
        SECURED_PDU_HEADER_16_BIT,
        SECURED_PDU_HEADER_32_BIT,
    }
}
