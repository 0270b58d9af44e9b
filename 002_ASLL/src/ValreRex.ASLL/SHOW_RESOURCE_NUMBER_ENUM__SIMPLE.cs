/*
 * Two number flags; NO_SHOW_NUMBER is 0 and the default, SHOW_NUMBER is 1.
 */
namespace ValreRex.ASLL
{
    public enum SHOW_RESOURCE_NUMBER_ENUM__SIMPLE
    {
        NO_SHOW_NUMBER,
        SHOW_NUMBER,
    }
}
