/*
 * Declares a one-member enum; default(T) gives COM_EVENT_GRANT_DESIGN, since it is zero.
 */
namespace ValreRex.ASLL
{
	public enum COM_EVENT_GRANT_DESIGN__SUBTYPES_ENUM
	{
		COM_EVENT_GRANT_DESIGN = 0,
	};
}
