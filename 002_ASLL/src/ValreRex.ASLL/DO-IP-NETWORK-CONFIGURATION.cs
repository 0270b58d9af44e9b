/*
 * Reads and writes a DO-IP-NETWORK-CONFIGURATION XML element as an object with twelve optional
 * child values. ToXml writes a start tag with optional S and T attributes, then each non-null
 * child through that child's own ToXml in a fixed order, then the end tag. FromXml and
 * scan_DO_IP_NETWORK_CONFIGURATION read the element from an ARXmlScanner by comparing raw UTF-16
 * characters at the scanner's Offset through At and Matches, moving Offset past each piece they
 * consume. The scanner tries the children in the same order that ToXml__ writes them, so the two
 * lists must be changed together.
 */
using ARXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_NETWORK_CONFIGURATION;
#region Using
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using d.h;
#endregion

namespace ValreRex.ASLL
{
/// <summary>
/// <c>DO-IP-NETWORK-CONFIGURATION</c>
/// </summary>
public partial class DO_IP_NETWORK_CONFIGURATION : ARObjectBase
{
	#region Members
	/// <summary>
	/// <c>EID-USE-MAC</c>
	/// </summary>
	protected BOOLEAN m_EID_USE_MAC;

	/// <summary>
	/// <c>IS-ACTIVATION-LINE-DEPENDENT</c>
	/// </summary>
	protected BOOLEAN m_IS_ACTIVATION_LINE_DEPENDENT;

	/// <summary>
	/// <c>MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME</c>
	/// </summary>
	protected TIME_VALUE m_MAX_INITIAL_VEHICLE_ANNOUNCEMENT_TIME;

	/// <summary>
	/// <c>MAX-TESTER-CONNECTIONS</c>
	/// </summary>
	protected POSITIVE_INTEGER m_MAX_TESTER_CONNECTIONS;

	/// <summary>
	/// <c>NETWORK-CONFIGURATION-REF</c>
	/// </summary>
	protected DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF m_NETWORK_CONFIGURATION_REF;

	/// <summary>
	/// <c>NETWORK-INTERFACE-ID</c>
	/// </summary>
	protected POSITIVE_INTEGER m_NETWORK_INTERFACE_ID;

	/// <summary>
	/// <c>TCP-ALIVE-CHECK-RESPONSE-TIMEOUT</c>
	/// </summary>
	protected TIME_VALUE m_TCP_ALIVE_CHECK_RESPONSE_TIMEOUT;

	/// <summary>
	/// <c>TCP-GENERAL-INACTIVITY-TIME</c>
	/// </summary>
	protected TIME_VALUE m_TCP_GENERAL_INACTIVITY_TIME;

	/// <summary>
	/// <c>TCP-INITIAL-INACTIVITY-TIME</c>
	/// </summary>
	protected TIME_VALUE m_TCP_INITIAL_INACTIVITY_TIME;

	/// <summary>
	/// <c>VEHICLE-ANNOUNCEMENT-COUNT</c>
	/// </summary>
	protected POSITIVE_INTEGER m_VEHICLE_ANNOUNCEMENT_COUNT;

	/// <summary>
	/// <c>VEHICLE-ANNOUNCEMENT-INTERVAL</c>
	/// </summary>
	protected TIME_VALUE m_VEHICLE_ANNOUNCEMENT_INTERVAL;

	/// <summary>
	/// <c>VEHICLE-IDENTIFICATION-SYNC-STATUS</c>
	/// </summary>
	protected BOOLEAN m_VEHICLE_IDENTIFICATION_SYNC_STATUS;
	#endregion

	#region Properties
	#region EID_USE_MAC
	/// <summary>
	/// <c>EID-USE-MAC</c>
	/// </summary>
	public BOOLEAN EID_USE_MAC
	{
		get
		{
			return m_EID_USE_MAC;
		}
		set
		{
			m_EID_USE_MAC = value;
		}
	}
	#endregion

