/*
 * Single-member enum with ARGUMENT_DATA_PROTOTYPE as zero.
 */
namespace ValreRex.ASLL
{
    public enum ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM
    {
        ARGUMENT_DATA_PROTOTYPE = 0
    }
}
