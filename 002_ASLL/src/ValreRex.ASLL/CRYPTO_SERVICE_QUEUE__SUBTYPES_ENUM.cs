/*
 * Declares a one-member enum whose only named value, CRYPTO_SERVICE_QUEUE, is zero.
 */
namespace ValreRex.ASLL
{
	public enum CRYPTO_SERVICE_QUEUE__SUBTYPES_ENUM
	{
		CRYPTO_SERVICE_QUEUE = 0,
	};
}
