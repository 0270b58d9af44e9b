/*
 * Declares a one-member enum whose only named value, CRYPTO_SERVICE_KEY, is zero.
 */
namespace ValreRex.ASLL
{
	public enum CRYPTO_SERVICE_KEY__SUBTYPES_ENUM
	{
		CRYPTO_SERVICE_KEY = 0,
	};
}
