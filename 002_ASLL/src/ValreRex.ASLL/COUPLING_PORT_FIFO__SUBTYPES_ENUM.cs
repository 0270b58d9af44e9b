/*
 * Declares a one-member enum whose only named value, COUPLING_PORT_FIFO, is zero.
 */
namespace ValreRex.ASLL
{
	public enum COUPLING_PORT_FIFO__SUBTYPES_ENUM
	{
		COUPLING_PORT_FIFO = 0,
	};
}
