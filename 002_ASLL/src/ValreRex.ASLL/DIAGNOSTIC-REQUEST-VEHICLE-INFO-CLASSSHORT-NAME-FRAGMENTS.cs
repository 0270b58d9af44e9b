/*
 * Writes and reads a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. Init writes the start tag and CRLF, then each non-null list entry through its own
 * ToXml with that tag name, then the close tag. When parsing, after the open tag the expected
 * child name is pushed on the scanner's tag-level array. Each matching child open tag goes to
 * SHORT_NAME_FRAGMENT.FromXml, and its close tag is verified here when the child had content. The
 * level is popped after the first non-matching token.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS
{
	//Elements
	protected List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;

	//Properties for fields and elements
	public List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
	{
		get { return m_SHORT_NAME_FRAGMENT; }
		set { m_SHORT_NAME_FRAGMENT = value; }
	}

	//Public functions
	public void ToXml( XmlStreamWriter sbXml, string sTag )
	{
		i18n.Init();

		//Write element
		Init( sbXml, sTag );

		//Write line end
		sbXml.Append( '\r', '\n' );
	}
	internal unsafe void Init( XmlStreamWriter sbXml, string sTag )
	{
		// Reserves only '<', the tag, '>' and CRLF; each child reserves its own space inside its
		// ToXml.
		int iUnsafeStringLengthSum = 5 + sTag.Length;

		//Ensure buffer space is available for what is needed to write
		sbXml.EnsureBufferCapacity( ( uint )iUnsafeStringLengthSum );

		//Write begin tag of this class
		sbXml.Append( '<' );
		sbXml.Append( sTag );
		sbXml.Append( '>', '\r', '\n' );

		//Write xml of each element in class
		//Elements
		if ( m_SHORT_NAME_FRAGMENT != null )
		{
			foreach ( SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT )
			{
				// Null entries are skipped, so they do not survive a write and read back.
				if ( _SHORT_NAME_FRAGMENT != null ) _SHORT_NAME_FRAGMENT.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
			}
		}

		//Write end tag of this class
		sbXml.AppendCloseTag( sTag );
	}

	//Public static functions
	public static DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS FromXml( string sXml )
	{
		i18n.Init();

		//Initialize
		using ( var _Xml = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
		{
			bool bScanEndTag;
			return FromXml( _Xml, out bScanEndTag );
		}
	}
	internal static unsafe DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS FromXml( XmlScanner s, out bool bScanEndTag )
	{
		var _DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS = new DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS();

		//No attributes
		//Elements
		bScanEndTag = true;
		if ( *( ( ushort* )s.pszXmlIn + s.iXmlIndex ) == '>' ) s.iXmlIndex++;
		else bScanEndTag = s.ScanOpenTagEnd();

		if ( bScanEndTag )
		{
			// The level is raised before reading children and lowered at the end, so each step up
			// must be matched by a step down.
			s.iXmlLevel++;
			s.szTagLevelArray[ s.iXmlLevel ] = "SHORT-NAME-FRAGMENT";
			for ( ; ; )
			{
				s.ScanAnyBetweenElements();
				// 21 characters: the name test reads characters 0 to 19, and IsTokenBoundary(20)
				// then looks at character 20.
				s.AssureXmlIndex( 21 ); //Must assure enough is available to scan since about to use

				// Requires '<' and a leading 'S', then ORs the differences of the packed reads
				// over 19 name characters. IsTokenBoundary stops a longer name that shares this
				// prefix from matching.
				if ( *( ( ushort* )s.pszXmlIn + s.iXmlIndex ) == '<' &&
					 *( ( ushort* )s.pszXmlIn + s.iXmlIndex + 1 ) == 'S' &&
					 ( *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 1 ) ) - 23081287397408851L |
					   *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 5 ) ) - 18296208496590932L |
					   *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 9 ) ) - 19703441647796301L |
					   *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 13 ) ) - 21673878153658450L |
					   ( long )( *( ( uint* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 17 ) ) - 5111877u ) |
					   ( long )( uint )( *( ( ushort* )s.pszXmlIn + s.iXmlIndex + 19 ) - 'T' ) ) == 0 &&
					 s.IsTokenBoundary( 20 ) )
				{
					// Skips '<' plus the 19-character name, leaving the index on the child's
					// attributes or tag end.
					s.iXmlIndex += 20;

					//Add to list
					if ( _DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null ) _DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List< SHORT_NAME_FRAGMENT >();
					bool bScanChildEndTag;
					_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( s, out bScanChildEndTag ) );
					// Only a child that read content leaves its close tag for the parent to check.
					if ( bScanChildEndTag )
					{
						// 22 characters: '</' plus the 19-character name is 21, and the check for
						// '>' looks at one more.
						s.AssureXmlIndex( 22 ); //Must assure enough is available to scan since about to use

						if ( ( ( long )( *( ( uint* )( ( ushort* )s.pszXmlIn + s.iXmlIndex ) ) - 3080252u ) |
							   *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 2 ) ) - 23081287397408851L |
							   *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 6 ) ) - 18296208496590932L |
							   *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 10 ) ) - 19703441647796301L |
							   *( ( long* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 14 ) ) - 21673878153658450L |
							   ( long )( *( ( uint* )( ( ushort* )s.pszXmlIn + s.iXmlIndex + 18 ) ) - 5111877u ) |
							   ( long )( uint )( *( ( ushort* )s.pszXmlIn + s.iXmlIndex + 20 ) - 'T' ) ) != 0 )
						{
							// A close tag that is not this child's exact name throws instead of
							// being skipped.
							s.ThrowCloseTagMismatch( "SHORT-NAME-FRAGMENT" );
						}
						s.iXmlIndex += 21;
						if ( *( ( ushort* )s.pszXmlIn + s.iXmlIndex ) == '>' ) s.iXmlIndex++;
						else s.ScanCloseTagEnd();
					}
				}
				else
				{
					//Have scanned all valid elements
					break;
				}
			}

			//Trim excess in lists
			if ( _DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null ) _DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();

			s.iXmlLevel--;
			s.ScanAnyBetweenElements();
		}
		else
		{
			// A container without content still has anything between elements skipped, so both
			// branches leave the scanner at the same kind of position.
			s.ScanAnyBetweenElements();
		}

		return _DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS;
	}

}

}
