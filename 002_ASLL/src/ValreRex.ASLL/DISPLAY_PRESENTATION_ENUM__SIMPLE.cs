/*
 * Two values; PRESENTATION_CONTINUOUS is 0 and the default, and PRESENTATION_DISCRETE is 1.
 */
namespace ValreRex.ASLL
{

    public enum DISPLAY_PRESENTATION_ENUM__SIMPLE
    {
        PRESENTATION_CONTINUOUS,
        PRESENTATION_DISCRETE,
    }
}
