/*
 * Five master kinds numbered 0–4 alphabetically; GLOBAL_TIME_MASTER itself is 3, while
 * GLOBAL_TIME_CAN_MASTER is the zero default.
 */
namespace ValreRex.ASLL
{
    public enum GLOBAL_TIME_MASTER__SUBTYPES_ENUM : int
    {
        GLOBAL_TIME_CAN_MASTER = 0,
        GLOBAL_TIME_ETH_MASTER = 1,
        GLOBAL_TIME_FR_MASTER = 2,
        GLOBAL_TIME_MASTER = 3,
        USER_DEFINED_GLOBAL_TIME_MASTER = 4,
    }
}
