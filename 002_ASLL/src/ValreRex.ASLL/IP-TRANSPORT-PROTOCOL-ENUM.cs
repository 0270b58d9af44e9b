/*
 * Converts an enumerated value to and from an XML element that may carry S and T attributes. ToXml
 * writes the element through AddXmlSubstance and adds CR LF. FromXml builds a disposable scanner
 * over a string and calls Scan. Scan reads attributes up to the end of the start tag, then reads
 * content only when the tag is not self-closing. The texts written and matched come from one
 * SimpleTypeTexts table.
 */
using XmlFragment = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_TRANSPORT_PROTOCOL_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class IP_TRANSPORT_PROTOCOL_ENUM
	:ARObjectBase
{
	#region ##### [Methods] Public #######################################
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		AddXmlSubstance( sbXml, sTag, sType );
		sbXml.Append( '\r', '\n' );
	}

	#endregion
	#region ##### [Methods] Private ######################################
	internal void AddXmlSubstance(XmlStreamWriter sbXml, string sTag, string sType)
	{

		// The fixed terms plus eight per character of S and T size the buffer; a 10-character tag,
		// no S and a 2-character T give 5+10+5+0+5+16+26+12 = 79.
		int capacity = 5 + sTag.Length + 5 
									+ (m_S != null ? m_S.Length * 8 : 0 ) 
									+ 5 
									+ (m_T != null ? m_T.Length * 8 : 0 ) 
									+ 26 
									+ 12;
		sbXml.EnsureCapacity( (uint)capacity );

		sbXml.Append ( '<' );
		sbXml.Append ( sTag );

		if (sType != "IP-TRANSPORT-PROTOCOL-ENUM")
			sbXml.Append ( " xsi:type=\"IP-TRANSPORT-PROTOCOL-ENUM\"" );
		
		if (m_S is not null)
		{
			sbXml.Append( " S=\"" );
			sbXml.AppendXmlText( m_S );
			sbXml.Append( '"' );
		}

		if (m_T is not null)
		{
			sbXml.Append( " T=\"" );
			sbXml.AppendXmlText( m_T );
			sbXml.Append( '"' );
		}

		sbXml.Append ( '>' );

		// The guard limits the table lookup to values 0 and 1; other values produce an empty
		// element.
		if ((int)m_Value < 2)
			sbXml.AppendRaw ( SimpleTypeTexts.IP_TRANSPORT_PROTOCOL_ENUM[(int)m_Value] );

		sbXml.AppendEndTag ( sTag );
	}

	#endregion
	#region ##### [Methods] Static #######################################

	public static IP_TRANSPORT_PROTOCOL_ENUM FromXml( string sXml )
	{
		// The expected tag name goes to the scanner. The end-tag flag Scan returns is dropped
		// here.
		using var scanner = new XmlFragment( sXml, "IP-TRANSPORT-PROTOCOL-ENUM", false );
		return Scan( scanner, out _ );
	}

	internal static unsafe IP_TRANSPORT_PROTOCOL_ENUM Scan( XmlFragment scanner, out bool bScanEndTag )
	{
		var result = new IP_TRANSPORT_PROTOCOL_ENUM();
		bool bHaveS = false;
		bool bHaveT = false;

		// Each pass handles one attribute or stops at '>' or "/>". A repeated T throws
		// DuplicateAttribute. Attributes other than S and T are skipped, not stored.
		for (;;)
		{
			scanner.SkipWhitespace();
			scanner.EnsureCapacity( 2 );
			char* p = scanner.Buffer + scanner.Position;

			scanner.CurrentAttribute = "S";
			if (p[0] == 'S' && p[1] == '=')
			{
				scanner.Position += 2;
				if (bHaveS)
					throw new XmlScanException( Error.DuplicateAttribute, "S", scanner.Location );
				result.m_S = scanner.ScanAttributeValue();
				bHaveS = true;
				continue;
			}

			scanner.CurrentAttribute = "T";
			if (p[0] == 'T' && p[1] == '=')
			{
				scanner.Position += 2;
				if (bHaveT)
					throw new XmlScanException( Error.DuplicateAttribute, "T", scanner.Location );
				result.m_T = scanner.ScanAttributeValue();
				bHaveT = true;
				continue;
			}

			if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
				break;

			scanner.SkipAttribute();
		}

		scanner.CurrentAttribute = null;
		bScanEndTag = true;
		// Self-closing tags go through ScanTagEnd, whose result controls whether content is read.
		if (scanner.Buffer[scanner.Position] == '>')
			scanner.Position++;
		else
			bScanEndTag = scanner.ScanTagEnd();

		if (bScanEndTag)
		{
			scanner.SkipWhitespace();
			// ScanEnum's integer result is cast to the enum, so it lines up with the indices
			// AddXmlSubstance writes from.
			result.m_Value = (IP_TRANSPORT_PROTOCOL_ENUM__SIMPLE)scanner.ScanEnum( SimpleTypeTexts.IP_TRANSPORT_PROTOCOL_ENUM );
		}

		scanner.SkipWhitespace();
		return result;
	}
	#endregion
	#region ##### [Properties] ############################################
	protected IP_TRANSPORT_PROTOCOL_ENUM__SIMPLE            m_Value;
	public    IP_TRANSPORT_PROTOCOL_ENUM__SIMPLE           Value { get => m_Value; set => m_Value = value; }
	#endregion
}
