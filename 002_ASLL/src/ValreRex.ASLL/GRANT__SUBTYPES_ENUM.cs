/*
 * Nine grant kinds numbered 0–8 alphabetically; GRANT itself is 7 and COM_EVENT_GRANT is the zero
 * default.
 */
namespace ValreRex.ASLL
{
    public enum GRANT__SUBTYPES_ENUM : int
    {
        COM_EVENT_GRANT = 0,
        COM_FIELD_GRANT = 1,
        COM_FIND_SERVICE_GRANT = 2,
        COM_GRANT = 3,
        COM_METHOD_GRANT = 4,
        COM_OFFER_SERVICE_GRANT = 5,
        ETHERNET_RAW_DATA_STREAM_GRANT = 6,
        GRANT = 7,
        RAW_DATA_STREAM_GRANT = 8,
    }
}
