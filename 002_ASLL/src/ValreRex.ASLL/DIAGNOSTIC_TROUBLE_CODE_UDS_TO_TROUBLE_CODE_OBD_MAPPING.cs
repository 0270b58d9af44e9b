/*
 * Converts between an XML element named DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPING
 * and an object holding identity attributes and name and documentation children inherited from
 * ARIdentifiable, plus an optional variation point and two reference children. ToXml writes the
 * element through ToXml_Detail, emitting the attributes and then each non-null child in a fixed
 * order. FromXml wraps a string in a scanner and hands it to
 * _FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING, which other parsers can also
 * call directly on a shared scanner. The parser accepts attributes in any order, then expects
 * child elements in the same order the writer emits them. It matches each tag by comparing packed
 * UTF-16 characters in place.
 */
using ScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING;
using System.Linq;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds four members to the inherited identifiable data, and each has its own element slot in
	/// both the writer and the parser.
	/// </summary>
	public class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING :		ARIdentifiable
	{
	#region member variables
		/// <summary>
		/// Each field stays null when its element is absent from the input; ToXml_Detail then skips
		/// it on output.
		/// </summary>
		protected DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT																m_VARIATION_POINT;
		protected DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF	m_TROUBLE_CODE_OBD_REF;
		protected DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF	m_TROUBLE_CODE_UDS_REF;
	#endregion 

	#region Properties
		/// <summary>
		/// These accessors do no checks, and assigning null removes the child from the next
		/// serialization.
		/// </summary>
		public DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return this.m_SHORT_NAME_FRAGMENTS; }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT {
			get { return this.m_VARIATION_POINT; }
			set { this.m_VARIATION_POINT = value; }
		}
		public DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF TROUBLE_CODE_OBD_REF {
			get { return this.m_TROUBLE_CODE_OBD_REF; }
			set { this.m_TROUBLE_CODE_OBD_REF = value; }
		}
		public DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF TROUBLE_CODE_UDS_REF {
			get { return this.m_TROUBLE_CODE_UDS_REF; }
			set { this.m_TROUBLE_CODE_UDS_REF = value; }
		}
	#endregion

		/// <summary>
		/// Entry point for writing a complete element. The CR/LF is added here because ToXml_Detail
		/// closes the tag without a line break, which lets callers embedding the element choose
		/// their own separator.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			GlobalLock.Lock();
			ToXml_Detail( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}

		/// <summary>
		/// Writes the start tag with its attributes, then each present child in the order the
		/// parser reads them, then the closing tag. sType is the type name the caller's slot
		/// expects.
		/// </summary>
		internal void	ToXml_Detail( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Estimates output size from the tag and attribute lengths before writing. For
			// example, a 10-character tag, null S and T, and a 36-character UUID give
			// 5+10+5+0+5+0+8+288+55+12 = 388.
			var nResvSize = 5 + sTag.Length + 5 +
				(m_S != null ? m_S.Length * 8 : 0) + 5 +
				(m_T != null ? m_T.Length * 8 : 0) + 8 +
				(m_UUID != null ? m_UUID.Length * 8 : 0) + 55 +
				(12);
			sbXml.Reserve( (uint)nResvSize );
			sbXml.Append( '<' );
			sbXml.Append( sTag );

			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name. When the slot already names this type, the attribute
			// is left out.
			if(	sType != "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPING" )
			{
				sbXml.Append( " xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPING\"" );
			}
			// A null attribute is omitted entirely, while an empty string still produces an
			// attribute with an empty value.
			if( m_S != null ) { sbXml.Append( " S=\"" ); sbXml.AppendEscape( m_S ); sbXml.Append( '"' ); }
			if( m_T != null ) { sbXml.Append( " T=\"" ); sbXml.AppendEscape( m_T ); sbXml.Append( '"' ); }
			if( m_UUID != null ) { sbXml.Append( " UUID=\"" ); sbXml.AppendEscape( m_UUID ); sbXml.Append( '"' ); }
			// The start tag is always written in open form, even when no child follows.
			sbXml.Append( '>', '\r', '\n' );

			{
				// SHORT-NAME is written first. It is the only child the parser treats as
				// mandatory, so output with a null short name cannot be read back by this class.
				if( m_SHORT_NAME != null )
				{
					m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
				}
				if( m_SHORT_NAME_FRAGMENTS != null )
				{
					m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS");
				}
				if( m_LONG_NAME != null )
				{
					m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
				}
				if( m_DESC != null )
				{
					m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
				}
				if( m_CATEGORY != null )
				{
					m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
				}
				if( m_ADMIN_DATA != null )
				{
					m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
				}
				if( m_INTRODUCTION != null )
				{
					m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
				}
				if( m_ANNOTATIONS != null )
				{
					m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
				}
				if( m_VARIATION_POINT != null )
				{
					m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
				}
				if( m_TROUBLE_CODE_OBD_REF != null )
				{
					m_TROUBLE_CODE_OBD_REF.ToXml( sbXml, "TROUBLE-CODE-OBD-REF", "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPINGTROUBLE-CODE-OBD-REF" );
				}
				if( m_TROUBLE_CODE_UDS_REF != null )
				{
					m_TROUBLE_CODE_UDS_REF.ToXml( sbXml, "TROUBLE-CODE-UDS-REF", "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPINGTROUBLE-CODE-UDS-REF" );
				}
			}

			// CloseTagNoCrLf ends the element; the line break, if any, is the caller's job.
			sbXml.CloseTagNoCrLf( sTag );
		}

		/// <summary>
		/// Parses a standalone string whose root element carries this type's tag name. The end-tag
		/// flag from the inner parser is discarded because the scanner is disposed right after.
		/// </summary>
		public static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING	FromXml( string sXml )
		{
			GlobalLock.Lock();
			// The using block disposes the scanner on both the normal return and an exception.
			using( var	s = new ScanString( sXml, "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPING", false ) )
			{
				bool bScanEndTag;
				return	_FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING( s, out bScanEndTag );
			}
		}

		/// <summary>
		/// Reads attributes, then the fixed sequence of child elements, from the scanner's current
		/// position just past the start-tag name. bScanEndTag reports to the caller whether the
		/// element had content, meaning an end tag still follows, or was closed empty.
		/// </summary>
		internal static unsafe DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING	_FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING( ScanString s, out bool bScanEndTag )
		{
			var	o = new DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING();

			// One flag per known attribute, so a second occurrence of S, T or UUID raises
			// Attribute_defined_twice instead of silently overwriting the first value.
			bool _ARS_ = false;	bool _ART_ = false;	bool _ARUUID_ = false;	//* attributes to check for duplicates

			// Each pass consumes one attribute or leaves the loop at the start-tag terminator.
			// Unknown attributes are skipped, so input with extra attributes still parses.
			while( true )
			{
				s.SkipWhiteSpaces();

					// Five characters are reserved because the longest test below, for UUID=,
					// reads five characters.
					s.Reserve( 5 );
					s.CurrentName = "S";
					// Reads two UTF-16 characters at once as a 32-bit value and compares them with
					// a constant; the trailing comment names the pair.
					if( *(uint*)&s.nObj[s.nOffset] == 0x003D0053u )	//  S=
					{
						s.nOffset += 2;
						// The duplicate check runs after the offset has moved past the name, so
						// the exception is raised while the scanner points at the repeated value.
						if( _ARS_ ) { throw new XmlScanException( Error.Attribute_defined_twice, "S", s.sXml ); }
						o.m_S = s.GetAttribValueAndMove();
						_ARS_ = true;
					}
					else
					{
					s.CurrentName = "T";
					if( *(uint*)&s.nObj[s.nOffset] == 0x003D0054u )	//  T=
					{
						s.nOffset += 2;
						if( _ART_ ) { throw new XmlScanException( Error.Attribute_defined_twice, "T", s.sXml ); }
						o.m_T = s.GetAttribValueAndMove();
						_ART_ = true;
					}
					else
					{
					s.CurrentName = "UUID";
					// The single-character test rejects most input before the 64-bit read. The
					// rest ORs the difference of four characters with the difference of the fifth,
					// so the result is zero only when all five match.
					if( s.nObj[s.nOffset] == 'U' && ( *(long*)&s.nObj[s.nOffset] - 0x0044004900550055L | (long)(uint)( s.nObj[s.nOffset+4] - '=' ) ) == 0 )	//  UUID=
					{
						s.nOffset += 5;
						if( _ARUUID_ ) { throw new XmlScanException( Error.Attribute_defined_twice, "UUID", s.sXml ); }
						o.m_UUID = s.GetAttribValueAndMove();
						_ARUUID_ = true;
					}
					else
					{
						// Only '>' or '/>' ends the loop. Any other unmatched text is treated as
						// an attribute and skipped.
						if( s.nObj[s.nOffset] == '>' || ( s.nObj[s.nOffset] == '/' && s.nObj[s.nOffset+1] == '>' ) )	//  > or />
						{ break; }
						// If input ends without '>' or '/>', this skip is what must stop the loop,
						// since nothing else in the loop does.
						s.SkipUnknownAttrib();
					}
					}
					}
			}
			// Clears the attribute name set for each test above, so it cannot leak into later
			// diagnostics.
			s.CurrentName = null;

			bScanEndTag = true;
			// '>' means children follow and is consumed here. Otherwise ProcessEmptyObjEnd
			// decides, and its result becomes bScanEndTag.
			if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
			else { bScanEndTag = s.ProcessEmptyObjEnd(); }
			// Child elements are scanned only when the element is open. An empty element returns
			// an object with only attributes set.
			if( bScanEndTag )
			{
				{	//  <SHORT-NAME
					s.SkipWhiteSpaces();
					// Each child block pushes its element name onto the scanner's name stack and
					// pops it at the end. The push and pop must stay paired for the nesting depth
					// to remain correct.
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "SHORT-NAME";
					// The reserve is one more than the characters compared. Here "<SHORT-NAME"
					// spans 11 characters, so 12 are reserved, and the offset advances by 11 once
					// Seek(11) also succeeds.
					s.Reserve( 12 );
					// The comparisons split the name into 4-character longs, 2-character uints and
					// single characters so that together they cover it exactly. The OR of all
					// differences is zero only on a full match.
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'S' &&
						( *(long*)&s.nObj[s.nOffset+1] - 0x0052004F00480053L | *(long*)&s.nObj[s.nOffset+5] - 0x0041004E002D0054L |
						  (long)( *(uint*)&s.nObj[s.nOffset+9] - 0x0045004Du ) ) == 0 && s.Seek( 11 ) )
					{
						s.nOffset += 11;
						bool _ER;
						o.m_SHORT_NAME = IDENTIFIER._FromXml_IDENTIFIER( s, out _ER );
						// _ER true means the child parser saw an open element, so this method must
						// consume the matching end tag. When it is false, the child closed itself
						// and no end tag is read.
						if( _ER == true )
						{
							s.Reserve( 13 );
							// The end tag "</SHORT-NAME" is 12 characters, so 13 are reserved. A
							// mismatch goes to ParserPanic with the expected name.
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x0052004F00480053L |
								  *(long*)&s.nObj[s.nOffset+6] - 0x0041004E002D0054L | (long)( *(uint*)&s.nObj[s.nOffset+10] - 0x0045004Du ) ) != 0 )	//  </SHORT-NAME
							{
								s.ParserPanic( "SHORT-NAME" );
							}
							// Moves past the end-tag name. A '>' right after it is consumed
							// directly, and anything else is handed to SkipToTagEnd.
							s.nOffset += 12;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					else
					{
						// SHORT-NAME is the only child whose absence raises an exception. Every
						// later block simply leaves its field null when its tag does not match.
						throw new XmlScanException( Error.MsgUnknown, "SHORT-NAME", s.sXml );
					}
					s.nStackIdx--;
				}
				{	//  <SHORT-NAME-FRAGMENTS
					s.SkipWhiteSpaces();
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "SHORT-NAME-FRAGMENTS";
					s.Reserve( 22 );
					// Optional children follow the same pattern as SHORT-NAME with their own name
					// lengths. A tag that appears outside its slot is not matched by a later block
					// and is left unconsumed by this method.
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'S' &&
						( *(long*)&s.nObj[s.nOffset+1] - 0x0052004F00480053L | *(long*)&s.nObj[s.nOffset+5] - 0x0041004E002D0054L |
						  *(long*)&s.nObj[s.nOffset+9] - 0x0046002D0045004DL | *(long*)&s.nObj[s.nOffset+13] - 0x004D004700410052L |
						  *(long*)&s.nObj[s.nOffset+17] - 0x00530054004E0045L ) == 0 && s.Seek( 21 ) )
					{
						s.nOffset += 21;
						bool _ER;
						o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS._FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS( s, out _ER );
						if( _ER == true )
						{
							s.Reserve( 23 );
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x0052004F00480053L |
								  *(long*)&s.nObj[s.nOffset+6] - 0x0041004E002D0054L | *(long*)&s.nObj[s.nOffset+10] - 0x0046002D0045004DL |
								  *(long*)&s.nObj[s.nOffset+14] - 0x004D004700410052L | *(long*)&s.nObj[s.nOffset+18] - 0x00530054004E0045L ) != 0 )	//  </SHORT-NAME-FRAGMENTS
							{
								s.ParserPanic( "SHORT-NAME-FRAGMENTS" );
							}
							s.nOffset += 22;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					s.nStackIdx--;
				}
				{	//  <LONG-NAME
					s.SkipWhiteSpaces();
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "LONG-NAME";
					s.Reserve( 11 );
					// The 10-character name ends with a single-character compare after two
					// 4-character reads.
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'L' &&
						( *(long*)&s.nObj[s.nOffset+1] - 0x0047004E004F004CL | *(long*)&s.nObj[s.nOffset+5] - 0x004D0041004E002DL |
						  (long)(uint)( s.nObj[s.nOffset+9] - 'E' ) ) == 0 && s.Seek( 10 ) )
					{
						s.nOffset += 10;
						bool _ER;
						o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml_MULTILANGUAGE_LONG_NAME( s, out _ER );
						if( _ER == true )
						{
							s.Reserve( 12 );
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x0047004E004F004CL |
								  *(long*)&s.nObj[s.nOffset+6] - 0x004D0041004E002DL | (long)(uint)( s.nObj[s.nOffset+10] - 'E' ) ) != 0 )	//  </LONG-NAME
							{
								s.ParserPanic( "LONG-NAME" );
							}
							s.nOffset += 11;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					s.nStackIdx--;
				}
				{	//  <DESC
					s.SkipWhiteSpaces();
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "DESC";
					s.Reserve( 6 );
					// The 4-character name fits in one 64-bit comparison after the leading '<'.
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'D' &&
						*(long*)&s.nObj[s.nOffset+1] - 0x0043005300450044L == 0 && s.Seek( 5 ) )
					{
						s.nOffset += 5;
						bool _ER;
						o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH( s, out _ER );
						if( _ER == true )
						{
							s.Reserve( 7 );
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x0043005300450044L ) != 0 )	//  </DESC
							{
								s.ParserPanic( "DESC" );
							}
							s.nOffset += 6;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					s.nStackIdx--;
				}
				{	//  <CATEGORY
					s.SkipWhiteSpaces();
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "CATEGORY";
					s.Reserve( 10 );
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'C' &&
						( *(long*)&s.nObj[s.nOffset+1] - 0x0045005400410043L | *(long*)&s.nObj[s.nOffset+5] - 0x00590052004F0047L ) == 0 && s.Seek( 9 ) )
					{
						s.nOffset += 9;
						bool _ER;
						o.m_CATEGORY = CATEGORY_STRING._FromXml_CATEGORY_STRING( s, out _ER );
						if( _ER == true )
						{
							s.Reserve( 11 );
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x0045005400410043L |
								  *(long*)&s.nObj[s.nOffset+6] - 0x00590052004F0047L ) != 0 )	//  </CATEGORY
							{
								s.ParserPanic( "CATEGORY" );
							}
							s.nOffset += 10;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					s.nStackIdx--;
				}
				{	//  <ADMIN-DATA
					s.SkipWhiteSpaces();
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "ADMIN-DATA";
					s.Reserve( 12 );
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'A' &&
						( *(long*)&s.nObj[s.nOffset+1] - 0x0049004D00440041L | *(long*)&s.nObj[s.nOffset+5] - 0x00410044002D004EL |
						  (long)( *(uint*)&s.nObj[s.nOffset+9] - 0x00410054u ) ) == 0 && s.Seek( 11 ) )
					{
						s.nOffset += 11;
						bool _ER;
						o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml_ADMIN_DATA( s, out _ER );
						if( _ER == true )
						{
							s.Reserve( 13 );
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x0049004D00440041L |
								  *(long*)&s.nObj[s.nOffset+6] - 0x00410044002D004EL | (long)( *(uint*)&s.nObj[s.nOffset+10] - 0x00410054u ) ) != 0 )	//  </ADMIN-DATA
							{
								s.ParserPanic( "ADMIN-DATA" );
							}
							s.nOffset += 12;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					s.nStackIdx--;
				}
				{	//  <INTRODUCTION
					s.SkipWhiteSpaces();
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "INTRODUCTION";
					s.Reserve( 14 );
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'I' &&
						( *(long*)&s.nObj[s.nOffset+1] - 0x00520054004E0049L | *(long*)&s.nObj[s.nOffset+5] - 0x004300550044004FL |
						  *(long*)&s.nObj[s.nOffset+9] - 0x004E004F00490054L ) == 0 && s.Seek( 13 ) )
					{
						s.nOffset += 13;
						bool _ER;
						o.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml_DOCUMENTATION_BLOCK( s, out _ER );
						if( _ER == true )
						{
							s.Reserve( 15 );
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x00520054004E0049L |
								  *(long*)&s.nObj[s.nOffset+6] - 0x004300550044004FL | *(long*)&s.nObj[s.nOffset+10] - 0x004E004F00490054L ) != 0 )	//  </INTRODUCTION
							{
								s.ParserPanic( "INTRODUCTION" );
							}
							s.nOffset += 14;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					s.nStackIdx--;
				}
				{	//  <ANNOTATIONS
					s.SkipWhiteSpaces();
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "ANNOTATIONS";
					s.Reserve( 13 );
					// ANNOTATIONS and ADMIN-DATA both start with the same letter, but the
					// preceding ADMIN-DATA block has already either consumed its tag or declined
					// it. Reaching this block therefore needs no extra ordering check.
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'A' &&
						( *(long*)&s.nObj[s.nOffset+1] - 0x004F004E004E0041L | *(long*)&s.nObj[s.nOffset+5] - 0x0049005400410054L |
						  (long)( *(uint*)&s.nObj[s.nOffset+9] - 0x004E004Fu ) | (long)(uint)( s.nObj[s.nOffset+11] - 'S' ) ) == 0 && s.Seek( 12 ) )
					{
						s.nOffset += 12;
						bool _ER;
						o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml_ANNOTATIONS( s, out _ER );
						if( _ER == true )
						{
							s.Reserve( 14 );
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x004F004E004E0041L |
								  *(long*)&s.nObj[s.nOffset+6] - 0x0049005400410054L | (long)( *(uint*)&s.nObj[s.nOffset+10] - 0x004E004Fu ) |
								  (long)(uint)( s.nObj[s.nOffset+12] - 'S' ) ) != 0 )	//  </ANNOTATIONS
							{
								s.ParserPanic( "ANNOTATIONS" );
							}
							s.nOffset += 13;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					s.nStackIdx--;
				}
				{	//  <VARIATION-POINT
					s.SkipWhiteSpaces();
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "VARIATION-POINT";
					s.Reserve( 17 );
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'V' &&
						( *(long*)&s.nObj[s.nOffset+1] - 0x0049005200410056L | *(long*)&s.nObj[s.nOffset+5] - 0x004F004900540041L |
						  *(long*)&s.nObj[s.nOffset+9] - 0x004F0050002D004EL | (long)( *(uint*)&s.nObj[s.nOffset+13] - 0x004E0049u ) |
						  (long)(uint)( s.nObj[s.nOffset+15] - 'T' ) ) == 0 && s.Seek( 16 ) )
					{
						s.nOffset += 16;
						bool _ER;
						o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml_VARIATION_POINT( s, out _ER );
						if( _ER == true )
						{
							s.Reserve( 18 );
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x0049005200410056L |
								  *(long*)&s.nObj[s.nOffset+6] - 0x004F004900540041L | *(long*)&s.nObj[s.nOffset+10] - 0x004F0050002D004EL |
								  (long)( *(uint*)&s.nObj[s.nOffset+14] - 0x004E0049u ) | (long)(uint)( s.nObj[s.nOffset+16] - 'T' ) ) != 0 )	//  </VARIATION-POINT
							{
								s.ParserPanic( "VARIATION-POINT" );
							}
							s.nOffset += 17;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					s.nStackIdx--;
				}
				{	//  <TROUBLE-CODE-OBD-REF
					s.SkipWhiteSpaces();
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "TROUBLE-CODE-OBD-REF";
					s.Reserve( 22 );
					// The two reference tags have equal length and differ only in their middle
					// characters, so their reserve, seek and advance counts are the same.
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'T' &&
						( *(long*)&s.nObj[s.nOffset+1] - 0x0055004F00520054L | *(long*)&s.nObj[s.nOffset+5] - 0x002D0045004C0042L |
						  *(long*)&s.nObj[s.nOffset+9] - 0x00450044004F0043L | *(long*)&s.nObj[s.nOffset+13] - 0x00440042004F002DL |
						  *(long*)&s.nObj[s.nOffset+17] - 0x004600450052002DL ) == 0 && s.Seek( 21 ) )
					{
						s.nOffset += 21;
						bool _ER;
						o.m_TROUBLE_CODE_OBD_REF = DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF._FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF( s, out _ER );
						if( _ER == true )
						{
							s.Reserve( 23 );
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x0055004F00520054L |
								  *(long*)&s.nObj[s.nOffset+6] - 0x002D0045004C0042L | *(long*)&s.nObj[s.nOffset+10] - 0x00450044004F0043L |
								  *(long*)&s.nObj[s.nOffset+14] - 0x00440042004F002DL | *(long*)&s.nObj[s.nOffset+18] - 0x004600450052002DL ) != 0 )	//  </TROUBLE-CODE-OBD-REF
							{
								s.ParserPanic( "TROUBLE-CODE-OBD-REF" );
							}
							s.nOffset += 22;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					s.nStackIdx--;
				}
				{	//  <TROUBLE-CODE-UDS-REF
					s.SkipWhiteSpaces();
					s.nStackIdx++; s.aStackNames[s.nStackIdx] = "TROUBLE-CODE-UDS-REF";
					s.Reserve( 22 );
					// Because this is the last child slot, any element still ahead after it is
					// left for the caller, which learns through bScanEndTag that an end tag
					// remains.
					if( s.nObj[s.nOffset] == '<' && s.nObj[s.nOffset+1] == 'T' &&
						( *(long*)&s.nObj[s.nOffset+1] - 0x0055004F00520054L | *(long*)&s.nObj[s.nOffset+5] - 0x002D0045004C0042L |
						  *(long*)&s.nObj[s.nOffset+9] - 0x00450044004F0043L | *(long*)&s.nObj[s.nOffset+13] - 0x005300440055002DL |
						  *(long*)&s.nObj[s.nOffset+17] - 0x004600450052002DL ) == 0 && s.Seek( 21 ) )
					{
						s.nOffset += 21;
						bool _ER;
						o.m_TROUBLE_CODE_UDS_REF = DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF._FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF( s, out _ER );
						if( _ER == true )
						{
							s.Reserve( 23 );
							if( ( (long)( *(uint*)&s.nObj[s.nOffset] - 0x002F003Cu ) | *(long*)&s.nObj[s.nOffset+2] - 0x0055004F00520054L |
								  *(long*)&s.nObj[s.nOffset+6] - 0x002D0045004C0042L | *(long*)&s.nObj[s.nOffset+10] - 0x00450044004F0043L |
								  *(long*)&s.nObj[s.nOffset+14] - 0x005300440055002DL | *(long*)&s.nObj[s.nOffset+18] - 0x004600450052002DL ) != 0 )	//  </TROUBLE-CODE-UDS-REF
							{
								s.ParserPanic( "TROUBLE-CODE-UDS-REF" );
							}
							s.nOffset += 22;
							if( s.nObj[s.nOffset] == '>' ) { ++s.nOffset; }
							else { s.SkipToTagEnd(); }
						}
					}
					s.nStackIdx--;
				}
				// Whitespace before the parent's end tag is skipped so the caller finds '</' at
				// the current offset.
				s.SkipWhiteSpaces();
			} // scan empty obj end
			else
			{
				// After an empty element, trailing whitespace is skipped so the caller resumes at
				// the next markup.
				s.SkipWhiteSpaces();
			}
			// The object is returned with whatever members were found. Absent optional children
			// stay null, and their members are not filled with defaults.
			return o;
		}
	}
}