	#region IS_ACTIVATION_LINE_DEPENDENT
	/// <summary>
	/// <c>IS-ACTIVATION-LINE-DEPENDENT</c>
	/// </summary>
	public BOOLEAN IS_ACTIVATION_LINE_DEPENDENT
	{
		get
		{
			return m_IS_ACTIVATION_LINE_DEPENDENT;
		}
		set
		{
			m_IS_ACTIVATION_LINE_DEPENDENT = value;
		}
	}
	#endregion

	#region MAX_INITIAL_VEHICLE_ANNOUNCEMENT_TIME
	/// <summary>
	/// <c>MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME</c>
	/// </summary>
	public TIME_VALUE MAX_INITIAL_VEHICLE_ANNOUNCEMENT_TIME
	{
		get
		{
			return m_MAX_INITIAL_VEHICLE_ANNOUNCEMENT_TIME;
		}
		set
		{
			m_MAX_INITIAL_VEHICLE_ANNOUNCEMENT_TIME = value;
		}
	}
	#endregion

	#region MAX_TESTER_CONNECTIONS
	/// <summary>
	/// <c>MAX-TESTER-CONNECTIONS</c>
	/// </summary>
	public POSITIVE_INTEGER MAX_TESTER_CONNECTIONS
	{
		get
		{
			return m_MAX_TESTER_CONNECTIONS;
		}
		set
		{
			m_MAX_TESTER_CONNECTIONS = value;
		}
	}
	#endregion

	#region NETWORK_CONFIGURATION_REF
	/// <summary>
	/// <c>NETWORK-CONFIGURATION-REF</c>
	/// </summary>
	public DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF NETWORK_CONFIGURATION_REF
	{
		get
		{
			return m_NETWORK_CONFIGURATION_REF;
		}
		set
		{
			m_NETWORK_CONFIGURATION_REF = value;
		}
	}
	#endregion

	#region NETWORK_INTERFACE_ID
	/// <summary>
	/// <c>NETWORK-INTERFACE-ID</c>
	/// </summary>
	public POSITIVE_INTEGER NETWORK_INTERFACE_ID
	{
		get
		{
			return m_NETWORK_INTERFACE_ID;
		}
		set
		{
			m_NETWORK_INTERFACE_ID = value;
		}
	}
	#endregion

	#region TCP_ALIVE_CHECK_RESPONSE_TIMEOUT
	/// <summary>
	/// <c>TCP-ALIVE-CHECK-RESPONSE-TIMEOUT</c>
	/// </summary>
	public TIME_VALUE TCP_ALIVE_CHECK_RESPONSE_TIMEOUT
	{
		get
		{
			return m_TCP_ALIVE_CHECK_RESPONSE_TIMEOUT;
		}
		set
		{
			m_TCP_ALIVE_CHECK_RESPONSE_TIMEOUT = value;
		}
	}
	#endregion

	#region TCP_GENERAL_INACTIVITY_TIME
	/// <summary>
	/// <c>TCP-GENERAL-INACTIVITY-TIME</c>
	/// </summary>
	public TIME_VALUE TCP_GENERAL_INACTIVITY_TIME
	{
		get
		{
			return m_TCP_GENERAL_INACTIVITY_TIME;
		}
		set
		{
			m_TCP_GENERAL_INACTIVITY_TIME = value;
		}
	}
	#endregion

	#region TCP_INITIAL_INACTIVITY_TIME
	/// <summary>
	/// <c>TCP-INITIAL-INACTIVITY-TIME</c>
	/// </summary>
	public TIME_VALUE TCP_INITIAL_INACTIVITY_TIME
	{
		get
		{
			return m_TCP_INITIAL_INACTIVITY_TIME;
		}
		set
		{
			m_TCP_INITIAL_INACTIVITY_TIME = value;
		}
	}
	#endregion

	#region VEHICLE_ANNOUNCEMENT_COUNT
	/// <summary>
	/// <c>VEHICLE-ANNOUNCEMENT-COUNT</c>
	/// </summary>
	public POSITIVE_INTEGER VEHICLE_ANNOUNCEMENT_COUNT
	{
		get
		{
			return m_VEHICLE_ANNOUNCEMENT_COUNT;
		}
		set
		{
			m_VEHICLE_ANNOUNCEMENT_COUNT = value;
		}
	}
	#endregion

