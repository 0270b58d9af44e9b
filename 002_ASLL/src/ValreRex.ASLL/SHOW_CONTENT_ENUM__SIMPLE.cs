/*
 * Two content flags; NO_SHOW_CONTENT is 0 and the default, SHOW_CONTENT is 1.
 */
namespace ValreRex.ASLL
{
    public enum SHOW_CONTENT_ENUM__SIMPLE
    {
        NO_SHOW_CONTENT,
        SHOW_CONTENT,
    }
}
