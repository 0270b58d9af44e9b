/*
 * Names two certificate formats; CVC is zero and X_509 is one.
 */
namespace ValreRex.ASLL
{
	public enum CRYPTO_CERTIFICATE_FORMAT_ENUM__SIMPLE
	{
		CVC = 0,
		X_509 = 1,
	};
}
