/*
 * Declares a one-member enum; its default value is COLLECTION, which is zero.
 */
namespace ValreRex.ASLL
{
	public enum COLLECTION__SUBTYPES_ENUM
	{
		COLLECTION = 0
	};
}
