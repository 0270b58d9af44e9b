/*
 * Declares a one-member enum; an unset field holds COM_METHOD_GRANT_DESIGN, which is zero.
 */
namespace ValreRex.ASLL
{
	public enum COM_METHOD_GRANT_DESIGN__SUBTYPES_ENUM
	{
		COM_METHOD_GRANT_DESIGN = 0,
	};
}
