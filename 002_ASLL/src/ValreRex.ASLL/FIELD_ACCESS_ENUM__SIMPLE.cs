/*
 * Maps three access kinds to ints 0–2; GETTER is the zero default.
 */
namespace ValreRex.ASLL
{
    public enum FIELD_ACCESS_ENUM__SIMPLE : int
    {
        GETTER = 0,
        GETTER_SETTER = 1,
        SETTER = 2,
    }
}
