/*
 * The single member SOMEIP_METHOD_DEPLOYMENT equals 0, which is the default.
 */
namespace ValreRex.ASLL
{
    public enum SOMEIP_METHOD_DEPLOYMENT__SUBTYPES_ENUM
    {
        SOMEIP_METHOD_DEPLOYMENT,
    }
}
