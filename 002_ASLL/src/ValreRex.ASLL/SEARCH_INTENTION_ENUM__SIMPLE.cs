/*
 * Two search intentions; SEARCH_FOR_ALL is 0 and the default, SEARCH_FOR_ID is 1.
 */
namespace ValreRex.ASLL
{
    public enum SEARCH_INTENTION_ENUM__SIMPLE
    {
        SEARCH_FOR_ALL,
        SEARCH_FOR_ID,
    }
}