	#region VEHICLE_ANNOUNCEMENT_INTERVAL
	/// <summary>
	/// <c>VEHICLE-ANNOUNCEMENT-INTERVAL</c>
	/// </summary>
	public TIME_VALUE VEHICLE_ANNOUNCEMENT_INTERVAL
	{
		get
		{
			return m_VEHICLE_ANNOUNCEMENT_INTERVAL;
		}
		set
		{
			m_VEHICLE_ANNOUNCEMENT_INTERVAL = value;
		}
	}
	#endregion

	#region VEHICLE_IDENTIFICATION_SYNC_STATUS
	/// <summary>
	/// <c>VEHICLE-IDENTIFICATION-SYNC-STATUS</c>
	/// </summary>
	public BOOLEAN VEHICLE_IDENTIFICATION_SYNC_STATUS
	{
		get
		{
			return m_VEHICLE_IDENTIFICATION_SYNC_STATUS;
		}
		set
		{
			m_VEHICLE_IDENTIFICATION_SYNC_STATUS = value;
		}
	}
	#endregion
	#endregion

	#region Methods
	#region ToXml
	/// <summary>
	/// Converts <c>DO-IP-NETWORK-CONFIGURATION</c> object data to its XML representation.
	/// </summary>
	/// <param name="sbXml"><see cref="XmlStreamWriter" /> to write output to.</param>
	/// <param name="sTag">Name of the XML tag.  Typically "DO-IP-NETWORK-CONFIGURATION".</param>
	/// <param name="sType">Name of the XSI type.  Typically "DO-IP-NETWORK-CONFIGURATION".</param>
	public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
	{
		// Called before anything is appended, so if it throws, sbXml is left untouched.
		oop.ThrowOnPendingException();
		ToXml__( sbXml, sTag, sType );
		// ToXml__ stops right after the end tag; only this public entry adds the trailing CRLF.
		sbXml.Append( '\r', '\n' );
	}

