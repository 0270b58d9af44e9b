/*
 * The sole member SOMEIP_TP_CHANNEL is 0 and is also the default.
 */
namespace ValreRex.ASLL
{
    public enum SOMEIP_TP_CHANNEL__SUBTYPES_ENUM
    {
        SOMEIP_TP_CHANNEL,
    }
}
