/*
 * The single member REENTRANCE is 0, so every default value of this type equals it.
 */
namespace ValreRex.ASLL
{
    public enum SW_SERVICE_REENTRANCE_ENUM__SIMPLE
    {
        REENTRANCE,
    }
}
