/*
 * Five message types in alphabetical order; ERROR is 0 and the default, RESPONSE comes last at 4.
 */
namespace ValreRex.ASLL
{
    public enum SOMEIP_MESSAGE_TYPE_ENUM__SIMPLE
    {
        ERROR,
        NOTIFICATION,
        REQUEST,
        REQUEST_NO_RETURN,
        RESPONSE,
    }
}
