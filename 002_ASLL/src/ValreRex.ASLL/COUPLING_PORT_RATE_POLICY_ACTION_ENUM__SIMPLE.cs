/*
 * Names two actions; BLOCK_SOURCE is zero, so it is the default value.
 */
namespace ValreRex.ASLL
{
	public enum COUPLING_PORT_RATE_POLICY_ACTION_ENUM__SIMPLE
	{
		BLOCK_SOURCE = 0,
		DROP_FRAME = 1,
	};
}