	internal void ToXml__( XmlStreamWriter sbXml, string sTag, string sType )
	{
		// Size estimate for the start tag only; child elements are sized by their own ToXml calls.
		// Example: sTag "DO-IP-NETWORK-CONFIGURATION" (27 chars) with S and T null gives
		// 5+27+5+0+5+0+27+12 = 81; an S of 3 chars adds 3*8 = 24, giving 105.
		int n = 5 + sTag.Length + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 27 + 12;
		sbXml.Preserve( (uint)n );

		sbXml.Append( '<' );
		sbXml.Append( sTag );
		// The xsi:type attribute is written only when the caller passes a type other than this
		// literal, so a call with "DO-IP-NETWORK-CONFIGURATION" leaves it out.
		if( sType != "DO-IP-NETWORK-CONFIGURATION" )
			sbXml.Append( " xsi:type=\"DO-IP-NETWORK-CONFIGURATION\"" );
		// S and T are written only when non-null, and their values go through AppendEscaped rather
		// than Append.
		if( m_S != null )
		{
			sbXml.Append( " S=\"" );
			sbXml.AppendEscaped( m_S );
			sbXml.Append( '"' );
		}
		if( m_T != null )
		{
			sbXml.Append( " T=\"" );
			sbXml.AppendEscaped( m_T );
			sbXml.Append( '"' );
		}
		// The start tag is closed with '>' and a line break even when every child is null, so an
		// empty object still gives a start tag followed by an end tag.
		sbXml.Append( '>', '\r', '\n' );

		// A null field writes nothing. This order is the order the scanner expects, so a child
		// written out of place here would not be consumed when read back.
		if( m_EID_USE_MAC != null )
			m_EID_USE_MAC.ToXml( sbXml, "EID-USE-MAC", "BOOLEAN" );
		if( m_IS_ACTIVATION_LINE_DEPENDENT != null )
			m_IS_ACTIVATION_LINE_DEPENDENT.ToXml( sbXml, "IS-ACTIVATION-LINE-DEPENDENT", "BOOLEAN" );
		if( m_MAX_INITIAL_VEHICLE_ANNOUNCEMENT_TIME != null )
			m_MAX_INITIAL_VEHICLE_ANNOUNCEMENT_TIME.ToXml( sbXml, "MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME", "TIME-VALUE" );
		if( m_MAX_TESTER_CONNECTIONS != null )
			m_MAX_TESTER_CONNECTIONS.ToXml( sbXml, "MAX-TESTER-CONNECTIONS", "POSITIVE-INTEGER" );
		if( m_NETWORK_CONFIGURATION_REF != null )
			m_NETWORK_CONFIGURATION_REF.ToXml( sbXml, "NETWORK-CONFIGURATION-REF", "DO-IP-NETWORK-CONFIGURATIONNETWORK-CONFIGURATION-REF" );
		if( m_NETWORK_INTERFACE_ID != null )
			m_NETWORK_INTERFACE_ID.ToXml( sbXml, "NETWORK-INTERFACE-ID", "POSITIVE-INTEGER" );
		if( m_TCP_ALIVE_CHECK_RESPONSE_TIMEOUT != null )
			m_TCP_ALIVE_CHECK_RESPONSE_TIMEOUT.ToXml( sbXml, "TCP-ALIVE-CHECK-RESPONSE-TIMEOUT", "TIME-VALUE" );
		if( m_TCP_GENERAL_INACTIVITY_TIME != null )
			m_TCP_GENERAL_INACTIVITY_TIME.ToXml( sbXml, "TCP-GENERAL-INACTIVITY-TIME", "TIME-VALUE" );
		if( m_TCP_INITIAL_INACTIVITY_TIME != null )
			m_TCP_INITIAL_INACTIVITY_TIME.ToXml( sbXml, "TCP-INITIAL-INACTIVITY-TIME", "TIME-VALUE" );
		if( m_VEHICLE_ANNOUNCEMENT_COUNT != null )
			m_VEHICLE_ANNOUNCEMENT_COUNT.ToXml( sbXml, "VEHICLE-ANNOUNCEMENT-COUNT", "POSITIVE-INTEGER" );
		if( m_VEHICLE_ANNOUNCEMENT_INTERVAL != null )
			m_VEHICLE_ANNOUNCEMENT_INTERVAL.ToXml( sbXml, "VEHICLE-ANNOUNCEMENT-INTERVAL", "TIME-VALUE" );
		if( m_VEHICLE_IDENTIFICATION_SYNC_STATUS != null )
			m_VEHICLE_IDENTIFICATION_SYNC_STATUS.ToXml( sbXml, "VEHICLE-IDENTIFICATION-SYNC-STATUS", "BOOLEAN" );

		sbXml.AppendEndTag( sTag );
	}
	#endregion

	#region Scanner
	/// <summary>
	/// Scans <c>DO-IP-NETWORK-CONFIGURATION</c> object from an XML element.
	/// </summary>
	/// <param name="sXml">Element to scan from.  This should be an element of type <c>DO-IP-NETWORK-CONFIGURATION</c>.</param>
	/// <returns>A <c>DO-IP-NETWORK-CONFIGURATION</c> object that has been filled with XML data.</returns>
	public static DO_IP_NETWORK_CONFIGURATION FromXml( string sXml )
	{
		oop.ThrowOnPendingException();

		// The scanner is disposed once the scan returns. The out value is discarded, so FromXml
		// itself does not check for a closing tag.
		using( var s = new ARXmlScanner( sXml, "DO-IP-NETWORK-CONFIGURATION", false ) )
			return scan_DO_IP_NETWORK_CONFIGURATION( s, out _ );
	}

	/// <summary>
	/// Returns the address of the character nOfs places past s.Offset. The factor 2 converts a char
	/// index to bytes, so Offset 10 and nOfs 1 give s.Buffer + 22.
	/// </summary>
	private static unsafe char* At( ARXmlScanner s, uint nOfs )
	{
		return (char*)( (long)s.Buffer + ( (long)s.Offset + nOfs ) * 2L );
	}

