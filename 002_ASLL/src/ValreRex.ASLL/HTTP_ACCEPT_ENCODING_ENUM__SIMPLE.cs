/*
 * Two encodings as ints: DEFLATE is 0 and the default, GZIP is 1.
 */
namespace ValreRex.ASLL
{
    public enum HTTP_ACCEPT_ENCODING_ENUM__SIMPLE : int
    {
        DEFLATE = 0,
        GZIP = 1,
    }
}
