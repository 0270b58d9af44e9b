/*
 * Four invalid-value handlings numbered 0–3 alphabetically; DONT_INVALIDATE is the zero default.
 */
namespace ValreRex.ASLL
{
    public enum HANDLE_INVALID_ENUM__SIMPLE : int
    {
        DONT_INVALIDATE = 0,
        EXTERNAL_REPLACEMENT = 1,
        KEEP = 2,
        REPLACE = 3,
    }
}
