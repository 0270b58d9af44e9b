/*
 * Two AUTOSAR reference elements, each with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and a text value, are converted to and from XML. ToXml
 * asserts the full context, then calls __ToXmlInternal, which reserves writer space up front and
 * writes the start tag, attributes and escaped value, and then appends a line break. FromXml wraps
 * a string in a scanner and passes it to ms_FromXml. ms_FromXml reads attributes in any order by
 * comparing raw UTF-16 buffer contents, rejects duplicates and a missing DEST, and then reads the
 * element content. The two classes differ only in tag and type names, the DEST enum with its names
 * table, and one constant in the size estimate.
 */
using XmlSublanguageScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURED_I_PDUFRESHNESS_PROPS_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// C# class of AUTOSAR element SECURED-I-PDU-FRESHNESS-PROPS-REF,
	/// which represents the instantiated TAG
	/// "FRESHNESS-PROPS-REF".
	/// </summary>
	public partial class SECURED_I_PDUFRESHNESS_PROPS_REF: ARRefBase
	{
		#region ########## Attributes #######################################

		/// <summary>
		/// Destination type for the DEST attribute; ms_FromXml throws when DEST is absent, so every
		/// parsed instance has it set from the enum's names table.
		/// </summary>
		protected SECURE_COMMUNICATION_FRESHNESS_PROPS__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text; when null the writer emits nothing between start and end tag, and on parse
		/// it holds the scanned text before the end tag or nested XML joined with the following XML
		/// value.
		/// </summary>
		protected string m_Value;

		#endregion ########## End of attributes ############################

		/// <summary>
		/// Get field DEST ( Destination object type ).
		/// </summary>
		public SECURE_COMMUNICATION_FRESHNESS_PROPS__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// Get field Value.
		/// Returns the reference path of the "FRESHNESS-PROPS-REF".
		/// </summary>
		public String Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Produce canonical XML from this object.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter to which XML text is written</param>
		/// <param name="sTag">Tag name to use in generated XML</param>
		/// <param name="sType">typename to use in xsi:type attribute in generated XML</param>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			Context.FullContext.Assert( );
			// __ToXmlInternal writes no line break of its own; only this public entry appends CR
			// LF after the element.
			this.__ToXmlInternal( sbXml, sTag, sType );
			sbXml.WriteChars( '\r', '\n' );
		}

		internal void __ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Upper-bound estimate of output size: fixed overhead per attribute plus eight units
			// per character of each present string. With tag "FRESHNESS-PROPS-REF" (19 chars) and
			// all optional attributes null it is 5+19+8+36+5+5+8+19+9+32+12 = 158.
			int iLen = 5 + sTag.Length + 8
			    + 36
			    + 5 + ( ( m_S != null ) ? ( m_S.Length * 8 ) : 0 )
			    + 5 + ( ( m_T != null ) ? ( m_T.Length * 8 ) : 0 )
			    + 8 + ( ( m_BASE != null ) ? ( m_BASE.Length * 8 ) : 0 )
			    + 19 + ( ( m_BLUEPRINT_VALUE != null ) ? ( m_BLUEPRINT_VALUE.Length * 8 ) : 0 )
			    + 9 + ( ( m_INDEX != null ) ? ( m_INDEX.Length * 8 ) : 0 )
			    + 32 + 12;
			// The estimate is reserved once, before the first write, so all writes below go into
			// space already asserted.
			sbXml.AssertBuffer( (uint)iLen );
			sbXml.WriteChars( '<' );
			sbXml.WriteChars( sTag );
			// The xsi:type attribute appears only when the caller's expected type differs from
			// this class's type name; passing that exact name suppresses it.
			if( sType != "SECURED-I-PDUFRESHNESS-PROPS-REF" )
			{
				sbXml.WriteChars( " xsi:type=\"SECURED-I-PDUFRESHNESS-PROPS-REF\"" );
			}
			sbXml.WriteChars( " DEST=\"" );
			// Only enum values below 1 are looked up in the names table; any other value leaves
			// the DEST attribute empty.
			if( (int)m_DEST < 1 )
			{
				sbXml.WriteString( BaseAttributes.SECURE_COMMUNICATION_FRESHNESS_PROPS__SUBTYPES_ENUM_names[(int)m_DEST] );
			}
			sbXml.WriteChars( '"' );
			// Optional attributes are skipped entirely when null; present values go through
			// WriteEscaped, whereas DEST is written straight from the names table.
			if( m_S != null )
			{
				sbXml.WriteChars( " S=\"" );
				sbXml.WriteEscaped( m_S );
				sbXml.WriteChars( '"' );
			}
			if( m_T != null )
			{
				sbXml.WriteChars( " T=\"" );
				sbXml.WriteEscaped( m_T );
				sbXml.WriteChars( '"' );
			}
			if( m_BASE != null )
			{
				sbXml.WriteChars( " BASE=\"" );
				sbXml.WriteEscaped( m_BASE );
				sbXml.WriteChars( '"' );
			}
			if( m_BLUEPRINT_VALUE != null )
			{
				sbXml.WriteChars( " BLUEPRINT-VALUE=\"" );
				sbXml.WriteEscaped( m_BLUEPRINT_VALUE );
				sbXml.WriteChars( '"' );
			}
			if( m_INDEX != null )
			{
				sbXml.WriteChars( " INDEX=\"" );
				sbXml.WriteEscaped( m_INDEX );
				sbXml.WriteChars( '"' );
			}
			sbXml.WriteChars( '>' );
			if( m_Value != null )
			{
				sbXml.WriteEscaped( m_Value );
			}
			sbXml.WriteEndTag( sTag );
		}

		/// <summary>
		/// C# method for parsing XML which belongs to AUTOSAR element "FRESHNESS-PROPS-REF",
		/// which belongs to class SECURED-I-PDU-FRESHNESS-PROPS-REF.
		/// </summary>
		/// <param name="sXml">
		/// XML from which this element instance is parsed.</param>
		/// <returns>Parsed element instance.</returns>
		public static SECURED_I_PDUFRESHNESS_PROPS_REF FromXml( string sXml )
		{
			Context.FullContext.Assert( );
			// The scanner is built from the string and the expected tag name, and the using block
			// disposes it even when parsing throws.
			using( var oScanner = new XmlSublanguageScanner( sXml, "FRESHNESS-PROPS-REF", false ) )
			{
				bool bScanEndTag;
				// bScanEndTag only matters to callers that continue scanning; this standalone
				// entry discards it.
				return ms_FromXml( oScanner, out bScanEndTag );
			}
		}

		internal static SECURED_I_PDUFRESHNESS_PROPS_REF ms_FromXml( XmlSublanguageScanner oScanner, out bool bScanEndTag )
		{
			var me = new SECURED_I_PDUFRESHNESS_PROPS_REF( );
			// One flag per attribute, used to reject a repeated attribute and to require DEST
			// after the loop.
			bool bSeen_DEST = false;
			bool bSeen_S = false;
			bool bSeen_T = false;
			bool bSeen_BASE = false;
			bool bSeen_BLUEPRINT_VALUE = false;
			bool bSeen_INDEX = false;
			while( true )
			{
				// Each pass skips whitespace and then tries every known attribute name at the
				// cursor; a match consumes that attribute and restarts the pass with continue.
				oScanner.SkipWhiteSpaces( );
				// The widest comparison below reads 16 UTF-16 characters ahead (four 8-byte reads
				// of four characters each), so at least that much buffer must be available before
				// any unsafe read.
				oScanner.AssertBuffer( 2 * 8 );
				// Set before each test so that a SEEN_BEFORE exception, or an error raised while
				// scanning the value, names the attribute being handled.
				oScanner.m_sTagInDoubleQuotes = "DEST";
				unsafe
				{
					// Each subtraction is zero only when the 8-byte or 2-byte block read at that
					// offset equals the expected constant; OR-ing the differences gives zero only
					// when every block matches, so the whole name is tested with one comparison.
					if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 1 ) * 2 ) ) ) == 69
					    && ( ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) - 23644254530502724 | (long)( (ulong)( ( (uint)( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 4 ) * 2 ) ) ) ) - 61 ) ) ) == 0 )
					{
						// Advances past exactly the number of characters the comparison covered,
						// so the scanner is positioned at the attribute value.
						oScanner.m_iCurrentPos += (uint)( 5 );
						if( bSeen_DEST )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						// DEST is scanned against the names table, and the returned index is cast
						// to the enum.
						me.m_DEST = (SECURE_COMMUNICATION_FRESHNESS_PROPS__SUBTYPES_ENUM)oScanner.ScanVariableEnumValue( BaseAttributes.SECURE_COMMUNICATION_FRESHNESS_PROPS__SUBTYPES_ENUM_names );
						bSeen_DEST = true;
						continue;
					}
					oScanner.m_sTagInDoubleQuotes = "S";
					// A single 4-byte read covers two UTF-16 characters, which is also the
					// distance skipped on a match.
					if( ( *(uint *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) == 3997779 )
					{
						oScanner.m_iCurrentPos += (uint)( 2 );
						if( bSeen_S )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_S = oScanner.ScanAttributeValue( );
						bSeen_S = true;
						continue;
					}
					oScanner.m_sTagInDoubleQuotes = "T";
					if( ( *(uint *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) == 3997780 )
					{
						oScanner.m_iCurrentPos += (uint)( 2 );
						if( bSeen_T )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_T = oScanner.ScanAttributeValue( );
						bSeen_T = true;
						continue;
					}
					oScanner.m_sTagInDoubleQuotes = "BASE";
					if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 1 ) * 2 ) ) ) == 65
					    && ( ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) - 19422129879580738 | (long)( (ulong)( ( (uint)( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 4 ) * 2 ) ) ) ) - 61 ) ) ) == 0 )
					{
						oScanner.m_iCurrentPos += (uint)( 5 );
						if( bSeen_BASE )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_BASE = oScanner.ScanAttributeValue( );
						bSeen_BASE = true;
						continue;
					}
					oScanner.m_sTagInDoubleQuotes = "BLUEPRINT-VALUE";
					// The longest name test: four 8-byte reads across 16 characters, matching the
					// 16-character advance below.
					if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 1 ) * 2 ) ) ) == 76
					    && ( ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) - 19422138470236226 | ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 4 ) * 2 ) ) ) - 21955361721417808 | ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 8 ) * 2 ) ) ) - 18296242856329300 | ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 12 ) * 2 ) ) ) - 17170269937664076 ) == 0 )
					{
						oScanner.m_iCurrentPos += (uint)( 16 );
						if( bSeen_BLUEPRINT_VALUE )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_BLUEPRINT_VALUE = oScanner.ScanAttributeValue( );
						bSeen_BLUEPRINT_VALUE = true;
						continue;
					}
					oScanner.m_sTagInDoubleQuotes = "INDEX";
					if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 1 ) * 2 ) ) ) == 78
					    && ( ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) - 19422065455923273 | (long)( (ulong)( ( (uint)( *(uint *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 4 ) * 2 ) ) ) ) - 3997784 ) ) ) == 0 )
					{
						oScanner.m_iCurrentPos += (uint)( 6 );
						if( bSeen_INDEX )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_INDEX = oScanner.ScanAttributeValue( );
						bSeen_INDEX = true;
						continue;
					}
					// None of the known names matched; if the cursor is at the end of the start
					// tag, attribute scanning stops. This break is the only way out of the loop.
					if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) == 62
					    || ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) == 47
					    && ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 1 ) * 2 ) ) ) == 62 )
						break;
					// Any other text is treated as an unrecognised attribute; ResyncAttribute
					// moves the cursor on so the next pass can test again.
					oScanner.ResyncAttribute( );
				}
			}
			// Attribute scanning is over, so later errors no longer carry an attribute name.
			oScanner.m_sTagInDoubleQuotes = null;
			// DEST is the only mandatory attribute; the exception names this element's type.
			if( !bSeen_DEST )
				throw new XmlScanException( Error.NOT_FOUND, "SECURED-I-PDUFRESHNESS-PROPS-REF", oScanner.m_sWholeOuterXml );
			// Defaults to true and is cleared only when SkipClosingTagAfterXmlValueOrNestedElement
			// reports that no content is to be read.
			bScanEndTag = true;
			unsafe
			{
				// If the start tag ends here with a plain close, the cursor steps past that one
				// character and content follows.
				if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) == 62 )
				{
					oScanner.m_iCurrentPos++;
				}
				else
				{
					// Otherwise the scanner handles the closing form itself, and its result
					// decides whether content is read.
					bScanEndTag = oScanner.SkipClosingTagAfterXmlValueOrNestedElement( );
				}
			}
			if( bScanEndTag )
			{
				// Text up to the end tag or nested XML is concatenated with the following scanned
				// XML value to form Value.
				string s = oScanner.ScanToEndElementTagOrNestedXml( );
				me.m_Value = s + oScanner.ScanXmlValue( );
				oScanner.SkipWhiteSpaces( );
			}
			else 
			{
				// With no content, Value stays null and only the trailing whitespace is consumed.
				oScanner.SkipWhiteSpaces( );
			}
			return me;
		}

	}
	/// <summary>
	/// C# class of AUTOSAR element SECURED-I-PDUPAYLOAD-REF,
	/// which represents the instantiated TAG
	/// "PAYLOAD-REF".
	/// </summary>
	public partial class SECURED_I_PDUPAYLOAD_REF: ARRefBase
	{
		#region ########## Attributes #######################################

		/// <summary>
		/// Same role as in the freshness reference, but typed with the PDU triggering subtypes enum
		/// and its own names table.
		/// </summary>
		protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Holds the reference text; null yields an empty element on output.
		/// </summary>
		protected string m_Value;

		#endregion ########## End of attributes ############################

		/// <summary>
		/// Get field DEST ( Destination object type ).
		/// </summary>
		public PDU_TRIGGERING__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// Get field Value.
		/// Returns the reference path of the "PAYLOAD-REF".
		/// </summary>
		public String Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Produce canonical XML from this object.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter to which XML text is written</param>
		/// <param name="sTag">Tag name to use in generated XML</param>
		/// <param name="sType">typename to use in xsi:type attribute in generated XML</param>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			Context.FullContext.Assert( );
			this.__ToXmlInternal( sbXml, sTag, sType );
			// CR LF is added only by this public entry, after the element body.
			sbXml.WriteChars( '\r', '\n' );
		}

		internal void __ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Differs from the freshness reference only in its type-name constants. With tag
			// "PAYLOAD-REF" (11 chars) and no optional attributes it is 5+11+8+14+5+5+8+19+9+24+12
			// = 120.
			int iLen = 5 + sTag.Length + 8
			    + 14
			    + 5 + ( ( m_S != null ) ? ( m_S.Length * 8 ) : 0 )
			    + 5 + ( ( m_T != null ) ? ( m_T.Length * 8 ) : 0 )
			    + 8 + ( ( m_BASE != null ) ? ( m_BASE.Length * 8 ) : 0 )
			    + 19 + ( ( m_BLUEPRINT_VALUE != null ) ? ( m_BLUEPRINT_VALUE.Length * 8 ) : 0 )
			    + 9 + ( ( m_INDEX != null ) ? ( m_INDEX.Length * 8 ) : 0 )
			    + 24 + 12;
			sbXml.AssertBuffer( (uint)iLen );
			sbXml.WriteChars( '<' );
			sbXml.WriteChars( sTag );
			// The xsi:type attribute is omitted when the caller already expects this exact type
			// name.
			if( sType != "SECURED-I-PDUPAYLOAD-REF" )
			{
				sbXml.WriteChars( " xsi:type=\"SECURED-I-PDUPAYLOAD-REF\"" );
			}
			sbXml.WriteChars( " DEST=\"" );
			// As above, only values below 1 get a name from the table; other values give an empty
			// DEST.
			if( (int)m_DEST < 1 )
			{
				sbXml.WriteString( BaseAttributes.PDU_TRIGGERING__SUBTYPES_ENUM_names[(int)m_DEST] );
			}
			sbXml.WriteChars( '"' );
			if( m_S != null )
			{
				sbXml.WriteChars( " S=\"" );
				sbXml.WriteEscaped( m_S );
				sbXml.WriteChars( '"' );
			}
			if( m_T != null )
			{
				sbXml.WriteChars( " T=\"" );
				sbXml.WriteEscaped( m_T );
				sbXml.WriteChars( '"' );
			}
			if( m_BASE != null )
			{
				sbXml.WriteChars( " BASE=\"" );
				sbXml.WriteEscaped( m_BASE );
				sbXml.WriteChars( '"' );
			}
			if( m_BLUEPRINT_VALUE != null )
			{
				sbXml.WriteChars( " BLUEPRINT-VALUE=\"" );
				sbXml.WriteEscaped( m_BLUEPRINT_VALUE );
				sbXml.WriteChars( '"' );
			}
			if( m_INDEX != null )
			{
				sbXml.WriteChars( " INDEX=\"" );
				sbXml.WriteEscaped( m_INDEX );
				sbXml.WriteChars( '"' );
			}
			sbXml.WriteChars( '>' );
			if( m_Value != null )
			{
				sbXml.WriteEscaped( m_Value );
			}
			sbXml.WriteEndTag( sTag );
		}

		/// <summary>
		/// C# method for parsing XML which belongs to AUTOSAR element "PAYLOAD-REF",
		/// which belongs to class SECURED-I-PDUPAYLOAD-REF.
		/// </summary>
		/// <param name="sXml">
		/// XML from which this element instance is parsed.</param>
		/// <returns>Parsed element instance.</returns>
		public static SECURED_I_PDUPAYLOAD_REF FromXml( string sXml )
		{
			Context.FullContext.Assert( );
			// The scanner is set to expect the "PAYLOAD-REF" tag and is disposed when the using
			// block ends.
			using( var oScanner = new XmlSublanguageScanner( sXml, "PAYLOAD-REF", false ) )
			{
				bool bScanEndTag;
				return ms_FromXml( oScanner, out bScanEndTag );
			}
		}

		internal static SECURED_I_PDUPAYLOAD_REF ms_FromXml( XmlSublanguageScanner oScanner, out bool bScanEndTag )
		{
			var me = new SECURED_I_PDUPAYLOAD_REF( );
			bool bSeen_DEST = false;
			bool bSeen_S = false;
			bool bSeen_T = false;
			bool bSeen_BASE = false;
			bool bSeen_BLUEPRINT_VALUE = false;
			bool bSeen_INDEX = false;
			while( true )
			{
				oScanner.SkipWhiteSpaces( );
				// Reserves enough lookahead for the 16-character comparison before any unsafe read
				// in this pass.
				oScanner.AssertBuffer( 2 * 8 );
				oScanner.m_sTagInDoubleQuotes = "DEST";
				unsafe
				{
					// The OR of subtracted block values is zero only when every compared block
					// matches the expected name.
					if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 1 ) * 2 ) ) ) == 69
					    && ( ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) - 23644254530502724 | (long)( (ulong)( ( (uint)( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 4 ) * 2 ) ) ) ) - 61 ) ) ) == 0 )
					{
						oScanner.m_iCurrentPos += (uint)( 5 );
						// A second occurrence of the same attribute throws instead of overwriting
						// the first value.
						if( bSeen_DEST )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)oScanner.ScanVariableEnumValue( BaseAttributes.PDU_TRIGGERING__SUBTYPES_ENUM_names );
						bSeen_DEST = true;
						continue;
					}
					oScanner.m_sTagInDoubleQuotes = "S";
					if( ( *(uint *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) == 3997779 )
					{
						oScanner.m_iCurrentPos += (uint)( 2 );
						if( bSeen_S )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_S = oScanner.ScanAttributeValue( );
						bSeen_S = true;
						continue;
					}
					oScanner.m_sTagInDoubleQuotes = "T";
					if( ( *(uint *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) == 3997780 )
					{
						oScanner.m_iCurrentPos += (uint)( 2 );
						if( bSeen_T )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_T = oScanner.ScanAttributeValue( );
						bSeen_T = true;
						continue;
					}
					oScanner.m_sTagInDoubleQuotes = "BASE";
					if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 1 ) * 2 ) ) ) == 65
					    && ( ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) - 19422129879580738 | (long)( (ulong)( ( (uint)( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 4 ) * 2 ) ) ) ) - 61 ) ) ) == 0 )
					{
						oScanner.m_iCurrentPos += (uint)( 5 );
						if( bSeen_BASE )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_BASE = oScanner.ScanAttributeValue( );
						bSeen_BASE = true;
						continue;
					}
					oScanner.m_sTagInDoubleQuotes = "BLUEPRINT-VALUE";
					if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 1 ) * 2 ) ) ) == 76
					    && ( ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) - 19422138470236226 | ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 4 ) * 2 ) ) ) - 21955361721417808 | ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 8 ) * 2 ) ) ) - 18296242856329300 | ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 12 ) * 2 ) ) ) - 17170269937664076 ) == 0 )
					{
						oScanner.m_iCurrentPos += (uint)( 16 );
						if( bSeen_BLUEPRINT_VALUE )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_BLUEPRINT_VALUE = oScanner.ScanAttributeValue( );
						bSeen_BLUEPRINT_VALUE = true;
						continue;
					}
					oScanner.m_sTagInDoubleQuotes = "INDEX";
					// The first 8-byte block and the following 4-byte block must both match; a
					// match consumes six characters.
					if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 1 ) * 2 ) ) ) == 78
					    && ( ( *(long *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) - 19422065455923273 | (long)( (ulong)( ( (uint)( *(uint *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 4 ) * 2 ) ) ) ) - 3997784 ) ) ) == 0 )
					{
						oScanner.m_iCurrentPos += (uint)( 6 );
						if( bSeen_INDEX )
							throw new XmlScanException( Error.SEEN_BEFORE, oScanner.m_sTagInDoubleQuotes, oScanner.m_sWholeOuterXml );
						me.m_INDEX = oScanner.ScanAttributeValue( );
						bSeen_INDEX = true;
						continue;
					}
					// Leaves the attribute loop only at the end of the start tag; anything else
					// unmatched is resynchronised below.
					if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) == 62
					    || ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) == 47
					    && ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( ( oScanner.m_iCurrentPos + 1 ) * 2 ) ) ) == 62 )
						break;
					oScanner.ResyncAttribute( );
				}
			}
			oScanner.m_sTagInDoubleQuotes = null;
			// Parsing fails unless DEST was read.
			if( !bSeen_DEST )
				throw new XmlScanException( Error.NOT_FOUND, "SECURED-I-PDUPAYLOAD-REF", oScanner.m_sWholeOuterXml );
			bScanEndTag = true;
			unsafe
			{
				if( ( *(ushort *)( (byte *)( oScanner.m_pBuffer ) + (int)( oScanner.m_iCurrentPos * 2 ) ) ) == 62 )
				{
					oScanner.m_iCurrentPos++;
				}
				else
				{
					// The scanner's result decides whether any element content follows.
					bScanEndTag = oScanner.SkipClosingTagAfterXmlValueOrNestedElement( );
				}
			}
			if( bScanEndTag )
			{
				string s = oScanner.ScanToEndElementTagOrNestedXml( );
				// The concatenation gives Value the full text, including what was scanned before
				// the nested XML boundary.
				me.m_Value = s + oScanner.ScanXmlValue( );
				oScanner.SkipWhiteSpaces( );
			}
			else 
			{
				oScanner.SkipWhiteSpaces( );
			}
			// Returns the instance with the cursor past trailing whitespace, so a calling scanner
			// can continue directly.
			return me;
		}

	}
}
