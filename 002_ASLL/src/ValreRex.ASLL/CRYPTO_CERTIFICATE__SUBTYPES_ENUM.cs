/*
 * Declares a one-member enum whose only named value, CRYPTO_CERTIFICATE, is zero.
 */
namespace ValreRex.ASLL
{
	public enum CRYPTO_CERTIFICATE__SUBTYPES_ENUM
	{
		CRYPTO_CERTIFICATE = 0,
	};
}
