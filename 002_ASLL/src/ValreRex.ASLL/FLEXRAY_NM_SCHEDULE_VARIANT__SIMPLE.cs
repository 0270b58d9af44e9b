/*
 * Seven schedule variants as ints, each one less than the number in its name: SCHEDULE_VARIANT_1
 * is 0 and SCHEDULE_VARIANT_7 is 6.
 */
namespace ValreRex.ASLL
{
    public enum FLEXRAY_NM_SCHEDULE_VARIANT__SIMPLE : int
    {
        SCHEDULE_VARIANT_1 = 0,
        SCHEDULE_VARIANT_2 = 1,
        SCHEDULE_VARIANT_3 = 2,
        SCHEDULE_VARIANT_4 = 3,
        SCHEDULE_VARIANT_5 = 4,
        SCHEDULE_VARIANT_6 = 5,
        SCHEDULE_VARIANT_7 = 6,
    }
}
