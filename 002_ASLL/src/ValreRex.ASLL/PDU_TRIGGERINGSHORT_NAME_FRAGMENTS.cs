/*
 * Writes and reads an XML element whose body is a list of child elements, each parsed and written
 * by SHORT_NAME_FRAGMENT. The public ToXml and FromXml wrap the internal ToXmlI and FromXmlI, and
 * the internal methods let an enclosing element share the same writer or scanner. FromXmlI reads
 * children in a loop until the next tag does not match. It works directly on the scanner's index,
 * tag offset and tag trace, and puts the tag offset back before returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_TRIGGERINGSHORT_NAME_FRAGMENTS;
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

public partial class PDU_TRIGGERINGSHORT_NAME_FRAGMENTS
{
	#region Properties

	/// <summary>
	/// Stays null until a first child is read or a list is assigned; the writer skips a null list
	/// and null entries.
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get
		{
			return m_SHORT_NAME_FRAGMENT;
		}
		set
		{
			m_SHORT_NAME_FRAGMENT = value;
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
		// Reserves 5 characters beyond the tag for the opening tag's punctuation and line break;
		// for example, a 20-character tag reserves 25.
		int iLen = 5 + sTag.Length;
		sbXml.AllocXmlBuffer( ( uint )iLen );
		sbXml.WriteChar( '<' );
		sbXml.WriteString( sTag );
		sbXml.WriteChars( '>' ,
			'\r' ,
			'\n' );

		if( m_SHORT_NAME_FRAGMENT != null )
		{
			foreach( SHORT_NAME_FRAGMENT i_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT )
			{
				if( i_SHORT_NAME_FRAGMENT != null )
				{
					i_SHORT_NAME_FRAGMENT.ToXml( sbXml ,
						"SHORT-NAME-FRAGMENT" ,
						"SHORT-NAME-FRAGMENT" );
				}
			}
		}

		sbXml.WriteEndTag( sTag );
	}
	#endregion ToXml

	#region FromXml
	public static PDU_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml( string sXml )
	{
		h.oop.Verify();
		// The using block disposes the scanner when parsing ends, including when an error leaves
		// the block.
		using( XmlScanner scanner = new XmlScanner( sXml ,
			"SHORT-NAME-FRAGMENTS" ,
			false ) )
		{
			return FromXmlI( scanner ,
				out bool _ );
		}
	}

	internal static unsafe PDU_TRIGGERINGSHORT_NAME_FRAGMENTS FromXmlI( XmlScanner scanner ,
		out bool bScanEndTag )
	{
		PDU_TRIGGERINGSHORT_NAME_FRAGMENTS res = new PDU_TRIGGERINGSHORT_NAME_FRAGMENTS();
		bScanEndTag = true;

		// A '>' right here means the opening tag ends now and a body follows; otherwise
		// NextTagOrSpace decides whether a body and end tag must be scanned.
		if( *( scanner.m_pXml + scanner.m_uIndex ) == '>' )
			scanner.m_uIndex++;
		else
			bScanEndTag = scanner.NextTagOrSpace();

		if( bScanEndTag )
		{
			// Pushes the child name onto the tag trace for the loop; it is popped again after the
			// loop.
			scanner.m_uTagOffset++;
			scanner.m_arrTagTrace[ scanner.m_uTagOffset ] = "SHORT-NAME-FRAGMENT";

			while( true )
			{
				scanner.ScanS();
				// Ensures enough characters are available before the unaligned word-sized reads
				// below.
				scanner.AllocScan( 21 );

				// XOR against fixed constants is zero only on a full match, so any nonzero part
				// ends the loop, as does CanScan(20) failing.
				if( *( scanner.m_pXml + scanner.m_uIndex ) != '<' ||
					*( scanner.m_pXml + scanner.m_uIndex + 1 ) != 'S' ||
					( 0
					| ( *( long* )( scanner.m_pXml + scanner.m_uIndex + 1 ) ^ 23081287397408851 ) | ( *( long* )( scanner.m_pXml + scanner.m_uIndex + 1 + 4 ) ^ 18296208496590932 ) | ( *( long* )( scanner.m_pXml + scanner.m_uIndex + 1 + 8 ) ^ 19703441647796301 ) | ( *( long* )( scanner.m_pXml + scanner.m_uIndex + 1 + 12 ) ^ 21673878153658450 ) | ( *( uint* )( scanner.m_pXml + scanner.m_uIndex + 1 + 16 ) ^ 5111877/*EN*/ ) | ( *( ushort* )( scanner.m_pXml + scanner.m_uIndex + 1 + 16 + 2 ) ^ 84/*T*/ ) ) != 0 ||
					!scanner.CanScan( 20 ) )
				{
					break;
				}

				scanner.m_uIndex += 20;

				if( res.m_SHORT_NAME_FRAGMENT == null )
				{
					res.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				}

				// The child parser consumes the child's content; bAdd tells whether its closing
				// tag is still left to consume here.
				res.m_SHORT_NAME_FRAGMENT.Add( global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlI( scanner ,
					out bool bAdd ) );

				if( bAdd )
				{
					scanner.AllocScan( 22 );

					// Any difference from the expected closing tag is reported as an unclosed
					// child.
					if( ( ( ( uint )( *( uint* )( scanner.m_pXml + scanner.m_uIndex ) ) ^ 3080252/*</*/ ) | ( *( long* )( scanner.m_pXml + ( scanner.m_uIndex + 2 ) ) ^ 23081287397408851 ) | ( *( long* )( scanner.m_pXml + ( scanner.m_uIndex + 6 ) ) ^ 18296208496590932 ) | ( *( long* )( scanner.m_pXml + ( scanner.m_uIndex + 10 ) ) ^ 19703441647796301 ) | ( *( long* )( scanner.m_pXml + ( scanner.m_uIndex + 14 ) ) ^ 21673878153658450 ) | ( ( uint )( *( uint* )( scanner.m_pXml + ( scanner.m_uIndex + 18 ) ) ) ^ 5111877/*EN*/ ) | ( ( uint )( *( ushort* )( scanner.m_pXml + ( scanner.m_uIndex + 20 ) ) ) ^ 84/*T*/ ) ) != 0 )
						scanner.ErrorTagNotClosed( "SHORT-NAME-FRAGMENT" );

					// Skips the 21 matched characters; the closing tag must end with '>'
					// immediately.
					scanner.m_uIndex += 21;

					if( *( scanner.m_pXml + scanner.m_uIndex ) == '>' )
						scanner.m_uIndex++;
					else
						scanner.ErrorAttributeInvalid();
				}
			}

			if( res.m_SHORT_NAME_FRAGMENT != null )
			{
				// Drops spare list capacity once every child has been read.
				res.m_SHORT_NAME_FRAGMENT.TrimExcess();
			}

			// Pops the trace entry pushed before the loop.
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
