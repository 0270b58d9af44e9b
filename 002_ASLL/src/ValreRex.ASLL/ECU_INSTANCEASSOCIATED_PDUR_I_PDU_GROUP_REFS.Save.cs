/*
 * Writes the group-ref collection as one XML element. ToXml calls LicenseCheck.Verify, then
 * WriteXml writes the opening tag, each non-null item through the item's own ToXml, and the end
 * tag. ToXml then adds a CRLF.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS
{
	public void ToXml( XmlStreamWriter sbXml , string sTag ){
		LicenseCheck.Verify();
		this.WriteXml( sbXml, sTag );
		sbXml.Append('\r', '\n');
	}
	internal void WriteXml( XmlStreamWriter sbXml , string sTag ){
		// Room for '<', the tag, '>' and CRLF; for a tag of 4 characters this reserves 9.
		int __ciIndex = 5 + sTag.Length;
		sbXml.EnsureCapacity( (uint)__ciIndex );
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');
		// A null list still writes an empty element, with only the opening and end tags.
		if( null != this.m_ASSOCIATED_PDUR_I_PDU_GROUP_REF ){
			foreach( ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFSASSOCIATED_PDUR_I_PDU_GROUP_REF __ciItem in this.m_ASSOCIATED_PDUR_I_PDU_GROUP_REF ){
				if( null != __ciItem ){
					__ciItem.ToXml( sbXml, "ASSOCIATED-PDUR-I-PDU-GROUP-REF" , "ECU-INSTANCEASSOCIATED-PDUR-I-PDU-GROUP-REFSASSOCIATED-PDUR-I-PDU-GROUP-REF" );
				}
			}
		}
		sbXml.WriteEndTag(sTag);
	}
}
}
