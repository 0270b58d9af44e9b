/*
 * Single-member enum; DLT_MESSAGE is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DLT_MESSAGE__SUBTYPES_ENUM
    {
        DLT_MESSAGE,
    }
}
