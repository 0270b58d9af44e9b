/*
 * Declares a one-member enum whose only named value, DATA_TYPE_MAPPING_SET, is zero.
 */
namespace ValreRex.ASLL
{
	public enum DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM
	{
		DATA_TYPE_MAPPING_SET = 0,
	};
}
