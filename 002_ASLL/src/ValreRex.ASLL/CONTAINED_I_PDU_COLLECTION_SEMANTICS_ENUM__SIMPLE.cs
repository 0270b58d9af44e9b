/*
 * Names two collection modes, LAST_IS_BEST as zero and QUEUED as one, in alphabetical order.
 */
namespace ValreRex.ASLL
{
	public enum CONTAINED_I_PDU_COLLECTION_SEMANTICS_ENUM__SIMPLE
	{
		LAST_IS_BEST = 0,
		QUEUED = 1,
	};
}
