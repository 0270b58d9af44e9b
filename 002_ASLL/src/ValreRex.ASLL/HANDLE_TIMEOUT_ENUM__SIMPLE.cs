/*
 * Three timeout handlings numbered 0–2; NONE is 0, so unset values read as NONE.
 */
namespace ValreRex.ASLL
{
    public enum HANDLE_TIMEOUT_ENUM__SIMPLE : int
    {
        NONE = 0,
        REPLACE = 1,
        REPLACE_BY_TIMEOUT_SUBSTITUTION_VALUE = 2,
    }
}
