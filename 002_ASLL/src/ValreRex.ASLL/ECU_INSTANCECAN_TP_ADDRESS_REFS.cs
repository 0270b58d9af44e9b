/*
 * Holds the address-ref list that the Save partial writes out. The constructor leaves it null.
 */
using System.Collections.Generic;

namespace ValreRex.ASLL
{
public partial class ECU_INSTANCECAN_TP_ADDRESS_REFS
{
	protected List<ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF> m_CAN_TP_ADDRESS_REF;
	public List<ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF> CAN_TP_ADDRESS_REF {
		get{ return m_CAN_TP_ADDRESS_REF; }
		// Stores the caller's list object itself, so later edits to that list show up in the saved
		// XML.
		set{ m_CAN_TP_ADDRESS_REF = value; }
	}
	public ECU_INSTANCECAN_TP_ADDRESS_REFS(){
	}
}
}
