/*
 * Single-member enum; DOCUMENTATION is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DOCUMENTATION__SUBTYPES_ENUM
    {
        DOCUMENTATION,
    }
}
