/*
 * The only member, SOFTWARE_CLUSTER, equals 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SOFTWARE_CLUSTER__SUBTYPES_ENUM
    {
        SOFTWARE_CLUSTER,
    }
}
