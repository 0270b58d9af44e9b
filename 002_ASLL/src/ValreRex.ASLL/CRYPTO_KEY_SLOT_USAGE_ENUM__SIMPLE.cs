/*
 * Names two slot usages, ENCRYPTION as zero and VERIFICATION as one.
 */
namespace ValreRex.ASLL
{
	public enum CRYPTO_KEY_SLOT_USAGE_ENUM__SIMPLE
	{
		ENCRYPTION = 0,
		VERIFICATION = 1,
	};
}
