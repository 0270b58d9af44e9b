/*
 * Declares a one-member enum whose only named value, COUPLING_PORT, is zero.
 */
namespace ValreRex.ASLL
{
	public enum COUPLING_PORT__SUBTYPES_ENUM
	{
		COUPLING_PORT = 0,
	};
}
