/*
 * Writes the CAN TP address-ref list the same way. ToXml verifies first and adds a trailing CRLF,
 * while WriteXml emits the wrapped items.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ECU_INSTANCECAN_TP_ADDRESS_REFS
{
	public void ToXml( XmlStreamWriter sbXml , string sTag ){
		LicenseCheck.Verify();
		this.WriteXml( sbXml, sTag );
		sbXml.Append('\r', '\n');
	}
	internal void WriteXml( XmlStreamWriter sbXml , string sTag ){
		int __ciIndex = 5 + sTag.Length;
		sbXml.EnsureCapacity( (uint)__ciIndex );
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		if( null != this.m_CAN_TP_ADDRESS_REF ){
			foreach( ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF __ciItem in this.m_CAN_TP_ADDRESS_REF ){
				// Null entries are skipped, so each non-null list item yields one
				// CAN-TP-ADDRESS-REF element, in list order.
				if( null != __ciItem ){
					__ciItem.ToXml( sbXml, "CAN-TP-ADDRESS-REF" , "ECU-INSTANCECAN-TP-ADDRESS-REFSCAN-TP-ADDRESS-REF" );
				}
			}
		}
		sbXml.WriteEndTag(sTag);
	}
}
}
