/*
 * One CAN TP address reference: DEST holds a CAN_TP_ADDRESS__SUBTYPES_ENUM value and Value holds
 * the string, on top of ARRefBase.
 */
namespace ValreRex.ASLL
{
public partial class ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF : ARRefBase
{
	protected CAN_TP_ADDRESS__SUBTYPES_ENUM m_DEST;
	protected string m_Value;
	public CAN_TP_ADDRESS__SUBTYPES_ENUM DEST {
		get{ return m_DEST; }
		set{ m_DEST = value; }
	}
	public string Value {
		get{ return m_Value; }
		set{ m_Value = value; }
	}
	public ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF(){
	}
}
}
