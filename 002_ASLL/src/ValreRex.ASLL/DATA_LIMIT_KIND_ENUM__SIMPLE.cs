/*
 * Lists three limit kinds; NONE is two, so a default value reads as MAX.
 */
namespace ValreRex.ASLL
{
	public enum DATA_LIMIT_KIND_ENUM__SIMPLE
	{
		MAX = 0,
		MIN = 1,
		NONE = 2,
	};
}
