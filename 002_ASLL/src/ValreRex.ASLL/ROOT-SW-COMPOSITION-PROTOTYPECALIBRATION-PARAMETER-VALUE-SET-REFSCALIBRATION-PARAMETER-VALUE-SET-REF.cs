/*
 * Writes and reads one reference element: a required DEST attribute holding an enum value,
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and optional text content.
 * ToXml delegates to WriteXmlBody, which emits the start tag with its attributes, then the text,
 * then the end tag. FromXml wraps a string in a scanner and hands it to ParseXml. ParseXml fills a
 * new instance attribute by attribute until the start tag closes, then reads any text.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft.Win32;
using ValreRex.Xml.Helper;
using IntPtr = System.IntPtr;
using Int16 = System.Int16;
using UInt16 = System.UInt16;
using Int32 = System.Int32;
using UInt32 = System.UInt32;
using Int64 = System.Int64;
using UInt64 = System.UInt64;
using Single = System.Single;
using Double = System.Double;
using String = System.String;
using Boolean = System.Boolean;
using Thread = System.Threading.Thread;
using DateTime = System.DateTime;
using Object = System.Object;
using Exception = System.Exception;
using Array = System.Array;

namespace ValreRex.ASLL { 
	public partial class ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF : ARRefBase {

		/// <summary>
		/// Required when parsing: ParseXml throws if no DEST attribute was seen. The value is the
		/// index that Find returns from the enum's string table.
		/// </summary>
		protected CALIBRATION_PARAMETER_VALUE_SET__SUBTYPES_ENUM m_DEST;
		public CALIBRATION_PARAMETER_VALUE_SET__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// Element text. It stays null when the parsed element has no content part, and then
		/// nothing is written between the tags.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }
		/// <summary>
		/// A CRLF follows the element, so each element written this way ends its own line.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
			AppGuard.LiveRoutine();
			WriteXmlBody( sbXml, sTag, sType );
			sbXml.Write( '\r', '\n' );
			}

		internal void WriteXmlBody( XmlStreamWriter sbXml, string sTag, string sType ) {
			// Estimates the characters to reserve: fixed counts for the tag and attribute syntax,
			// eight per character of each present attribute, plus slack. For example, a
			// 35-character tag with every optional attribute null gives
			// 5+35+8+31+5+5+8+19+9+100+12 = 237.
			int iChar =  5+sTag.Length + 8+31 + 5+ (m_S != null ? m_S.Length*8 : 0) + 5+ (m_T != null ? m_T.Length*8 : 0) + 8+ (m_BASE != null ? m_BASE.Length*8 : 0) + 19+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9+ (m_INDEX != null ? m_INDEX.Length*8 : 0)+ 100 + 12;
			sbXml.Prepare((uint)iChar);
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this class's name.
			if ( sType != "ROOT-SW-COMPOSITION-PROTOTYPECALIBRATION-PARAMETER-VALUE-SET-REFSCALIBRATION-PARAMETER-VALUE-SET-REF" ) {
				sbXml.Write( " xsi:type=\"ROOT-SW-COMPOSITION-PROTOTYPECALIBRATION-PARAMETER-VALUE-SET-REFSCALIBRATION-PARAMETER-VALUE-SET-REF\"" );
				}
			sbXml.Write( " DEST=\"" );
			// Only enum values below 1 have their text looked up in EnumStrings; for any other
			// value, DEST is written with an empty value.
			if ( (int)m_DEST < 1 ) {
				sbXml.WriteRaw( ROOT_SW_ASLL_ENUMS.CALIBRATION_PARAMETER_VALUE_SET__SUBTYPES_ENUM.EnumStrings[(int)m_DEST] );
				}
			sbXml.Write( '"' );
			// Each optional attribute is omitted entirely when its field is null, so null and
			// absent round-trip the same way.
			if ( m_S != null ) {
				sbXml.Write( " S=\"" );
				sbXml.WriteAttribute( m_S );
				sbXml.Write( '"' );
				}
			if ( m_T != null ) {
				sbXml.Write( " T=\"" );
				sbXml.WriteAttribute( m_T );
				sbXml.Write( '"' );
				}
			if ( m_BASE != null ) {
				sbXml.Write( " BASE=\"" );
				sbXml.WriteAttribute( m_BASE );
				sbXml.Write( '"' );
				}
			if ( m_BLUEPRINT_VALUE != null ) {
				sbXml.Write( " BLUEPRINT-VALUE=\"" );
				sbXml.WriteAttribute( m_BLUEPRINT_VALUE );
				sbXml.Write( '"' );
				}
			if ( m_INDEX != null ) {
				sbXml.Write( " INDEX=\"" );
				sbXml.WriteAttribute( m_INDEX );
				sbXml.Write( '"' );
				}
			sbXml.Write( '>' );
			// The closing tag is written even when Value is null, so the element always has a
			// separate end tag.
			if ( m_Value != null )
				sbXml.WriteAttribute( m_Value );
			sbXml.WriteEndTag( sTag );
			}


		/// <summary>
		/// The scanner is disposed when parsing returns or throws. The end-tag flag from ParseXml
		/// is not used here.
		/// </summary>
		public static ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF FromXml( string sXml ) {
			AppGuard.LiveRoutine();
			using ( XmlScan s = new XmlScan( sXml, "CALIBRATION-PARAMETER-VALUE-SET-REF", false ) ) {
				return ParseXml( s, out bool bScanEndTag );
				}
			}

		/// <summary>
		/// Each known attribute may appear at most once; a repeat throws DuplicateTag. Unknown
		/// attributes are skipped. Attributes can appear in any order because every loop pass tests
		/// all names again.
		/// </summary>
		internal unsafe static ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF ParseXml( XmlScan s, out bool bScanEndTag ) {
			ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF a = new ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF();
			bool fDEST = false;
			bool fS = false;
			bool fT = false;
			bool fBASE = false;
			bool fBLUEPRINT_VALUE = false;
			bool fINDEX = false;
			while ( true ) {
				s.SkipWhitespace();
				// Reserves enough look-ahead for the widest test below, which reads four 8-byte
				// blocks, that is 16 UTF-16 characters.
				s.Prepare(16);
				// _tag holds the name currently being tested and is cleared to null once the
				// attribute loop ends.
				s._tag = "DEST";
				// A single-character check rejects most mismatches cheaply. The XOR of each wide
				// read with a packed constant is OR'ed together, and the result is zero only when
				// every compared character matches. The cursor then steps past the matched
				// characters.
				if ( s.pChars[ s.iChar + 1 ] == 'E' && ((*(ulong*)( s.pChars + s.iChar )^0x0054005300450044UL) | (uint) (s.pChars[ s.iChar + 4 ]^'=')) == 0UL ) {
					s.iChar += 5;
					if ( fDEST )
						throw new XmlScanException( Error.XmlParsing_DuplicateTag, "DEST", s._sXml );
					// The DEST value is matched against the enum's string table, and the returned
					// position is cast to the enum.
					a.m_DEST = (CALIBRATION_PARAMETER_VALUE_SET__SUBTYPES_ENUM)s.Find(ROOT_SW_ASLL_ENUMS.CALIBRATION_PARAMETER_VALUE_SET__SUBTYPES_ENUM.EnumStrings);
					fDEST = true;
					continue;
					}
				s._tag = "S";
				// One 4-byte read compares two characters at once against a packed constant, and
				// the cursor advances past both.
				if ( *(uint*)( s.pChars + s.iChar ) == 3997779 ) {
					s.iChar += 2;
					if ( fS )
						throw new XmlScanException( Error.XmlParsing_DuplicateTag, "S", s._sXml );
					a.m_S = s.ReadAttributeValue();
					fS = true;
					continue;
					}
				s._tag = "T";
				if ( *(uint*)( s.pChars + s.iChar ) == 3997780 ) {
					s.iChar += 2;
					if ( fT )
						throw new XmlScanException( Error.XmlParsing_DuplicateTag, "T", s._sXml );
					a.m_T = s.ReadAttributeValue();
					fT = true;
					continue;
					}
				s._tag = "BASE";
				if ( s.pChars[ s.iChar + 1 ] == 'A' && ((*(ulong*)( s.pChars + s.iChar )^0x0045005300410042UL) | (uint) (s.pChars[ s.iChar + 4 ]^'=')) == 0UL ) {
					s.iChar += 5;
					if ( fBASE )
						throw new XmlScanException( Error.XmlParsing_DuplicateTag, "BASE", s._sXml );
					a.m_BASE = s.ReadAttributeValue();
					fBASE = true;
					continue;
					}
				s._tag = "BLUEPRINT-VALUE";
				if ( s.pChars[ s.iChar + 1 ] == 'L' && ((*(ulong*)( s.pChars + s.iChar )^0x00450055004C0042UL) | (*(ulong*)( s.pChars + s.iChar + 4 )^0x004E004900520050UL) | (*(ulong*)( s.pChars + s.iChar + 8 )^0x00410056002D0054UL) | (*(ulong*)( s.pChars + s.iChar + 12 )^0x003D00450055004CUL)) == 0UL ) {
					s.iChar += 16;
					if ( fBLUEPRINT_VALUE )
						throw new XmlScanException( Error.XmlParsing_DuplicateTag, "BLUEPRINT-VALUE", s._sXml );
					a.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					fBLUEPRINT_VALUE = true;
					continue;
					}
				s._tag = "INDEX";
				if ( s.pChars[ s.iChar + 1 ] == 'N' && ((*(ulong*)( s.pChars + s.iChar )^0x00450044004E0049UL) | (*(uint*)( s.pChars + s.iChar + 4 )^0x003D0058u)) == 0UL ) {
					s.iChar += 6;
					if ( fINDEX )
						throw new XmlScanException( Error.XmlParsing_DuplicateTag, "INDEX", s._sXml );
					a.m_INDEX = s.ReadAttributeValue();
					fINDEX = true;
					continue;
					}
				// Because && binds tighter than ||, this stops on '>' alone or on the pair '/>'.
				if ( s.pChars[ s.iChar ] == '>' || s.pChars[ s.iChar ] == '/' && s.pChars[ s.iChar + 1 ] == '>' )
					break;
				// Any other attribute is passed over without being stored, and the loop continues.
				s.SkipAttribute();
				}
			s._tag = null;
			// The error for a missing DEST names this element type, not the attribute.
			if ( !fDEST )
				throw new XmlScanException( Error.XmlParsing_MissingRequiredTag, "ROOT-SW-COMPOSITION-PROTOTYPECALIBRATION-PARAMETER-VALUE-SET-REFSCALIBRATION-PARAMETER-VALUE-SET-REF", s._sXml );
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise CloseAttributeList consumes the rest of
			// the tag, and its result decides whether any text is read.
			if ( s.pChars[ s.iChar ] == '>' ) {
				s.iChar++;
				}
			else {
				bScanEndTag = s.CloseAttributeList();
				}
			if ( bScanEndTag ) {
				// The text comes in two pieces, which are joined. Trailing whitespace is then
				// skipped in both branches, so the cursor is in the same kind of place for the
				// caller.
				string r2 = s.ReadText();
				a.m_Value = String.Concat(r2,s.ReadTextRest());
				s.SkipWhitespace();
				}
			else {
				s.SkipWhitespace();
				}
			return a; }
		}
	}
