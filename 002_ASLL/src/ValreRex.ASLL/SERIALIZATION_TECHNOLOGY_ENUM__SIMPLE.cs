/*
 * Two serialization choices; SIGNAL_BASED is 0 and the default, SOMEIP is 1.
 */
namespace ValreRex.ASLL
{
    public enum SERIALIZATION_TECHNOLOGY_ENUM__SIMPLE
    {
        SIGNAL_BASED,
        SOMEIP,
    }
}
