/*
 * Declares a one-member enum whose only named value, CONSUMED_EVENT_GROUP, is zero.
 */
namespace ValreRex.ASLL
{
	public enum CONSUMED_EVENT_GROUP__SUBTYPES_ENUM
	{
		CONSUMED_EVENT_GROUP = 0,
	};
}
