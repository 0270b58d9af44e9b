/*
 * The single member STATIC_SOCKET_CONNECTION has value 0 and serves as the default.
 */
namespace ValreRex.ASLL
{
    public enum STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM
    {
        STATIC_SOCKET_CONNECTION,
    }
}
