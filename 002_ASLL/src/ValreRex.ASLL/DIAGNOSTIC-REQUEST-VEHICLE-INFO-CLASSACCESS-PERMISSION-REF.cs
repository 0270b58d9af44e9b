/*
 * Serializes and parses one reference element with an enum DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml calls Init and then ends
 * the line with CRLF. Init reserves buffer space, then writes the start tag, an xsi:type attribute
 * when the supplied type name differs, the attributes, the escaped value and the close tag.
 * FromXml(string) wraps the text in a scanner and hands off to the scanner overload. That overload
 * matches attribute names by reading raw UTF-16 memory at the scanner's index, rejects duplicates,
 * requires DEST, and then reads the optional text and close tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF : ARRefBase
{
	//Attributes
	protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

	//Value
	protected string m_Value;

	//Properties for fields and elements
	public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
	{
		get { return m_DEST; }
		set { m_DEST = value; }
	}
	public string Value
	{
		get { return m_Value; }
		set { m_Value = value; }
	}

	//Public functions
	public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
	{
		i18n.Init();

		//Write element
		Init( sbXml, sTag, sType );

		//Write line end
		sbXml.Append( '\r', '\n' );
	}
	internal unsafe void Init( XmlStreamWriter sbXml, string sTag, string sType )
	{
		// Upper bound for the buffer: fixed counts plus 8 per character of each non-null string
		// attribute; e.g. tag "X" with only m_S = "ab" gives 5+1+8+28+5+16+5+8+19+9+58+12 = 174.
		int iUnsafeStringLengthSum = 5 + sTag.Length + 8 + 28 + 5
			+ ( m_S != null ? m_S.Length * 8 : 0 ) + 5
			+ ( m_T != null ? m_T.Length * 8 : 0 ) + 8
			+ ( m_BASE != null ? m_BASE.Length * 8 : 0 ) + 19
			+ ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0 ) + 9
			+ ( m_INDEX != null ? m_INDEX.Length * 8 : 0 ) + 58
			+ 12;

		//Ensure buffer space is available for what is needed to write
		sbXml.EnsureBufferCapacity( ( uint )iUnsafeStringLengthSum );

		//Write begin tag of this class
		sbXml.Append( '<' );
		sbXml.Append( sTag );

		//Write supplied and specialized base attributes
		if ( sType != "DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASSACCESS-PERMISSION-REF" ) sbXml.Append( " xsi:type=\"DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASSACCESS-PERMISSION-REF\"" );

		//Write attributes
		sbXml.Append( " DEST=\"" ); if ( ( int )m_DEST < 1 ) sbXml.AppendRaw( XmlEnumNames.DiagnosticAccessPermissionSubtypes[ ( int )m_DEST ] );
		// The DEST attribute and its closing quote are always written, whatever the enum value,
		// and DEST is required again on parsing.
		sbXml.Append( '"' );
		// Each optional attribute is written only when non-null, escaped, in the fixed order S, T,
		// BASE, BLUEPRINT-VALUE, INDEX.
		if ( m_S != null ) { sbXml.Append( " S=\"" ); sbXml.AppendEscaped( m_S ); sbXml.Append( '"' ); }
		if ( m_T != null ) { sbXml.Append( " T=\"" ); sbXml.AppendEscaped( m_T ); sbXml.Append( '"' ); }
		if ( m_BASE != null ) { sbXml.Append( " BASE=\"" ); sbXml.AppendEscaped( m_BASE ); sbXml.Append( '"' ); }
		if ( m_BLUEPRINT_VALUE != null ) { sbXml.Append( " BLUEPRINT-VALUE=\"" ); sbXml.AppendEscaped( m_BLUEPRINT_VALUE ); sbXml.Append( '"' ); }
		if ( m_INDEX != null ) { sbXml.Append( " INDEX=\"" ); sbXml.AppendEscaped( m_INDEX ); sbXml.Append( '"' ); }
		// The start tag is always closed with '>' rather than self-closed, so a null value still
		// produces an explicit close tag.
		sbXml.Append( '>' );

		//Write value
		if ( m_Value != null ) sbXml.AppendEscaped( m_Value );

		//Write end tag of this class
		sbXml.AppendCloseTag( sTag );
	}

	//Public static functions
	public static new DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF FromXml( string sXml )
	{
		i18n.Init();

		//Initialize
		using ( var _Xml = new XmlScanner( sXml, "ACCESS-PERMISSION-REF", false ) )
		{
			bool bScanEndTag;
			// At top level the flag saying whether content was read is not needed and is
			// discarded.
			return FromXml( _Xml, out bScanEndTag );
		}
	}
	internal static unsafe new DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF FromXml( XmlScanner s, out bool bScanEndTag )
	{
		var _DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF = new DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF();

		//Attributes
		bool bFoundDEST = false;
		// One flag per attribute so that a second occurrence throws AttributeDuplicate instead of
		// overwriting the first.
		bool bFoundS = false;
		bool bFoundT = false;
		bool bFoundBASE = false;
		bool bFoundBLUEPRINT_VALUE = false;
		bool bFoundINDEX = false;
		for ( ; ; )
		{
			s.ScanAnyBetweenElements();
			// 16 characters are enough for the longest test below, which reads four longs at
			// offsets 0, 4, 8 and 12, covering characters 0 to 15.
			s.AssureXmlIndex( 16 ); //Must assure enough is available to scan since about to use

			s.szAttributeCur = "DEST";
			// Checks the second character first as a cheap filter. It then subtracts a packed
			// constant from four characters read as one long and ORs in the fifth character minus
			// '='; the result is zero only when all five match.
			if ( *( ( ushort* )s.pszXmlIn + s.iXmlIndex + 1 ) == 'E' &&
				 ( *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex ) ) - 23644254530502724L |
				   ( long )( uint )( *( ( ushort* )s.pszXmlIn + s.iXmlIndex + 4 ) - '=' ) ) == 0 )
			{
				// Skips the four-letter name and the '=' so ScanAttributeEnum starts at the quoted
				// value.
				s.iXmlIndex += 5;
				if ( bFoundDEST ) throw new XmlScanException( Error.AttributeDuplicate, "DEST", s.pszXml );
				// The scanned value is looked up in the same name table that Init writes from.
				_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF.m_DEST = ( DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM )s.ScanAttributeEnum( XmlEnumNames.DiagnosticAccessPermissionSubtypes );
				bFoundDEST = true;
			}
			else
			{
				s.szAttributeCur = "S";
				// Two UTF-16 characters are compared at once as a single uint against the
				// constant; the index then advances past both.
				if ( *( ( uint* )( ( ushort* )s.pszXmlIn + s.iXmlIndex ) ) == 3997779u )
				{
					s.iXmlIndex += 2;
					if ( bFoundS ) throw new XmlScanException( Error.AttributeDuplicate, "S", s.pszXml );
					_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF.m_S = s.ScanAttribute();
					bFoundS = true;
				}
				else
				{
					s.szAttributeCur = "T";
					if ( *( ( uint* )( ( ushort* )s.pszXmlIn + s.iXmlIndex ) ) == 3997780u )
					{
						s.iXmlIndex += 2;
						if ( bFoundT ) throw new XmlScanException( Error.AttributeDuplicate, "T", s.pszXml );
						_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF.m_T = s.ScanAttribute();
						bFoundT = true;
					}
					else
					{
						s.szAttributeCur = "BASE";
						if ( *( ( ushort* )s.pszXmlIn + s.iXmlIndex + 1 ) == 'A' &&
							 ( *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex ) ) - 19422129879580738L |
							   ( long )( uint )( *( ( ushort* )s.pszXmlIn + s.iXmlIndex + 4 ) - '=' ) ) == 0 )
						{
							s.iXmlIndex += 5;
							if ( bFoundBASE ) throw new XmlScanException( Error.AttributeDuplicate, "BASE", s.pszXml );
							_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF.m_BASE = s.ScanAttribute();
							bFoundBASE = true;
						}
						else
						{
							s.szAttributeCur = "BLUEPRINT-VALUE";
							// Sixteen characters are compared as four longs, which exactly fills
							// the 16 reserved above.
							if ( *( ( ushort* )s.pszXmlIn + s.iXmlIndex + 1 ) == 'L' &&
								 ( *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex ) ) - 19422138470236226L |
								   *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 4 ) ) - 21955361721417808L |
								   *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 8 ) ) - 18296242856329300L |
								   *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 12 ) ) - 17170269937664076L ) == 0 )
							{
								s.iXmlIndex += 16;
								if ( bFoundBLUEPRINT_VALUE ) throw new XmlScanException( Error.AttributeDuplicate, "BLUEPRINT-VALUE", s.pszXml );
								_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF.m_BLUEPRINT_VALUE = s.ScanAttribute();
								bFoundBLUEPRINT_VALUE = true;
							}
							else
							{
								s.szAttributeCur = "INDEX";
								// Four characters as a long plus two as a uint, so the index
								// advances by 6 on a match.
								if ( *( ( ushort* )s.pszXmlIn + s.iXmlIndex + 1 ) == 'N' &&
									 ( *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex ) ) - 19422065455923273L |
									   ( long )( *( ( uint* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 4 ) ) - 3997784u ) ) == 0 )
								{
									s.iXmlIndex += 6;
									if ( bFoundINDEX ) throw new XmlScanException( Error.AttributeDuplicate, "INDEX", s.pszXml );
									_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF.m_INDEX = s.ScanAttribute();
									bFoundINDEX = true;
								}
								else
								{
									// The loop ends only at '>' or '/>'. Any other attribute is
									// passed to ScanUnknownAttribute rather than failing the
									// parse.
									if ( *( ( ushort* )s.pszXmlIn + s.iXmlIndex ) == '>' || *( ( ushort* )s.pszXmlIn + s.iXmlIndex ) == '/' && *( ( ushort* )s.pszXmlIn + s.iXmlIndex + 1 ) == '>' ) break;

									s.ScanUnknownAttribute();
								}
							}
						}
					}
				}
			}
		}
		s.szAttributeCur = null;

		// After the loop DEST must have been seen; the error names the element, not the attribute.
		if ( !bFoundDEST ) throw new XmlScanException( Error.AttributeMissing, "DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASSACCESS-PERMISSION-REF", s.pszXml );

		bScanEndTag = true;
		// A plain '>' means content follows. Otherwise ScanOpenTagEndText's result decides whether
		// text and a close tag are read.
		if ( *( ( ushort* )s.pszXmlIn + s.iXmlIndex ) == '>' ) s.iXmlIndex++;
		else bScanEndTag = s.ScanOpenTagEndText();

		if ( bScanEndTag )
		{
			string szValue = s.ScanText();
			// The stored value joins the ScanText result with what ScanCloseTagStart returns.
			_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF.m_Value = szValue + s.ScanCloseTagStart();
			s.ScanAnyBetweenElements();
		}
		else
		{
			s.ScanAnyBetweenElements();
		}

		return _DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF;
	}
}

}
