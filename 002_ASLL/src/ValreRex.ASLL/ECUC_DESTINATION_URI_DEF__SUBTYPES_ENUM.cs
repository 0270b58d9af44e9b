/*
 * Single-member enum; ECUC_DESTINATION_URI_DEF is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM
    {
        ECUC_DESTINATION_URI_DEF,
    }
}
