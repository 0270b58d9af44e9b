/*
 * Names two slot types; APPLICATION is zero and so is the default.
 */
namespace ValreRex.ASLL
{
	public enum CRYPTO_KEY_SLOT_TYPE_ENUM__SIMPLE
	{
		APPLICATION = 0,
		MACHINE = 1,
	};
}
