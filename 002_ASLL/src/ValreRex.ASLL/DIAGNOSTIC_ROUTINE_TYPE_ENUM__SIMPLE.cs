/*
 * Two-value enum numbered from 0; ASYNCHRONOUS is 0 and therefore the default.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_ROUTINE_TYPE_ENUM__SIMPLE
    {
        ASYNCHRONOUS,
        SYNCHRONOUS,
    }
}
