/*
 * Lists three element kinds, HUB, ROUTER and SWITCH, numbered zero to two alphabetically.
 */
namespace ValreRex.ASLL
{
	public enum COUPLING_ELEMENT_ENUM__SIMPLE
	{
		HUB = 0,
		ROUTER = 1,
		SWITCH = 2,
	};
}
