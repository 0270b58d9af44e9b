/*
 * Declares a one-member enum whose only named value, COM_FIELD_GRANT_DESIGN, is zero.
 */
namespace ValreRex.ASLL
{
	public enum COM_FIELD_GRANT_DESIGN__SUBTYPES_ENUM
	{
		COM_FIELD_GRANT_DESIGN = 0,
	};
}
