/*
 * Two-value enum; CALCULATED is 0 and the default, and CONFIGURED is 1.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM__SIMPLE
    {
        CALCULATED,
        CONFIGURED,
    }
}
