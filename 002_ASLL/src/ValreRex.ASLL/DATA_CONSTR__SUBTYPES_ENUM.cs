/*
 * Declares a one-member enum whose only named value, DATA_CONSTR, is zero.
 */
namespace ValreRex.ASLL
{
	public enum DATA_CONSTR__SUBTYPES_ENUM
	{
		DATA_CONSTR = 0,
	};
}
