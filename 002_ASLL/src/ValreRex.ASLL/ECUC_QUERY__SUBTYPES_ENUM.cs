/*
 * Single-member enum; ECUC_QUERY is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum ECUC_QUERY__SUBTYPES_ENUM
    {
        ECUC_QUERY,
    }
}
