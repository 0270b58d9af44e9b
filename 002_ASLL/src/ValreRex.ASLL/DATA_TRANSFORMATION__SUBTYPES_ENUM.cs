/*
 * Declares a one-member enum whose only named value, DATA_TRANSFORMATION, is zero.
 */
namespace ValreRex.ASLL
{
	public enum DATA_TRANSFORMATION__SUBTYPES_ENUM
	{
		DATA_TRANSFORMATION = 0,
	};
}
