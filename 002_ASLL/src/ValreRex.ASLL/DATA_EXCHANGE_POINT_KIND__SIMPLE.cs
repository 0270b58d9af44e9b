/*
 * Lists three kinds, AGREED, CONSUMER and PRODUCER, numbered zero to two alphabetically.
 */
namespace ValreRex.ASLL
{
	public enum DATA_EXCHANGE_POINT_KIND__SIMPLE
	{
		AGREED = 0,
		CONSUMER = 1,
		PRODUCER = 2,
	};
}
