/*
 * Two protocols; TCP is 0 and the default, UDP is 1.
 */
namespace ValreRex.ASLL
{
    public enum SO_AD_PROTOCOL_TYPE__SIMPLE
    {
        TCP,
        UDP,
    }
}
