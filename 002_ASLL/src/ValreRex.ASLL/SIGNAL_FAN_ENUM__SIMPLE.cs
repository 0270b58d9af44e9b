/*
 * Two fan kinds; NFOLD is 0 and the default, SINGLE is 1.
 */
namespace ValreRex.ASLL
{
    public enum SIGNAL_FAN_ENUM__SIMPLE
    {
        NFOLD,
        SINGLE,
    }
}
