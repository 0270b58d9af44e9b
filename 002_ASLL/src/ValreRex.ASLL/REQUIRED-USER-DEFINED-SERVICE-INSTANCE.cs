/*
 * Converts one XML element and its children between an object and text, in both directions. ToXml
 * writes a start tag with an optional xsi:type and the S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml wraps a string in a scanner and hands
 * it to Scan, which reads the attributes in a loop and then tries each child element once, in the
 * same fixed order. Each child is delegated to its own type's ToXml or Scan. The m_ fields are the
 * only state; the property accessors, ToXml and Scan all read or write them directly.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_USER_DEFINED_SERVICE_INSTANCE;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
// REQUIRED-USER-DEFINED-SERVICE-INSTANCE
public class REQUIRED_USER_DEFINED_SERVICE_INSTANCE : ARIdentifiable
{
	/// <summary>
	/// These six fields sit alongside the inherited fields that ToXmlInternal also writes
	/// (m_SHORT_NAME, m_LONG_NAME and others); a null value means the element is absent and is
	/// skipped on output.
	/// </summary>
	protected		REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;					// minOccurs=0, maxOccurs=1
	protected		VARIATION_POINT	m_VARIATION_POINT;					// minOccurs=0, maxOccurs=1
	protected		REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS	m_E_2_E_EVENT_PROTECTION_PROPSS;					// minOccurs=0, maxOccurs=1
	protected		REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS	m_E_2_E_METHOD_PROTECTION_PROPSS;					// minOccurs=0, maxOccurs=1
	protected		REQUIRED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS	m_SECURE_COM_CONFIGS;					// minOccurs=0, maxOccurs=1
	protected		REQUIRED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF	m_SERVICE_INTERFACE_DEPLOYMENT_REF;					// minOccurs=0, maxOccurs=1

	/// <summary>
	/// The accessors pass values straight through with no validation, so assigning null removes
	/// that child from the next serialization.
	/// </summary>
	public			REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
	public			VARIATION_POINT	VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
	public			REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS	E_2_E_EVENT_PROTECTION_PROPSS { get => m_E_2_E_EVENT_PROTECTION_PROPSS; set => m_E_2_E_EVENT_PROTECTION_PROPSS = value; }
	public			REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS	E_2_E_METHOD_PROTECTION_PROPSS { get => m_E_2_E_METHOD_PROTECTION_PROPSS; set => m_E_2_E_METHOD_PROTECTION_PROPSS = value; }
	public			REQUIRED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS SECURE_COM_CONFIGS { get => m_SECURE_COM_CONFIGS; set => m_SECURE_COM_CONFIGS = value; }
	public			REQUIRED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF SERVICE_INTERFACE_DEPLOYMENT_REF { get => m_SERVICE_INTERFACE_DEPLOYMENT_REF; set => m_SERVICE_INTERFACE_DEPLOYMENT_REF = value; }
	/// <summary>
	/// Public entry point: runs the license check, writes the element, then ends it with a CR LF
	/// pair that ToXmlInternal does not add itself.
	/// </summary>
	public override		void ToXml( XmlStreamWriter	sbXml				// IN string builder used for storing the XML serialization
									  , string	sTag				// IN tag attribute <t:TAG> to use to encapsulate simple type or to use when serializing class
									  , string	sType				// IN type attribute <t:TAG xsi:type="TYPE"> to include in serialization
			)
	{
		LicenseCheck.EnsureLicense();
		ToXmlInternal( sbXml, sTag, sType );
		sbXml.Append( '\r', '\n' );
	}
	/// <summary>
	/// Writes the start tag, the attributes and the children into sbXml without a trailing line
	/// break; the children are appended by their own ToXml calls, which grow the buffer as needed.
	/// </summary>
	internal void ToXmlInternal( XmlStreamWriter	sbXml				// IN string builder used for storing the XML serialization
												  , string	sTag				// IN tag attribute <t:TAG> to use to encapsulate simple type or to use when serializing class
												  , string	sType				// IN type attribute <t:TAG xsi:type="TYPE"> to include in serialization
		)
		{
			// Pre-sizes the buffer for the start tag and attributes only: 5 plus the tag length, 5
			// or 8 plus 8 per attribute character, and fixed 38 and 12. For a 38-character tag,
			// null S and T, and a 36-character UUID this gives 43 + 5 + 5 + 296 + 38 + 12 = 399.
			long
				lNeedBuffer = ( 5 + sTag.Length )
							  + ( 5 + ( m_S == null ? 0 : m_S.Length * 8 ) )
							  + ( 5 + ( m_T == null ? 0 : m_T.Length * 8 ) )
							  + ( 8 + ( m_UUID == null ? 0 : m_UUID.Length * 8 ) )
							  + 38
							  + 12;

			// The long is cast to uint; the children's output is not part of this estimate.
			sbXml.EnsureAdditionalCapacity( (uint)lNeedBuffer );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// Exact ordinal string comparison, so a null sType or any other name causes the
			// xsi:type attribute to be written.
			if ( sType != "REQUIRED-USER-DEFINED-SERVICE-INSTANCE" )
				sbXml.Append( " xsi:type=\"REQUIRED-USER-DEFINED-SERVICE-INSTANCE\"" );

			// Each attribute is written only when non-null; an empty string still produces an
			// attribute with an empty value.
			if ( m_S != null )
			{
				sbXml.Append( " S=\"" );
				// The value is escaped so that characters such as a double quote inside it cannot
				// end the attribute early.
				sbXml.AppendEscaped( m_S );
				sbXml.Append( '"' );
			}
			if ( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEscaped( m_T );
				sbXml.Append( '"' );
			}
			if ( m_UUID != null )
			{
				sbXml.Append( " UUID=\"" );
				sbXml.AppendEscaped( m_UUID );
				sbXml.Append( '"' );
			}
			// The start tag always ends with '>' and a line break, so this method never writes the
			// self-closing form, even when no child is set.
			sbXml.Append( ">\r\n" );

			// The children are written in the same order Scan reads them in; reordering one side
			// without the other makes the output fail to read back. SHORT-NAME is written only
			// when set, although Scan rejects input that lacks it.
			if ( m_SHORT_NAME != null )
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );

			if ( m_SHORT_NAME_FRAGMENTS != null )
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );

			if ( m_LONG_NAME != null )
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );

			if ( m_DESC != null )
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );

			if ( m_CATEGORY != null )
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );

			if ( m_ADMIN_DATA != null )
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );

			if ( m_INTRODUCTION != null )
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );

			if ( m_ANNOTATIONS != null )
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );

			if ( m_VARIATION_POINT != null )
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );

			if ( m_E_2_E_EVENT_PROTECTION_PROPSS != null )
				m_E_2_E_EVENT_PROTECTION_PROPSS.ToXml( sbXml, "E-2-E-EVENT-PROTECTION-PROPSS" );

			if ( m_E_2_E_METHOD_PROTECTION_PROPSS != null )
				m_E_2_E_METHOD_PROTECTION_PROPSS.ToXml( sbXml, "E-2-E-METHOD-PROTECTION-PROPSS" );

			if ( m_SECURE_COM_CONFIGS != null )
				m_SECURE_COM_CONFIGS.ToXml( sbXml, "SECURE-COM-CONFIGS" );

			if ( m_SERVICE_INTERFACE_DEPLOYMENT_REF != null )
				m_SERVICE_INTERFACE_DEPLOYMENT_REF.ToXml( sbXml, "SERVICE-INTERFACE-DEPLOYMENT-REF", "REQUIRED-USER-DEFINED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF" );

			// Closes the element using the same sTag that opened it, so the start and end tags
			// always match.
			sbXml.AppendEndTag( sTag );
		}

	/// <summary>
	/// Parses a complete XML string whose root element is expected to have the name passed to the
	/// scanner; the scanner is disposed when the method returns or throws.
	/// </summary>
	public static	REQUIRED_USER_DEFINED_SERVICE_INSTANCE		FromXml(
			string
				sXml			// XML text to parse
			)
		{
			LicenseCheck.EnsureLicense();
			using ( XmlScan s = new XmlScan( sXml, "REQUIRED-USER-DEFINED-SERVICE-INSTANCE", false ) )
			{
				// The end-tag flag from Scan is discarded here, so this method does not check the
				// root's closing tag.
				return Scan( s, out bool bScanEndTag );
			}
		}

	/// <summary>
	/// Reads from just after the element name up to the point where the closing tag would begin;
	/// bScanEndTag tells the caller whether a separate closing tag still has to be consumed.
	/// </summary>
	internal static	REQUIRED_USER_DEFINED_SERVICE_INSTANCE		Scan(
			XmlScan
				s,				// scan to parse XML from
			out bool
				bScanEndTag		// scan end tag </REQUIRED-USER-DEFINED-SERVICE-INSTANCE>, if true scan
			)
		{
			// A fresh instance starts with all fields null, and only the attributes and elements
			// actually found are set on it.
			REQUIRED_USER_DEFINED_SERVICE_INSTANCE
				rc = new REQUIRED_USER_DEFINED_SERVICE_INSTANCE();

				// These flags let each attribute be read at most once; a repeated one throws.
				bool
					bScannedS = false,
					bScannedT = false,
					bScannedUUID = false;

				// Reads attributes until '>' or '/>' is found; the order of S, T and UUID in the
				// input does not matter.
				for ( ; ; )
				{
					s.SkipBlankDelimiter();
					s.EnsureCapacity( 5 );										// <...>   - at least 3, do 5 for safety
					s.CurrTag = "S";
					// The _ calls test the characters at the current position without consuming
					// them; Inc then steps past the name and '=' so that ScanString starts at the
					// quoted value.
					if ( s._( 'S', '=' ) )
					{
						s.Inc( 2 );
						// The duplicate check runs after the name is consumed, so the reported
						// location points at the repeated value.
						if ( bScannedS ) throw new XmlScanException( Error.XsdTagAlreadyScanned, "S", s.CurrentLocation );
						rc.m_S = s.ScanString();			// <... S="..."
						bScannedS = true;
					}
					else
					{
						s.CurrTag = "T";
						if ( s._( 'T', '=' ) )
						{
							s.Inc( 2 );
							if ( bScannedT ) throw new XmlScanException( Error.XsdTagAlreadyScanned, "T", s.CurrentLocation );
							rc.m_T = s.ScanString();			// <... T="..."
							bScannedT = true;
						}
						else
						{
							s.CurrTag = "UUID";
							if ( s._( 'U', 'U', 'I', 'D', '=' ) )
							{
								s.Inc( 5 );
								if ( bScannedUUID ) throw new XmlScanException( Error.XsdTagAlreadyScanned, "UUID", s.CurrentLocation );
								rc.m_UUID = s.ScanString();			// <... UUID="..."
								bScannedUUID = true;
							}
							else if ( s._( '>' ) || s._( '/', '>' ) ) break;
							else	  s.ScanChar();						// flush unknown characters
						}
					}
				}
				// Clears the attribute context before the child elements are scanned.
				s.CurrTag = null;

			// A plain '>' means child content follows. Otherwise TryScanEnd decides, and if it
			// returns false the element is treated as empty and Scan returns only the attributes.
			bScanEndTag = true;
			if ( s._( '>' ) ) s.Inc();
			else bScanEndTag = s.TryScanEnd();
			if ( bScanEndTag )
			{
				//	Scan type definition from sequence
				//

				s.SkipBlankDelimiter();
				// Each child is pushed as the current tag before matching and popped afterwards,
				// whether or not it was found, so the tag stack stays balanced.
				s.PushTag( "SHORT-NAME" );
				// "<SHORT-NAME" is 11 characters; the capacity of 12 also covers the character
				// that IsNameEnd(11) examines just past the name.
				s.EnsureCapacity( 12 );
				// SHORT-NAME is the only child checked as required here; if it is missing,
				// ElementNotFound is thrown instead of the element being skipped.
				if ( s._( '<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E' ) && s.IsNameEnd( 11 ) )
				{
					s.Inc( 11 );
					// The child's Scan reports whether it stopped before its own closing tag; only
					// then is that closing tag matched here.
					rc.m_SHORT_NAME = IDENTIFIER.Scan( s, out bool bListedSHORT_NAME );
					if ( bListedSHORT_NAME )
					{
						// "</SHORT-NAME" is 12 characters, plus one for the character that follows
						// it.
						s.EnsureCapacity( 13 );
						// Any other closing tag at this point is reported as an error against
						// SHORT-NAME.
						if ( !s._( '<', '/', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E' ) )
							s.ThrowError( "SHORT-NAME" );
						s.Inc( 12 );
						// Consumes '>' directly when it comes next; otherwise SkipToTagEnd moves
						// past whatever comes before it.
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				else throw new XmlScanException( Error.ElementNotFound, "SHORT-NAME", s.CurrentLocation );
				s.PopTag();

				s.SkipBlankDelimiter();
				// From here on, every child is optional: if the expected start tag is not at the
				// current position, the field stays null and scanning moves on to the next name in
				// the sequence.
				s.PushTag( "SHORT-NAME-FRAGMENTS" );
				s.EnsureCapacity( 22 );
				// "<SHORT-NAME-FRAGMENTS" is 21 characters, matching the Inc(21) below and the
				// capacity of 22.
				if ( s._( '<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T', 'S' ) && s.IsNameEnd( 21 ) )
				{
					s.Inc( 21 );
					rc.m_SHORT_NAME_FRAGMENTS = REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.Scan( s, out bool bListedSHORT_NAME_FRAGMENTS );
					if ( bListedSHORT_NAME_FRAGMENTS )
					{
						s.EnsureCapacity( 23 );
						if ( !s._( '<', '/', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T', 'S' ) )
							s.ThrowError( "SHORT-NAME-FRAGMENTS" );
						s.Inc( 22 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				// Each child is tried only once, in sequence, so an element that appears out of
				// order is not consumed by this block.
				s.PushTag( "LONG-NAME" );
				s.EnsureCapacity( 11 );
				if ( s._( '<', 'L', 'O', 'N', 'G', '-', 'N', 'A', 'M', 'E' ) && s.IsNameEnd( 10 ) )
				{
					s.Inc( 10 );
					rc.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan( s, out bool bListedLONG_NAME );
					if ( bListedLONG_NAME )
					{
						s.EnsureCapacity( 12 );
						if ( !s._( '<', '/', 'L', 'O', 'N', 'G', '-', 'N', 'A', 'M', 'E' ) )
							s.ThrowError( "LONG-NAME" );
						s.Inc( 11 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				s.PushTag( "DESC" );
				s.EnsureCapacity( 6 );
				if ( s._( '<', 'D', 'E', 'S', 'C' ) && s.IsNameEnd( 5 ) )
				{
					s.Inc( 5 );
					rc.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan( s, out bool bListedDESC );
					if ( bListedDESC )
					{
						s.EnsureCapacity( 7 );
						if ( !s._( '<', '/', 'D', 'E', 'S', 'C' ) )
							s.ThrowError( "DESC" );
						s.Inc( 6 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				s.PushTag( "CATEGORY" );
				s.EnsureCapacity( 10 );
				if ( s._( '<', 'C', 'A', 'T', 'E', 'G', 'O', 'R', 'Y' ) && s.IsNameEnd( 9 ) )
				{
					s.Inc( 9 );
					rc.m_CATEGORY = CATEGORY_STRING.Scan( s, out bool bListedCATEGORY );
					if ( bListedCATEGORY )
					{
						s.EnsureCapacity( 11 );
						if ( !s._( '<', '/', 'C', 'A', 'T', 'E', 'G', 'O', 'R', 'Y' ) )
							s.ThrowError( "CATEGORY" );
						s.Inc( 10 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				s.PushTag( "ADMIN-DATA" );
				s.EnsureCapacity( 12 );
				if ( s._( '<', 'A', 'D', 'M', 'I', 'N', '-', 'D', 'A', 'T', 'A' ) && s.IsNameEnd( 11 ) )
				{
					s.Inc( 11 );
					// The ValreRex.ASLL qualifier names the ADMIN_DATA type rather than the
					// inherited ADMIN_DATA member.
					rc.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan( s, out bool bListedADMIN_DATA );
					if ( bListedADMIN_DATA )
					{
						s.EnsureCapacity( 13 );
						if ( !s._( '<', '/', 'A', 'D', 'M', 'I', 'N', '-', 'D', 'A', 'T', 'A' ) )
							s.ThrowError( "ADMIN-DATA" );
						s.Inc( 12 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				s.PushTag( "INTRODUCTION" );
				s.EnsureCapacity( 14 );
				if ( s._( '<', 'I', 'N', 'T', 'R', 'O', 'D', 'U', 'C', 'T', 'I', 'O', 'N' ) && s.IsNameEnd( 13 ) )
				{
					s.Inc( 13 );
					rc.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan( s, out bool bListedINTRODUCTION );
					if ( bListedINTRODUCTION )
					{
						s.EnsureCapacity( 15 );
						if ( !s._( '<', '/', 'I', 'N', 'T', 'R', 'O', 'D', 'U', 'C', 'T', 'I', 'O', 'N' ) )
							s.ThrowError( "INTRODUCTION" );
						s.Inc( 14 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				s.PushTag( "ANNOTATIONS" );
				s.EnsureCapacity( 13 );
				if ( s._( '<', 'A', 'N', 'N', 'O', 'T', 'A', 'T', 'I', 'O', 'N', 'S' ) && s.IsNameEnd( 12 ) )
				{
					s.Inc( 12 );
					rc.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan( s, out bool bListedANNOTATIONS );
					if ( bListedANNOTATIONS )
					{
						s.EnsureCapacity( 14 );
						if ( !s._( '<', '/', 'A', 'N', 'N', 'O', 'T', 'A', 'T', 'I', 'O', 'N', 'S' ) )
							s.ThrowError( "ANNOTATIONS" );
						s.Inc( 13 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				s.PushTag( "VARIATION-POINT" );
				s.EnsureCapacity( 17 );
				if ( s._( '<', 'V', 'A', 'R', 'I', 'A', 'T', 'I', 'O', 'N', '-', 'P', 'O', 'I', 'N', 'T' ) && s.IsNameEnd( 16 ) )
				{
					s.Inc( 16 );
					// The full namespace qualifier is needed because VARIATION_POINT is also the
					// name of a property on this class.
					rc.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan( s, out bool bListedVARIATION_POINT );
					if ( bListedVARIATION_POINT )
					{
						s.EnsureCapacity( 18 );
						if ( !s._( '<', '/', 'V', 'A', 'R', 'I', 'A', 'T', 'I', 'O', 'N', '-', 'P', 'O', 'I', 'N', 'T' ) )
							s.ThrowError( "VARIATION-POINT" );
						s.Inc( 17 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				s.PushTag( "E-2-E-EVENT-PROTECTION-PROPSS" );
				s.EnsureCapacity( 31 );
				// "<E-2-E-EVENT-PROTECTION-PROPSS" is 30 characters; the closing form below is one
				// longer, which gives Inc(31) and the capacity of 32.
				if ( s._( '<', 'E', '-', '2', '-', 'E', '-', 'E', 'V', 'E', 'N', 'T', '-', 'P', 'R', 'O', 'T', 'E', 'C', 'T', 'I', 'O', 'N', '-', 'P', 'R', 'O', 'P', 'S', 'S' ) && s.IsNameEnd( 30 ) )
				{
					s.Inc( 30 );
					rc.m_E_2_E_EVENT_PROTECTION_PROPSS = REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS.Scan( s, out bool bListedE_2_E_EVENT_PROTECTION_PROPSS );
					if ( bListedE_2_E_EVENT_PROTECTION_PROPSS )
					{
						s.EnsureCapacity( 32 );
						if ( !s._( '<', '/', 'E', '-', '2', '-', 'E', '-', 'E', 'V', 'E', 'N', 'T', '-', 'P', 'R', 'O', 'T', 'E', 'C', 'T', 'I', 'O', 'N', '-', 'P', 'R', 'O', 'P', 'S', 'S' ) )
							s.ThrowError( "E-2-E-EVENT-PROTECTION-PROPSS" );
						s.Inc( 31 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				s.PushTag( "E-2-E-METHOD-PROTECTION-PROPSS" );
				s.EnsureCapacity( 32 );
				if ( s._( '<', 'E', '-', '2', '-', 'E', '-', 'M', 'E', 'T', 'H', 'O', 'D', '-', 'P', 'R', 'O', 'T', 'E', 'C', 'T', 'I', 'O', 'N', '-', 'P', 'R', 'O', 'P', 'S', 'S' ) && s.IsNameEnd( 31 ) )
				{
					s.Inc( 31 );
					rc.m_E_2_E_METHOD_PROTECTION_PROPSS = REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS.Scan( s, out bool bListedE_2_E_METHOD_PROTECTION_PROPSS );
					if ( bListedE_2_E_METHOD_PROTECTION_PROPSS )
					{
						s.EnsureCapacity( 33 );
						if ( !s._( '<', '/', 'E', '-', '2', '-', 'E', '-', 'M', 'E', 'T', 'H', 'O', 'D', '-', 'P', 'R', 'O', 'T', 'E', 'C', 'T', 'I', 'O', 'N', '-', 'P', 'R', 'O', 'P', 'S', 'S' ) )
							s.ThrowError( "E-2-E-METHOD-PROTECTION-PROPSS" );
						s.Inc( 32 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				s.PushTag( "SECURE-COM-CONFIGS" );
				s.EnsureCapacity( 20 );
				if ( s._( '<', 'S', 'E', 'C', 'U', 'R', 'E', '-', 'C', 'O', 'M', '-', 'C', 'O', 'N', 'F', 'I', 'G', 'S' ) && s.IsNameEnd( 19 ) )
				{
					s.Inc( 19 );
					rc.m_SECURE_COM_CONFIGS = REQUIRED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS.Scan( s, out bool bListedSECURE_COM_CONFIGS );
					if ( bListedSECURE_COM_CONFIGS )
					{
						s.EnsureCapacity( 21 );
						if ( !s._( '<', '/', 'S', 'E', 'C', 'U', 'R', 'E', '-', 'C', 'O', 'M', '-', 'C', 'O', 'N', 'F', 'I', 'G', 'S' ) )
							s.ThrowError( "SECURE-COM-CONFIGS" );
						s.Inc( 20 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				s.SkipBlankDelimiter();
				s.PushTag( "SERVICE-INTERFACE-DEPLOYMENT-REF" );
				s.EnsureCapacity( 34 );
				// Last child in the sequence: "<SERVICE-INTERFACE-DEPLOYMENT-REF" is 33 characters
				// and its closing form is 34.
				if ( s._( '<', 'S', 'E', 'R', 'V', 'I', 'C', 'E', '-', 'I', 'N', 'T', 'E', 'R', 'F', 'A', 'C', 'E', '-', 'D', 'E', 'P', 'L', 'O', 'Y', 'M', 'E', 'N', 'T', '-', 'R', 'E', 'F' ) && s.IsNameEnd( 33 ) )
				{
					s.Inc( 33 );
					rc.m_SERVICE_INTERFACE_DEPLOYMENT_REF = REQUIRED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF.Scan( s, out bool bListedSERVICE_INTERFACE_DEPLOYMENT_REF );
					if ( bListedSERVICE_INTERFACE_DEPLOYMENT_REF )
					{
						s.EnsureCapacity( 35 );
						if ( !s._( '<', '/', 'S', 'E', 'R', 'V', 'I', 'C', 'E', '-', 'I', 'N', 'T', 'E', 'R', 'F', 'A', 'C', 'E', '-', 'D', 'E', 'P', 'L', 'O', 'Y', 'M', 'E', 'N', 'T', '-', 'R', 'E', 'F' ) )
							s.ThrowError( "SERVICE-INTERFACE-DEPLOYMENT-REF" );
						s.Inc( 34 );
						if ( s._( '>' ) ) s.Inc();
						else s.SkipToTagEnd();
					}
				}
				s.PopTag();

				// Any content left over, such as an unknown or out-of-order child, stays in the
				// scanner for the caller that handles the closing tag.
				s.SkipBlankDelimiter();
			}
			else s.SkipBlankDelimiter();

			// Returns the object with only the parts that were found; absent optional children
			// remain null.
			return rc;
		}
}
}
