/*
 * Single-member enum; ECUC_VALUE_COLLECTION is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum ECUC_VALUE_COLLECTION__SUBTYPES_ENUM
    {
        ECUC_VALUE_COLLECTION,
    }
}
