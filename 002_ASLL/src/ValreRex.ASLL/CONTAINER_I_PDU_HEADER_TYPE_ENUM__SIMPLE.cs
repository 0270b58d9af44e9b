/*
 * Lists three header kinds with explicit values zero to two, sorted alphabetically rather than by
 * size.
 */
namespace ValreRex.ASLL
{
	public enum CONTAINER_I_PDU_HEADER_TYPE_ENUM__SIMPLE
	{
		LONG_HEADER = 0,
		NO_HEADER = 1,
		SHORT_HEADER = 2,
	};
}
