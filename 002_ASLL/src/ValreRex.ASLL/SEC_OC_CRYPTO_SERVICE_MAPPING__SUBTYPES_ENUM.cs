/*
 * The sole member SEC_OC_CRYPTO_SERVICE_MAPPING equals 0, which is the default.
 */
namespace ValreRex.ASLL
{
    public enum SEC_OC_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM
    {
        SEC_OC_CRYPTO_SERVICE_MAPPING,
    }
}
