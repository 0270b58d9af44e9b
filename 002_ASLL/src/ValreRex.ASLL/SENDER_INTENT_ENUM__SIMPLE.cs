/*
 * Two sender intents; WILL_SEND is 0 and the default, WONT_SEND is 1.
 */
namespace ValreRex.ASLL
{
    public enum SENDER_INTENT_ENUM__SIMPLE
    {
        WILL_SEND,
        WONT_SEND,
    }
}
