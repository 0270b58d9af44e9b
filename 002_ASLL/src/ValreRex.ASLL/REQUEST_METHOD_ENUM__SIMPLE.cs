/*
 * Eight request methods in alphabetical order, numbered from CONNECT as 0 through TRACE as 7.
 */
namespace ValreRex.ASLL
{
    public enum REQUEST_METHOD_ENUM__SIMPLE
    {
        CONNECT,
        DELETE,
        GET,
        HEAD,
        OPTIONS,
        POST,
        PUT,
        TRACE,
    }
}
