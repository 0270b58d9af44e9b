/*
 * Four enabler kinds; NONE is 0, and the three RPT_ENABLER_ values follow as 1 to 3.
 */
namespace ValreRex.ASLL
{
    public enum RPT_ENABLER_IMPL_TYPE_ENUM__SIMPLE
    {
        NONE,
        RPT_ENABLER_RAM,
        RPT_ENABLER_RAM_AND_ROM,
        RPT_ENABLER_ROM,
    }
}
