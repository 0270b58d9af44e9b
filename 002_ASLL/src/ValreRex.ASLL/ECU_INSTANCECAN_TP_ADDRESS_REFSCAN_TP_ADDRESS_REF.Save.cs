/*
 * Serializes an address-reference entry as one XML element: tag, optional xsi:type, a DEST
 * attribute, up to five optional escaped string attributes and escaped text content. ToXml checks
 * the license, writes the element through WriteXml and ends it with a CR LF pair.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF
{
	public override void ToXml( XmlStreamWriter sbXml , string sTag , string sType )
	{
		LicenseCheck.Verify();
		this.WriteXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}
	internal void WriteXml( XmlStreamWriter sbXml , string sTag , string sType ){
		// Reserves a size estimate of fixed amounts plus eight per character of each present
		// attribute string; for example, tag CAN-TP-ADDRESS-REF with only S = "ab" gives
		// 5+18+8+14+5+16+5+8+19+9+49+12 = 168.
		int __ciIndex = 5 + sTag.Length + 8 + 14 + 5 + ((null != this.m_S) ? this.m_S.Length * 8 : 0) + 5 + ((null != this.m_T) ? this.m_T.Length * 8 : 0) + 8 + ((null != this.m_BASE) ? this.m_BASE.Length * 8 : 0) + 19 + ((null != this.m_BLUEPRINT_VALUE) ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((null != this.m_INDEX) ? this.m_INDEX.Length * 8 : 0) + 49 + 12;
		sbXml.EnsureCapacity( (uint)__ciIndex );
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the requested type name differs from this class's own.
		if( sType != "ECU-INSTANCECAN-TP-ADDRESS-REFSCAN-TP-ADDRESS-REF" ){
			sbXml.Append(" xsi:type=\"ECU-INSTANCECAN-TP-ADDRESS-REFSCAN-TP-ADDRESS-REF\"");
		}
		// DEST is always emitted, but its name comes from CanTpAddressSubtypes only when the enum
		// value is below 1; otherwise the quotes stay empty.
		sbXml.Append(" DEST=\"");
		if((int)this.m_DEST < 1 ){
			sbXml.AppendName(EnumNames.CanTpAddressSubtypes[(int)this.m_DEST]);
		}
		sbXml.Append('"');
		// Each optional attribute is written only when its field is non-null, so an empty string
		// still produces an attribute while null omits it.
		if( null != this.m_S ){
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped( this.m_S );
			sbXml.Append('"');
		}
		if( null != this.m_T ){
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped( this.m_T );
			sbXml.Append('"');
		}
		if( null != this.m_BASE ){
			sbXml.Append(" BASE=\"");
			sbXml.AppendEscaped( this.m_BASE );
			sbXml.Append('"');
		}
		if( null != this.m_BLUEPRINT_VALUE ){
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendEscaped( this.m_BLUEPRINT_VALUE );
			sbXml.Append('"');
		}
		if( null != this.m_INDEX ){
			sbXml.Append(" INDEX=\"");
			sbXml.AppendEscaped( this.m_INDEX );
			sbXml.Append('"');
		}
		sbXml.Append('>');
		if( null != this.m_Value ){
			sbXml.AppendEscaped(this.m_Value);
		}
		sbXml.WriteEndTag(sTag);
	}
}
}
