/*
 * Declares a one-member enum whose only named value, CRYPTO_PROVIDER, is zero.
 */
namespace ValreRex.ASLL
{
	public enum CRYPTO_PROVIDER__SUBTYPES_ENUM
	{
		CRYPTO_PROVIDER = 0,
	};
}
