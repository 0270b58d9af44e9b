/*
 * Two resume positions; CONTINUE_AT_IT_POSITION is 0 and the default, START_FROM_BEGINNING is 1.
 */
namespace ValreRex.ASLL
{
    public enum RESUME_POSITION__SIMPLE
    {
        CONTINUE_AT_IT_POSITION,
        START_FROM_BEGINNING,
    }
}
