/*
 * The single member SENDER_RECEIVER_INTERFACE is 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SENDER_RECEIVER_INTERFACE__SUBTYPES_ENUM
    {
        SENDER_RECEIVER_INTERFACE,
    }
}
