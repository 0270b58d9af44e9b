/*
 * Four validity states in alphabetical order; NOT_AVAILABLE is 0 and the default, VALID comes last
 * at 3.
 */
namespace ValreRex.ASLL
{
    public enum SCALE_CONSTR_VALIDITY_ENUM__SIMPLE
    {
        NOT_AVAILABLE,
        NOT_DEFINED,
        NOT_VALID,
        VALID,
    }
}
