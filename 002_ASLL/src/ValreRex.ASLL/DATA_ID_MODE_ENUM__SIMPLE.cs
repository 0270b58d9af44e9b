/*
 * Lists four modes numbered zero to three in alphabetical order, not by bit width.
 */
namespace ValreRex.ASLL
{
	public enum DATA_ID_MODE_ENUM__SIMPLE
	{
		ALL_16_BIT = 0,
		ALTERNATING_8_BIT = 1,
		LOWER_12_BIT = 2,
		LOWER_8_BIT = 3,
	};
}
