/*
 * The sole member STARTUP_CONFIG equals 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum STARTUP_CONFIG__SUBTYPES_ENUM
    {
        STARTUP_CONFIG,
    }
}
