/*
 * Declares a one-member enum whose only named value, DIAGNOSTIC_AGING, is zero.
 */
namespace ValreRex.ASLL
{
	public enum DIAGNOSTIC_AGING__SUBTYPES_ENUM
	{
		DIAGNOSTIC_AGING = 0,
	};
}
