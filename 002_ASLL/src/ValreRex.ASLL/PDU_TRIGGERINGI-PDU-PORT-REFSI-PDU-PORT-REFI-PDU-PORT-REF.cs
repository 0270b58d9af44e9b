/*
 * Reads and writes one I-PDU-PORT-REF element. It has a required DEST enum attribute, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in inherited fields, and the
 * element's text in Value. ToXmlI sizes the buffer first, then writes the start tag with its
 * attributes, the escaped text and the end tag. FromXmlI takes attributes in any order, rejects
 * duplicates, passes unknown ones to ScanAttribute and requires DEST, then reads any text content.
 * Its bScanEndTag result tells the caller whether a closing tag still has to be checked.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REFI_PDU_PORT_REF;
namespace ValreRex.ASLL;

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

public class PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF : ARRefBase
{
	#region Properties

	/// <summary>
	/// Parsed through ScanEnum with the same table that ToXmlI uses to write it.
	/// </summary>
	protected I_PDU_PORT__SUBTYPES_ENUM m_DEST;
	public I_PDU_PORT__SUBTYPES_ENUM DEST
	{
		get
		{
			return m_DEST;
		}
		set
		{
			m_DEST = value;
		}
	}

	protected string m_Value;
	public string Value
	{
		get
		{
			return m_Value;
		}
		set
		{
			m_Value = value;
		}
	}

	#endregion Properties

	#region ToXml
	public override void ToXml( XmlStreamWriter sbXml ,
		string sTag ,
		string sType )
	{
		h.oop.Verify();
		ToXmlI( sbXml ,
			sTag ,
			sType );
		sbXml.WriteChars( '\r' ,
			'\n' );
	}

	internal void ToXmlI( XmlStreamWriter sbXml ,
		string sTag ,
		string sType )
	{
		int iLen = 5 + sTag.Length;
		// Fixed amounts cover the attribute names and markup, and each optional string counts
		// eight per character. With tag I-PDU-PORT-REF and no optional strings, the total is 5 +
		// 14 = 19, plus 107, plus 12, which gives 138.
		iLen += 8 + 10 + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 8 + ( m_BASE != null ? m_BASE.Length * 8 : 0 ) + 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0 ) + 9 + ( m_INDEX != null ? m_INDEX.Length * 8 : 0 ) + 43;
		iLen += 12;
		sbXml.AllocXmlBuffer( ( uint )iLen );
		sbXml.WriteChar( '<' );
		sbXml.WriteString( sTag );
		// The parent passes this same name, so xsi:type appears only when a caller expects a
		// different type.
		if( sType != "PDU-TRIGGERINGI-PDU-PORT-REFSI-PDU-PORT-REF" )
			sbXml.WriteString( " xsi:type=\"PDU-TRIGGERINGI-PDU-PORT-REFSI-PDU-PORT-REF\"" );

		sbXml.WriteString( " DEST=\"" );
		// Only values below 1 are looked up in the table; any other value leaves the attribute
		// empty.
		if( ( int )m_DEST < 1 ) sbXml.WriteEnumString( c.e.og[ ( int )m_DEST ] );
		sbXml.WriteChar( '"' );
		if( m_S != null )
		{
			sbXml.WriteString( " S=\"" );
			sbXml.WriteStringEscape( m_S );
			sbXml.WriteChar( '"' );
		}

		if( m_T != null )
		{
			sbXml.WriteString( " T=\"" );
			sbXml.WriteStringEscape( m_T );
			sbXml.WriteChar( '"' );
		}

		if( m_BASE != null )
		{
			sbXml.WriteString( " BASE=\"" );
			sbXml.WriteStringEscape( m_BASE );
			sbXml.WriteChar( '"' );
		}

		if( m_BLUEPRINT_VALUE != null )
		{
			sbXml.WriteString( " BLUEPRINT-VALUE=\"" );
			sbXml.WriteStringEscape( m_BLUEPRINT_VALUE );
			sbXml.WriteChar( '"' );
		}

		if( m_INDEX != null )
		{
			sbXml.WriteString( " INDEX=\"" );
			sbXml.WriteStringEscape( m_INDEX );
			sbXml.WriteChar( '"' );
		}

		sbXml.WriteChar( '>' );

		// A null Value yields the start and end tags with nothing between them.
		if( m_Value != null )
		{
			sbXml.WriteStringEscape( m_Value );
		}

		sbXml.WriteEndTag( sTag );
	}
	#endregion ToXml

	#region FromXml
	public static new PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF FromXml( string sXml )
	{
		h.oop.Verify();
		using( XmlScanner scanner = new XmlScanner( sXml ,
			"I-PDU-PORT-REF" ,
			false ) )
		{
			return FromXmlI( scanner ,
				out bool _ );
		}
	}

	/// <summary>
	/// Expects the scanner just past the tag name, at the first attribute or at the end of the
	/// start tag.
	/// </summary>
	internal static unsafe new PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF FromXmlI( XmlScanner scanner ,
		out bool bScanEndTag )
	{
		PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF res = new PDU_TRIGGERINGI_PDU_PORT_REFSI_PDU_PORT_REF();
		bool bDEST = false;
		bool bS = false;
		bool bT = false;
		bool bBASE = false;
		bool bBLUEPRINT_VALUE = false;
		bool bINDEX = false;

		while( true )
		{
			scanner.ScanS();
			scanner.AllocScan( 16 );
			// MemberName is set before each test so that it names the attribute being tried, and
			// it is cleared after the loop.
			scanner.MemberName = "DEST";

			// Each test first checks one character, then XORs packed characters against constants
			// and ORs the results; zero means the name and '=' match. The advance is the name
			// length plus one, for example 5 for DEST=.
			if( *( scanner.m_pXml + ( scanner.m_uIndex + 1 ) ) == 'E' && ( ( *( long* )( scanner.m_pXml + scanner.m_uIndex ) ) ^ 23644254530502724 | ( uint )( *( ushort* )( scanner.m_pXml + ( scanner.m_uIndex + 4 ) ) ) ^ 61/*=*/ ) == 0 )
			{
				scanner.m_uIndex += 5;

				// A second DEST throws MultipleMembers, and the same rule holds for each attribute
				// below.
				if( bDEST )
					throw new XmlScanException( Error.MultipleMembers ,
						"DEST" ,
						scanner.ErrorPosition );

				res.m_DEST = ( I_PDU_PORT__SUBTYPES_ENUM )scanner.ScanEnum( c.e.og );
				bDEST = true;
				continue;
			}

			scanner.MemberName = "S";

			if( *( uint* )( scanner.m_pXml + scanner.m_uIndex ) == 3997779/*S=*/ )
			{
				scanner.m_uIndex += 2;

				if( bS )
					throw new XmlScanException( Error.MultipleMembers ,
						"S" ,
						scanner.ErrorPosition );

				res.m_S = scanner.ScanAttributeString();
				bS = true;
				continue;
			}

			scanner.MemberName = "T";

			if( *( uint* )( scanner.m_pXml + scanner.m_uIndex ) == 3997780/*T=*/ )
			{
				scanner.m_uIndex += 2;

				if( bT )
					throw new XmlScanException( Error.MultipleMembers ,
						"T" ,
						scanner.ErrorPosition );

				res.m_T = scanner.ScanAttributeString();
				bT = true;
				continue;
			}

			scanner.MemberName = "BASE";

			if( *( scanner.m_pXml + ( scanner.m_uIndex + 1 ) ) == 'A' && ( ( *( long* )( scanner.m_pXml + scanner.m_uIndex ) ) ^ 19422129879580738 | ( uint )( *( ushort* )( scanner.m_pXml + ( scanner.m_uIndex + 4 ) ) ) ^ 61/*=*/ ) == 0 )
			{
				scanner.m_uIndex += 5;

				if( bBASE )
					throw new XmlScanException( Error.MultipleMembers ,
						"BASE" ,
						scanner.ErrorPosition );

				res.m_BASE = scanner.ScanAttributeString();
				bBASE = true;
				continue;
			}

			scanner.MemberName = "BLUEPRINT-VALUE";

			if( *( scanner.m_pXml + ( scanner.m_uIndex + 1 ) ) == 'L' && ( ( *( long* )( scanner.m_pXml + scanner.m_uIndex ) ) ^ 19422138470236226 | ( *( long* )( scanner.m_pXml + ( scanner.m_uIndex + 4 ) ) ) ^ 21955361721417808 | ( *( long* )( scanner.m_pXml + ( scanner.m_uIndex + 8 ) ) ) ^ 18296242856329300 | ( *( long* )( scanner.m_pXml + ( scanner.m_uIndex + 12 ) ) ) ^ 17170269937664076 ) == 0 )
			{
				scanner.m_uIndex += 16;

				if( bBLUEPRINT_VALUE )
					throw new XmlScanException( Error.MultipleMembers ,
						"BLUEPRINT-VALUE" ,
						scanner.ErrorPosition );

				res.m_BLUEPRINT_VALUE = scanner.ScanAttributeString();
				bBLUEPRINT_VALUE = true;
				continue;
			}

			scanner.MemberName = "INDEX";

			if( *( scanner.m_pXml + ( scanner.m_uIndex + 1 ) ) == 'N' && ( ( *( long* )( scanner.m_pXml + scanner.m_uIndex ) ) ^ 19422065455923273 | ( uint )( *( uint* )( scanner.m_pXml + ( scanner.m_uIndex + 4 ) ) ) ^ 3997784/*X=*/ ) == 0 )
			{
				scanner.m_uIndex += 6;

				if( bINDEX )
					throw new XmlScanException( Error.MultipleMembers ,
						"INDEX" ,
						scanner.ErrorPosition );

				res.m_INDEX = scanner.ScanAttributeString();
				bINDEX = true;
				continue;
			}

			// '>' or '/>' ends the attribute list. Anything else that is unmatched is passed to
			// ScanAttribute, and the loop continues.
			if( *( scanner.m_pXml + scanner.m_uIndex ) == '>' || ( *( scanner.m_pXml + scanner.m_uIndex ) == '/' && *( scanner.m_pXml + ( scanner.m_uIndex + 1 ) ) == '>' ) )
			{
				break;
			}

			scanner.ScanAttribute();
		}

		scanner.MemberName = null;

		// DEST is required; without it, parsing throws TagNotFound.
		if( !bDEST )
			throw new XmlScanException( Error.TagNotFound ,
				"PDU-TRIGGERINGI-PDU-PORT-REFSI-PDU-PORT-REF" ,
				scanner.ErrorPosition );

		bScanEndTag = true;

		// '>' means text follows. Otherwise NextTagPlusEndTagOrSpace decides, and when it returns
		// false, Value stays null and the caller checks no end tag.
		if( *( scanner.m_pXml + scanner.m_uIndex ) == '>' )
			scanner.m_uIndex++;
		else
			bScanEndTag = scanner.NextTagPlusEndTagOrSpace();

		if( bScanEndTag )
		{
			string sValue = scanner.ScanText();
			// Value is the scanned text with GetBlueprint's result appended.
			res.m_Value = sValue + scanner.GetBlueprint();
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
