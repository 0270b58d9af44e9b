/*
 * Three severities listed alphabetically, so ERROR is 0, INFO is 1 and WARNING is 2.
 */
namespace ValreRex.ASLL
{
    public enum SEVERITY_ENUM__SIMPLE
    {
        ERROR,
        INFO,
        WARNING,
    }
}
