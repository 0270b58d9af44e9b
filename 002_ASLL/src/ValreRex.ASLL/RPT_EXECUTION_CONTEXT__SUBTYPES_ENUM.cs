/*
 * The sole member RPT_EXECUTION_CONTEXT carries value 0, which is the enum's default.
 */
namespace ValreRex.ASLL
{
    public enum RPT_EXECUTION_CONTEXT__SUBTYPES_ENUM
    {
        RPT_EXECUTION_CONTEXT,
    }
}