	/// <summary>
	/// Compares sText with the buffer one char at a time, starting at nOfs, and returns false at
	/// the first difference. It checks no bounds; every call in this method comes after a Preserve
	/// with at least sText.Length chars.
	/// </summary>
	private static unsafe bool Matches( ARXmlScanner s, uint nOfs, string sText )
	{
		char* p = At( s, nOfs );
		for( int i = 0; i < sText.Length; i++ )
		{
			if( p[i] != sText[i] )
				return false;
		}
		return true;
	}

	/// <summary>
	/// Entered with Offset just past the element name, that is at its attributes, the same position
	/// this method leaves for each child scanner it calls. bScanEndTag tells the caller whether a
	/// closing tag still has to be read.
	/// </summary>
	internal unsafe static DO_IP_NETWORK_CONFIGURATION scan_DO_IP_NETWORK_CONFIGURATION( ARXmlScanner s, out bool bScanEndTag )
	{
		// Every field stays null unless its child element is found, so all children are optional.
		var tResult = new DO_IP_NETWORK_CONFIGURATION();

		// These flags turn a second S or T attribute into a DuplicateAttribute exception instead
		// of letting it overwrite the first.
		bool bS = false, bT = false;
		// Each pass skips whitespace and tries S=, then T=. It stops at '>' or "/>"; any other
		// attribute, including xsi:type and a name with spaces before its '=', goes to
		// SkipAttribute.
		while( true )
		{
			s.SkipWhite();
			// Two chars cover the longest text checked in this loop: "S=", "T=", or '/' followed
			// by '>'.
			s.Preserve( 2 );
			s.CurrentAttribute = "S";
			if( Matches( s, 0, "S=" ) )
			{
				// Offset moves past "S=" so that ScanAttributeValue starts at the opening quote.
				s.Offset += 2;

				if( bS )
					throw new XmlScanException( Error.DuplicateAttribute, "S", s.Location );

				tResult.m_S = s.ScanAttributeValue();
				bS = true;
				continue;
			}
			s.CurrentAttribute = "T";
			if( Matches( s, 0, "T=" ) )
			{
				s.Offset += 2;

				if( bT )
					throw new XmlScanException( Error.DuplicateAttribute, "T", s.Location );

				tResult.m_T = s.ScanAttributeValue();
				bT = true;
				continue;
			}
			if( *At( s, 0 ) == '>' || *At( s, 0 ) == '/' && *At( s, 1 ) == '>' )
				break;

			s.SkipAttribute();
		}
		// Cleared once the attributes are done, before any child element is scanned.
		s.CurrentAttribute = null;

		// If the start tag ends in '>', content follows and an end tag is expected. Otherwise
		// ScanTagClose decides, and when it returns false no child is scanned.
		bScanEndTag = true;
		if( *At( s, 0 ) == '>' )
			s.Offset++;
		else
			bScanEndTag = s.ScanTagClose();

		if( bScanEndTag )
		{
			s.SkipWhite();

			// Each child's name is pushed onto s.Path while it is tried and popped afterwards,
			// whether it matched or not.
			s.Path[++s.PathIndex] = "EID-USE-MAC";
			// 13 = 12 chars of "<EID-USE-MAC" plus the one char after the name that IsNameEnd
			// examines.
			s.Preserve( 13 );
			// IsNameEnd(12) rejects a longer name that shares this prefix. When there is no match,
			// nothing is consumed and the field stays null.
			if( Matches( s, 0, "<EID-USE-MAC" ) && s.IsNameEnd( 12 ) )
			{
				s.Offset += 12;
				// The child scanner reports through bEndTag whether its own closing tag still has
				// to be read, the same contract this method offers its caller.
				tResult.m_EID_USE_MAC = BOOLEAN.scan_BOOLEAN( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 14 );
					// 13 is the length of "</EID-USE-MAC". After Offset moves past it, the next
					// char must be '>', otherwise Error_LT is called.
					if( !Matches( s, 0, "</EID-USE-MAC" ) )
						s.ReportSchemaError( "EID-USE-MAC" );
					s.Offset += 13;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "IS-ACTIVATION-LINE-DEPENDENT";
			// Same pattern as above: '<' plus the 28-char name is 29, plus 1 for IsNameEnd gives
			// 30. The end tag "</" plus the name is 30, plus '>' gives 31.
			s.Preserve( 30 );
			if( Matches( s, 0, "<IS-ACTIVATION-LINE-DEPENDENT" ) && s.IsNameEnd( 29 ) )
			{
				s.Offset += 29;
				tResult.m_IS_ACTIVATION_LINE_DEPENDENT = BOOLEAN.scan_BOOLEAN( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 31 );
					if( !Matches( s, 0, "</IS-ACTIVATION-LINE-DEPENDENT" ) )
						s.ReportSchemaError( "IS-ACTIVATION-LINE-DEPENDENT" );
					s.Offset += 30;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME";
			// '<' plus the 37-char name is 38, so Preserve asks for 39. The closing check then
			// needs 39 + 1 = 40.
			s.Preserve( 39 );
			if( Matches( s, 0, "<MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME" ) && s.IsNameEnd( 38 ) )
			{
				s.Offset += 38;
				tResult.m_MAX_INITIAL_VEHICLE_ANNOUNCEMENT_TIME = TIME_VALUE.scan_TIME_VALUE( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 40 );
					if( !Matches( s, 0, "</MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME" ) )
						s.ReportSchemaError( "MAX-INITIAL-VEHICLE-ANNOUNCEMENT-TIME" );
					s.Offset += 39;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "MAX-TESTER-CONNECTIONS";
			s.Preserve( 24 );
			if( Matches( s, 0, "<MAX-TESTER-CONNECTIONS" ) && s.IsNameEnd( 23 ) )
			{
				s.Offset += 23;
				// POSITIVE_INTEGER children use their own scanner; a failure inside it comes from
				// scan_POSITIVE_INTEGER, not from this method.
				tResult.m_MAX_TESTER_CONNECTIONS = POSITIVE_INTEGER.scan_POSITIVE_INTEGER( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 25 );
					if( !Matches( s, 0, "</MAX-TESTER-CONNECTIONS" ) )
						s.ReportSchemaError( "MAX-TESTER-CONNECTIONS" );
					s.Offset += 24;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "NETWORK-CONFIGURATION-REF";
			s.Preserve( 27 );
			if( Matches( s, 0, "<NETWORK-CONFIGURATION-REF" ) && s.IsNameEnd( 26 ) )
			{
				s.Offset += 26;
				// The reference child is read by its dedicated type's scanner, using the same
				// end-tag handshake as the value children.
				tResult.m_NETWORK_CONFIGURATION_REF = DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF.scan_DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 28 );
					if( !Matches( s, 0, "</NETWORK-CONFIGURATION-REF" ) )
						s.ReportSchemaError( "NETWORK-CONFIGURATION-REF" );
					s.Offset += 27;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "NETWORK-INTERFACE-ID";
			s.Preserve( 22 );
			if( Matches( s, 0, "<NETWORK-INTERFACE-ID" ) && s.IsNameEnd( 21 ) )
			{
				s.Offset += 21;
				tResult.m_NETWORK_INTERFACE_ID = POSITIVE_INTEGER.scan_POSITIVE_INTEGER( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 23 );
					if( !Matches( s, 0, "</NETWORK-INTERFACE-ID" ) )
						s.ReportSchemaError( "NETWORK-INTERFACE-ID" );
					s.Offset += 22;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "TCP-ALIVE-CHECK-RESPONSE-TIMEOUT";
			s.Preserve( 34 );
			if( Matches( s, 0, "<TCP-ALIVE-CHECK-RESPONSE-TIMEOUT" ) && s.IsNameEnd( 33 ) )
			{
				s.Offset += 33;
				tResult.m_TCP_ALIVE_CHECK_RESPONSE_TIMEOUT = TIME_VALUE.scan_TIME_VALUE( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 35 );
					if( !Matches( s, 0, "</TCP-ALIVE-CHECK-RESPONSE-TIMEOUT" ) )
						s.ReportSchemaError( "TCP-ALIVE-CHECK-RESPONSE-TIMEOUT" );
					s.Offset += 34;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "TCP-GENERAL-INACTIVITY-TIME";
			s.Preserve( 29 );
			if( Matches( s, 0, "<TCP-GENERAL-INACTIVITY-TIME" ) && s.IsNameEnd( 28 ) )
			{
				s.Offset += 28;
				tResult.m_TCP_GENERAL_INACTIVITY_TIME = TIME_VALUE.scan_TIME_VALUE( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 30 );
					if( !Matches( s, 0, "</TCP-GENERAL-INACTIVITY-TIME" ) )
						s.ReportSchemaError( "TCP-GENERAL-INACTIVITY-TIME" );
					s.Offset += 29;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "TCP-INITIAL-INACTIVITY-TIME";
			// This name has the same length as TCP-GENERAL-INACTIVITY-TIME, so the counts 29 and
			// 30 repeat; the two are told apart only by Matches.
			s.Preserve( 29 );
			if( Matches( s, 0, "<TCP-INITIAL-INACTIVITY-TIME" ) && s.IsNameEnd( 28 ) )
			{
				s.Offset += 28;
				tResult.m_TCP_INITIAL_INACTIVITY_TIME = TIME_VALUE.scan_TIME_VALUE( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 30 );
					if( !Matches( s, 0, "</TCP-INITIAL-INACTIVITY-TIME" ) )
						s.ReportSchemaError( "TCP-INITIAL-INACTIVITY-TIME" );
					s.Offset += 29;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "VEHICLE-ANNOUNCEMENT-COUNT";
			s.Preserve( 28 );
			if( Matches( s, 0, "<VEHICLE-ANNOUNCEMENT-COUNT" ) && s.IsNameEnd( 27 ) )
			{
				s.Offset += 27;
				tResult.m_VEHICLE_ANNOUNCEMENT_COUNT = POSITIVE_INTEGER.scan_POSITIVE_INTEGER( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 29 );
					if( !Matches( s, 0, "</VEHICLE-ANNOUNCEMENT-COUNT" ) )
						s.ReportSchemaError( "VEHICLE-ANNOUNCEMENT-COUNT" );
					s.Offset += 28;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "VEHICLE-ANNOUNCEMENT-INTERVAL";
			s.Preserve( 31 );
			if( Matches( s, 0, "<VEHICLE-ANNOUNCEMENT-INTERVAL" ) && s.IsNameEnd( 30 ) )
			{
				s.Offset += 30;
				tResult.m_VEHICLE_ANNOUNCEMENT_INTERVAL = TIME_VALUE.scan_TIME_VALUE( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 32 );
					if( !Matches( s, 0, "</VEHICLE-ANNOUNCEMENT-INTERVAL" ) )
						s.ReportSchemaError( "VEHICLE-ANNOUNCEMENT-INTERVAL" );
					s.Offset += 31;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;

			s.SkipWhite();

			s.Path[++s.PathIndex] = "VEHICLE-IDENTIFICATION-SYNC-STATUS";
			s.Preserve( 36 );
			// Last child: '<' plus the 34-char name is 35, plus 1 for IsNameEnd gives 36.
			if( Matches( s, 0, "<VEHICLE-IDENTIFICATION-SYNC-STATUS" ) && s.IsNameEnd( 35 ) )
			{
				s.Offset += 35;
				tResult.m_VEHICLE_IDENTIFICATION_SYNC_STATUS = BOOLEAN.scan_BOOLEAN( s, out bool bEndTag );
				if( bEndTag )
				{
					s.Preserve( 37 );
					if( !Matches( s, 0, "</VEHICLE-IDENTIFICATION-SYNC-STATUS" ) )
						s.ReportSchemaError( "VEHICLE-IDENTIFICATION-SYNC-STATUS" );
					s.Offset += 36;
					if( *At( s, 0 ) == '>' )
						s.Offset++;
					else
						s.Error_LT();
				}
			}
			s.PathIndex--;
			// Each child is tried once, so a repeated or out-of-order element is left unread at
			// Offset for the caller's closing-tag check.
			s.SkipWhite();
		}
		else
			s.SkipWhite();

		// The object may have every field null. This element's own closing tag, if any, is left
		// for the caller to consume.
		return tResult;
	}
	#endregion
	#endregion
}
}
