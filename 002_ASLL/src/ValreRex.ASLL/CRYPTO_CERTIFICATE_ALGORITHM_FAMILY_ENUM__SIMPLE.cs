/*
 * Names two algorithm families, ECC as zero and RSA as one, alphabetically.
 */
namespace ValreRex.ASLL
{
	public enum CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__SIMPLE
	{
		ECC = 0,
		RSA = 1,
	};
}
