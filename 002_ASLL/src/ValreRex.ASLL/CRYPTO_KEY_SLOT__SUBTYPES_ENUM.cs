/*
 * Declares a one-member enum whose only named value, CRYPTO_KEY_SLOT, is zero.
 */
namespace ValreRex.ASLL
{
	public enum CRYPTO_KEY_SLOT__SUBTYPES_ENUM
	{
		CRYPTO_KEY_SLOT = 0,
	};
}
