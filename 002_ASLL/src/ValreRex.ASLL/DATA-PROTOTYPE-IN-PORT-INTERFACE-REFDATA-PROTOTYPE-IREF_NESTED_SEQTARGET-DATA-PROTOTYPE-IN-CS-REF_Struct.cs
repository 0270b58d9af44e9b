/*
 * Keeps a reference as a destination subtype plus a string value, each held in a protected field
 * behind a plain get/set property.
 */
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	
	
	public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF : ARRefBase
	{
		
		protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		
		protected string m_Value;
		
		public DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			set
			{
				m_DEST = value;
			}
			get
			{
				return m_DEST;
			}
		}
		
		public string Value
		{
			set
			{
				// Stores the string as given, null included, with no checks.
				m_Value = value;
			}
			get
			{
				return m_Value;
			}
		}
	}
}
