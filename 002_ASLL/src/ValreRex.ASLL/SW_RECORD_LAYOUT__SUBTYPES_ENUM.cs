/*
 * The only member, SW_RECORD_LAYOUT, equals 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SW_RECORD_LAYOUT__SUBTYPES_ENUM
    {
        SW_RECORD_LAYOUT,
    }
}
