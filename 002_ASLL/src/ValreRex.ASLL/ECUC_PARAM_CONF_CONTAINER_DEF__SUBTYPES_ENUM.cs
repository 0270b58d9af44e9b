/*
 * Single-member enum; ECUC_PARAM_CONF_CONTAINER_DEF is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum ECUC_PARAM_CONF_CONTAINER_DEF__SUBTYPES_ENUM
    {
        ECUC_PARAM_CONF_CONTAINER_DEF,
    }
}
