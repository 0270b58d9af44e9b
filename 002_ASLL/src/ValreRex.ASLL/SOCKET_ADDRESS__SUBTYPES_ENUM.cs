/*
 * The single member SOCKET_ADDRESS is 0, which is the enum's default.
 */
namespace ValreRex.ASLL
{
    public enum SOCKET_ADDRESS__SUBTYPES_ENUM
    {
        SOCKET_ADDRESS,
    }
}
