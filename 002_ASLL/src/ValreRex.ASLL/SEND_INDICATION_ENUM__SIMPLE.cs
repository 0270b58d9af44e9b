/*
 * Two indications; ANY_SEND_OPERATION is 0 and the default, while NONE is 1.
 */
namespace ValreRex.ASLL
{
    public enum SEND_INDICATION_ENUM__SIMPLE
    {
        ANY_SEND_OPERATION,
        NONE,
    }
}
