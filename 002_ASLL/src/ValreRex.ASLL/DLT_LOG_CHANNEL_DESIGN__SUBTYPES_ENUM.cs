/*
 * Single-member enum; DLT_LOG_CHANNEL_DESIGN is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DLT_LOG_CHANNEL_DESIGN__SUBTYPES_ENUM
    {
        DLT_LOG_CHANNEL_DESIGN,
    }
}
