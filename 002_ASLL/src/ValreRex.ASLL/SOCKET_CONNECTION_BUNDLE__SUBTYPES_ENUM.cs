/*
 * The sole member SOCKET_CONNECTION_BUNDLE carries 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM
    {
        SOCKET_CONNECTION_BUNDLE,
    }
}
