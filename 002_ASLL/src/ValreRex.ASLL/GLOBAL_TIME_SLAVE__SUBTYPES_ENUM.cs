/*
 * Five slave kinds numbered 0–4 alphabetically; GLOBAL_TIME_SLAVE itself is 3, not 0.
 */
namespace ValreRex.ASLL
{
    public enum GLOBAL_TIME_SLAVE__SUBTYPES_ENUM : int
    {
        GLOBAL_TIME_CAN_SLAVE = 0,
        GLOBAL_TIME_ETH_SLAVE = 1,
        GLOBAL_TIME_FR_SLAVE = 2,
        GLOBAL_TIME_SLAVE = 3,
        USER_DEFINED_GLOBAL_TIME_SLAVE = 4,
    }
}
