/*
 * Lists five usages numbered zero to four alphabetically; an unset value reads as BUILD.
 */
namespace ValreRex.ASLL
{
	public enum DEPENDENCY_USAGE_ENUM__SIMPLE
	{
		BUILD = 0,
		CODEGENERATION = 1,
		COMPILE = 2,
		EXECUTE = 3,
		LINK = 4,
	};
}
