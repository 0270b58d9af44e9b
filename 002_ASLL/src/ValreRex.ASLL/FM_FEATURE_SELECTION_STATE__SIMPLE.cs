/*
 * Three selection states numbered 0–2; the zero default is DESELECTED, not UNDECIDED.
 */
namespace ValreRex.ASLL
{
    public enum FM_FEATURE_SELECTION_STATE__SIMPLE : int
    {
        DESELECTED = 0,
        SELECTED = 1,
        UNDECIDED = 2,
    }
}
