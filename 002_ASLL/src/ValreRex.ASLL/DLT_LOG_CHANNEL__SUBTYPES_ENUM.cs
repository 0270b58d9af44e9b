/*
 * Single-member enum; DLT_LOG_CHANNEL is value 0, which is also the default.
 */
namespace ValreRex.ASLL
{

    public enum DLT_LOG_CHANNEL__SUBTYPES_ENUM
    {
        DLT_LOG_CHANNEL,
    }
}
