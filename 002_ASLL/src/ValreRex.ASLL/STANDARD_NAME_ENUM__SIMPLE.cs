/*
 * Five standard names; AP is 0 and the default, then CP 1, FO 2, TA 3 and TC 4.
 */
namespace ValreRex.ASLL
{
    public enum STANDARD_NAME_ENUM__SIMPLE
    {
        AP,
        CP,
        FO,
        TA,
        TC,
    }
}
