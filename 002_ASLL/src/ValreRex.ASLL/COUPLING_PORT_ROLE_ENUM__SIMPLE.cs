/*
 * Lists three port roles numbered zero to two; an unset value reads as HOST_PORT.
 */
namespace ValreRex.ASLL
{
	public enum COUPLING_PORT_ROLE_ENUM__SIMPLE
	{
		HOST_PORT = 0,
		STANDARD_PORT = 1,
		UP_LINK_PORT = 2,
	};
}
