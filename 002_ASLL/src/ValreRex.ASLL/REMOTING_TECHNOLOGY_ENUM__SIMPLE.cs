/*
 * Two remoting choices, numbered implicitly: AR__CLIENT__SERVER is 0 and SOMEIP is 1.
 */
namespace ValreRex.ASLL
{
    public enum REMOTING_TECHNOLOGY_ENUM__SIMPLE
    {
        AR__CLIENT__SERVER,
        SOMEIP,
    }
}
