/*
 * Declares a one-member enum whose only named value, CP_SOFTWARE_CLUSTER, is zero.
 */
namespace ValreRex.ASLL
{
	public enum CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM
	{
		CP_SOFTWARE_CLUSTER = 0,
	};
}
