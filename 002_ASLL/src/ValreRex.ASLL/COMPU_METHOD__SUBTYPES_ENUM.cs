/*
 * Declares a one-member enum whose only named value, COMPU_METHOD, is zero.
 */
namespace ValreRex.ASLL
{
	public enum COMPU_METHOD__SUBTYPES_ENUM
	{
		COMPU_METHOD = 0,
	};
}
