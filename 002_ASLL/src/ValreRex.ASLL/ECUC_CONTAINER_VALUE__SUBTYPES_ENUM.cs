/*
 * Single-member enum; ECUC_CONTAINER_VALUE is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum ECUC_CONTAINER_VALUE__SUBTYPES_ENUM
    {
        ECUC_CONTAINER_VALUE,
    }
}
