/*
 * Names two directions, IN as zero and OUT as one, so a default value reads as IN.
 */
namespace ValreRex.ASLL
{
	public enum COMMUNICATION_DIRECTION_TYPE__SIMPLE
	{
		IN = 0,
		OUT = 1,
	};
}
