/*
 * Single-member enum; ECUC_MODULE_DEF is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum ECUC_MODULE_DEF__SUBTYPES_ENUM
    {
        ECUC_MODULE_DEF,
    }
}
