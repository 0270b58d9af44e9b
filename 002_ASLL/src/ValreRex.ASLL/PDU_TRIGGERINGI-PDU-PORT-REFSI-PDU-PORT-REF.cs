/*
 * Reads and writes an XML element that holds a sequence of I-PDU-PORT-REF child elements as a list
 * of reference objects. ToXml writes the start tag, hands each list entry that is not null to the
 * child's own ToXml, and then closes the tag. FromXmlI keeps reading children while the next tag
 * matches, lets each child's FromXmlI parse it, and then checks the child's end tag itself. It
 * pushes the child tag name onto the scanner's tag trace before the loop and pops it afterwards,
 * so the two steps must stay paired.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF;
namespace ValreRex.ASLL;

using System.Collections.Generic;
using Xml.Helper;

#pragma warning disable IDE0010
#pragma warning disable IDE0060
#pragma warning disable IDE0079
#pragma warning disable CS1591
#pragma warning disable CA1707
#pragma warning disable CA1716
#pragma warning disable CA1815
#pragma warning disable CA1820
#pragma warning disable CA1822
#pragma warning disable CA1825
#pragma warning disable CA1861
#pragma warning disable CA2211

public partial class PDU_TRIGGERINGI_PDU_PORT_REFS
{
	#region Properties

	/// <summary>
	/// Stays null when no child was parsed, and ToXmlI then writes the element with no children.
	/// </summary>
	protected List<PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF> m_I_PDU_PORT_REF;
	public List<PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF> I_PDU_PORT_REF
	{
		get
		{
			return m_I_PDU_PORT_REF;
		}
		set
		{
			m_I_PDU_PORT_REF = value;
		}
	}

	#endregion Properties

	#region ToXml
	public void ToXml( XmlStreamWriter sbXml ,
		string sTag )
	{
		h.oop.Verify();
		ToXmlI( sbXml ,
			sTag );
		sbXml.WriteChars( '\r' ,
			'\n' );
	}

	internal void ToXmlI( XmlStreamWriter sbXml ,
		string sTag )
	{
		int iLen = 5 + sTag.Length;
		sbXml.AllocXmlBuffer( ( uint )iLen );
		sbXml.WriteChar( '<' );
		sbXml.WriteString( sTag );
		sbXml.WriteChars( '>' ,
			'\r' ,
			'\n' );

		// Null entries are skipped, so they are not written and do not come back on a later parse.
		if( m_I_PDU_PORT_REF != null )
		{
			foreach( PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF i_I_PDU_PORT_REF in m_I_PDU_PORT_REF )
			{
				if( i_I_PDU_PORT_REF != null )
				{
					// Passing the child's own type name as the expected type keeps the child from
					// adding an xsi:type attribute.
					i_I_PDU_PORT_REF.ToXml( sbXml ,
						"I-PDU-PORT-REF" ,
						"PDU-TRIGGERINGI-PDU-PORT-REFSI-PDU-PORT-REF" );
				}
			}
		}

		sbXml.WriteEndTag( sTag );
	}
	#endregion ToXml

	#region FromXml
	public static PDU_TRIGGERINGI_PDU_PORT_REFS FromXml( string sXml )
	{
		h.oop.Verify();
		using( XmlScanner scanner = new XmlScanner( sXml ,
			"I-PDU-PORT-REFS" ,
			false ) )
		{
			return FromXmlI( scanner ,
				out bool _ );
		}
	}

	/// <summary>
	/// Expects the scanner just past the element name. It always returns an object; when
	/// NextTagOrSpace returns false, no children are read and the list stays null.
	/// </summary>
	internal static unsafe PDU_TRIGGERINGI_PDU_PORT_REFS FromXmlI( XmlScanner scanner ,
		out bool bScanEndTag )
	{
		PDU_TRIGGERINGI_PDU_PORT_REFS res = new PDU_TRIGGERINGI_PDU_PORT_REFS();
		bScanEndTag = true;

		if( *( scanner.m_pXml + scanner.m_uIndex ) == '>' )
			scanner.m_uIndex++;
		else
			bScanEndTag = scanner.NextTagOrSpace();

		if( bScanEndTag )
		{
			scanner.m_uTagOffset++;
			scanner.m_arrTagTrace[ scanner.m_uTagOffset ] = "I-PDU-PORT-REF";

			while( true )
			{
				scanner.ScanS();
				scanner.AllocScan( 16 );

				// The loop stops at anything that is not the child start tag. A quick check of the
				// character after '<' comes first, then packed characters are XOR-ed against
				// constants and OR-ed together, which gives zero only when every chunk matches.
				if( *( scanner.m_pXml + scanner.m_uIndex ) != '<' ||
					*( scanner.m_pXml + scanner.m_uIndex + 1 ) != 'I' ||
					( 0
					| ( *( long* )( scanner.m_pXml + scanner.m_uIndex + 1 ) ^ 19140642016657481 ) | ( *( long* )( scanner.m_pXml + scanner.m_uIndex + 1 + 4 ) ^ 22236866760474709 ) | ( *( long* )( scanner.m_pXml + scanner.m_uIndex + 1 + 8 ) ^ 23081141369307218 ) | ( *( uint* )( scanner.m_pXml + scanner.m_uIndex + 1 + 12 ) ^ 4587589/*EF*/ ) ) != 0 ||
					!scanner.CanScan( 15 ) )
				{
					break;
				}

				// Skips '<' plus the 14 characters of I-PDU-PORT-REF, leaving the scanner where
				// the child's FromXmlI expects it.
				scanner.m_uIndex += 15;

				if( res.m_I_PDU_PORT_REF == null )
				{
					res.m_I_PDU_PORT_REF = new List<PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF>();
				}

				res.m_I_PDU_PORT_REF.Add( PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF.FromXmlI( scanner ,
					out bool bAdd ) );

				if( bAdd )
				{
					scanner.AllocScan( 17 );

					// When the child reports content, its closing tag must follow at once,
					// otherwise ErrorTagNotClosed is called. The 16 is '</' plus the 14-character
					// name.
					if( ( ( ( uint )( *( uint* )( scanner.m_pXml + scanner.m_uIndex ) ) ^ 3080252/*</*/ ) | ( *( long* )( scanner.m_pXml + ( scanner.m_uIndex + 2 ) ) ^ 19140642016657481 ) | ( *( long* )( scanner.m_pXml + ( scanner.m_uIndex + 6 ) ) ^ 22236866760474709 ) | ( *( long* )( scanner.m_pXml + ( scanner.m_uIndex + 10 ) ) ^ 23081141369307218 ) | ( ( uint )( *( uint* )( scanner.m_pXml + ( scanner.m_uIndex + 14 ) ) ) ^ 4587589/*EF*/ ) ) != 0 )
						scanner.ErrorTagNotClosed( "I-PDU-PORT-REF" );

					scanner.m_uIndex += 16;

					if( *( scanner.m_pXml + scanner.m_uIndex ) == '>' )
						scanner.m_uIndex++;
					else
						scanner.ErrorAttributeInvalid();
				}
			}

			if( res.m_I_PDU_PORT_REF != null )
			{
				res.m_I_PDU_PORT_REF.TrimExcess();
			}

			// Pops the tag-trace entry pushed before the loop.
			scanner.m_uTagOffset--;
			scanner.ScanS();
		}
		else
		{
			scanner.ScanS();
		}

		return res;
	}
	#endregion FromXml

}

#pragma warning restore IDE0010
#pragma warning restore IDE0060
#pragma warning restore IDE0079
#pragma warning restore CS1591
#pragma warning restore CA1707
#pragma warning restore CA1716
#pragma warning restore CA1815
#pragma warning restore CA1820
#pragma warning restore CA1822
#pragma warning restore CA1825
#pragma warning restore CA1861
#pragma warning restore CA2211
