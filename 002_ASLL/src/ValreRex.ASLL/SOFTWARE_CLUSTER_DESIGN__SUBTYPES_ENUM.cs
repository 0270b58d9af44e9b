/*
 * The single member SOFTWARE_CLUSTER_DESIGN has value 0 and doubles as the default.
 */
namespace ValreRex.ASLL
{
    public enum SOFTWARE_CLUSTER_DESIGN__SUBTYPES_ENUM
    {
        SOFTWARE_CLUSTER_DESIGN,
    }
}
