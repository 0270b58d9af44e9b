/*
 * Three access settings; ENABLED is 0, so an unset field of this type reads ENABLED.
 */
namespace ValreRex.ASLL
{
    public enum RPT_ACCESS_ENUM__SIMPLE
    {
        ENABLED,
        NONE,
        PROTECTED,
    }
}
