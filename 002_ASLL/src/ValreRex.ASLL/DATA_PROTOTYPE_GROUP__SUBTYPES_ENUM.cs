/*
 * Declares a one-member enum whose only named value, DATA_PROTOTYPE_GROUP, is zero.
 */
namespace ValreRex.ASLL
{
	public enum DATA_PROTOTYPE_GROUP__SUBTYPES_ENUM
	{
		DATA_PROTOTYPE_GROUP = 0,
	};
}
