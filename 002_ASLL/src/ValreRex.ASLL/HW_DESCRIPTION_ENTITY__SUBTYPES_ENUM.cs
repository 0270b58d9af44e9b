/*
 * Five entity kinds numbered 0–4; HW_ELEMENT is 1 here but 0 in HW_ELEMENT__SUBTYPES_ENUM.
 */
namespace ValreRex.ASLL
{
    public enum HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM : int
    {
        HW_DESCRIPTION_ENTITY = 0,
        HW_ELEMENT = 1,
        HW_PIN = 2,
        HW_PIN_GROUP = 3,
        HW_TYPE = 4,
    }
}
