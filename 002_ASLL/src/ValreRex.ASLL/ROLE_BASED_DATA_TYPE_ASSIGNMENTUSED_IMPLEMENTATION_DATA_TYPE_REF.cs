/*
 * Converts one role-based reference to an implementation data type between its XML element form
 * and an object holding a DEST enum, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attribute
 * strings, and text content. ToXml and WriteXml write the element into an XmlStreamWriter. They
 * add an xsi:type attribute only when the caller's expected type differs. FromXml wraps a string
 * in a scanner and hands it to ScanXml, which reads attributes in any order, rejects repeats,
 * skips unknown ones and requires DEST before reading the element text. Both public entry points
 * call Runtime.EntryGuard.Enter first.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROLE_BASED_DATA_TYPE_ASSIGNMENTUSED_IMPLEMENTATION_DATA_TYPE_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// package "USED-IMPLEMENTATION-DATA-TYPE-REF" for Role based data type assignment. Issued role shall be one of those specified in the role enumeration.
	/// </summary>
	public class ROLE_BASED_DATA_TYPE_ASSIGNMENTUSED_IMPLEMENTATION_DATA_TYPE_REF : ARRefBase
	{
		/// <summary>
		/// Type of the destination referenced object such as ELEMENT-PROTOTYPE, PORT-PROTOTYPE.
		/// </summary>
		protected IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Textual value of this instance of REF.
		/// </summary>
		protected string m_Value;

		/// <summary>
		/// Type of the destination referenced object such as ELEMENT-PROTOTYPE, PORT-PROTOTYPE.
		/// </summary>
		public IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		/// <summary>
		/// Textual value of this instance of REF.
		/// </summary>
		public string Value { get => m_Value; set => m_Value = value; }

		/// <summary>
		/// Writes the element and then a CRLF line break; WriteXml on its own adds no line break.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			Runtime.EntryGuard.Enter();
			WriteXml( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Estimates the buffer size by counting each present string at eight per character
			// plus its fixed attribute overhead. Example: a 3-character sTag with no optional
			// attributes gives 5+3+8+24+5+5+8+19+9+64+12 = 162.
			int nReserve = 5 + sTag.Length
				+ 8 + 24 /*  xsi:type="ROLE-BASED-DATA-TYPE-ASSIGNMENTUSED-IMPLEMENTATION-DATA-TYPE-REF" */
				+ 5 + ( m_S == null ? 0 : m_S.Length * 8 )
				+ 5 + ( m_T == null ? 0 : m_T.Length * 8 )
				+ 8 + ( m_BASE == null ? 0 : m_BASE.Length * 8 )
				+ 19 + ( m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8 )
				+ 9 + ( m_INDEX == null ? 0 : m_INDEX.Length * 8 )
				+ 64 + 12
				;
			sbXml.Reserve( (uint) nReserve );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// When the caller already expects this exact type, xsi:type is omitted; any other
			// sType, including null, makes it explicit.
			if ( sType != "ROLE-BASED-DATA-TYPE-ASSIGNMENTUSED-IMPLEMENTATION-DATA-TYPE-REF" )
			{
				sbXml.Append( " xsi:type=\"ROLE-BASED-DATA-TYPE-ASSIGNMENTUSED-IMPLEMENTATION-DATA-TYPE-REF\"" );
			}
			// The DEST attribute is always opened and closed here, so the output always carries
			// the attribute that ScanXml requires.
			sbXml.Append( " DEST=\"" );
			if ( m_DEST < (IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM)1 )
			{
				sbXml.AppendRaw( EnumNameTables.ImplementationDataTypeSubtypes[(int) m_DEST]/* DEST */ );
			}
			sbXml.Append( '"' );
			// Optional attributes are written only when non-null and are escaped; an empty string
			// still produces an empty attribute.
			if ( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEscaped( m_S );
				sbXml.Append( '"' );
			}
			if ( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEscaped( m_T );
				sbXml.Append( '"' );
			}
			if ( m_BASE != null )
			{
				sbXml.Append( " BASE=\"" );
				sbXml.AppendEscaped( m_BASE );
				sbXml.Append( '"' );
			}
			if ( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"" );
				sbXml.AppendEscaped( m_BLUEPRINT_VALUE );
				sbXml.Append( '"' );
			}
			if ( m_INDEX != null )
			{
				sbXml.Append( " INDEX=\"" );
				sbXml.AppendEscaped( m_INDEX );
				sbXml.Append( '"' );
			}
			sbXml.Append( '>' );
			// A null Value yields an element with a separate end tag and no text, not a
			// self-closing tag.
			if ( m_Value != null )
			{
				sbXml.AppendEscaped( m_Value );
			}
			sbXml.AppendEndTag( sTag );
		}

		/// <summary>
		/// The scanner's second argument names the expected element, and the end-tag flag returned
		/// by ScanXml is discarded.
		/// </summary>
		public static ROLE_BASED_DATA_TYPE_ASSIGNMENTUSED_IMPLEMENTATION_DATA_TYPE_REF FromXml( string sXml )
		{
			Runtime.EntryGuard.Enter();
			using ( var s = new global::Native.XmlStreamScanner( sXml, "USED-IMPLEMENTATION-DATA-TYPE-REF", false ) )
				return ScanXml( s, out _ );
		}

		/// <param name="a_bScanEndTag">= true: Skip end tag after inner element has been processed</param>
		internal static unsafe ROLE_BASED_DATA_TYPE_ASSIGNMENTUSED_IMPLEMENTATION_DATA_TYPE_REF ScanXml( XmlScan s, out bool a_bScanEndTag )
		{
			var rThis = new ROLE_BASED_DATA_TYPE_ASSIGNMENTUSED_IMPLEMENTATION_DATA_TYPE_REF();
			// One flag per attribute lets a repeated attribute raise RepeatedAttribute instead of
			// overwriting the earlier value.
			bool __seenDEST = false;
			bool __seenS = false;
			bool __seenT = false;
			bool __seenBASE = false;
			bool __seenBLUEPRINT_VALUE = false;
			bool __seenINDEX = false;
			while ( true )
			{
				s.SkipWhitespace();
				// Reserve(16) is called before the multi-character reads below, which look several
				// positions past Pos.
				s.Reserve( 16 );
				s.CurrentAttribute = "DEST";
				// Attribute 'DEST=' (10 bytes)
				if (
					s.Buffer[s.Pos + 1] == 'E' &&
					( ( ( ( *(long*) ( ( s.Buffer + ( s.Pos + 0 ) ) ) - 23644254530502724L ) | ( s.Buffer[s.Pos + 4] - '=' ) ) == 0L )
					) )
				{
					// This branch is reached only when the quick check of the second character and
					// the packed comparison both match; the constants are subtracted and the
					// differences ORed, so any mismatch leaves a nonzero result. Pos then skips
					// the name and '=' so the value is read next.
					s.Pos += 5;
					if ( __seenDEST )
						throw new XmlScanException( Error.RepeatedAttribute, "DEST", s.Location );
					// The enum is parsed through the same name table that WriteXml uses for
					// output.
					rThis.m_DEST = ( IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM ) s.ReadEnumValue( EnumNameTables.ImplementationDataTypeSubtypes );
					__seenDEST = true;
					continue;
				}
				s.CurrentAttribute = "S";
				// Attribute 'S' (4 bytes)
				if ( *(uint*) ( s.Buffer + s.Pos ) == 3997779u )
				{
					// S and T are each matched with one 32-bit comparison covering the name and
					// '=', so Pos advances by two.
					s.Pos += 2;
					if ( __seenS )
						throw new XmlScanException( Error.RepeatedAttribute, "S", s.Location );
					rThis.m_S = s.ReadAttributeValue();
					__seenS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				// Attribute 'T' (4 bytes)
				if ( *(uint*) ( s.Buffer + s.Pos ) == 3997780u )
				{
					s.Pos += 2;
					if ( __seenT )
						throw new XmlScanException( Error.RepeatedAttribute, "T", s.Location );
					rThis.m_T = s.ReadAttributeValue();
					__seenT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				// Attribute 'BASE=' (10 bytes)
				if (
					s.Buffer[s.Pos + 1] == 'A' &&
					( ( ( ( *(long*) ( ( s.Buffer + ( s.Pos + 0 ) ) ) - 19422129879580738L ) | ( s.Buffer[s.Pos + 4] - '=' ) ) == 0L )
					) )
				{
					s.Pos += 5;
					if ( __seenBASE )
						throw new XmlScanException( Error.RepeatedAttribute, "BASE", s.Location );
					rThis.m_BASE = s.ReadAttributeValue();
					__seenBASE = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// Attribute 'BLUEPRINT-VALUE=' (32 bytes)
				if (
					s.Buffer[s.Pos + 1] == 'L' &&
					( ( ( ( *(long*) ( ( s.Buffer + ( s.Pos + 0 ) ) ) - 19422138470236226L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 4 ) ) ) - 21955361721417808L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 8 ) ) ) - 18296242856329300L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 12 ) ) ) - 17170269937664076L ) )
						== 0L )
					) )
				{
					// The sixteen skipped positions are the fifteen characters of BLUEPRINT-VALUE
					// plus '='.
					s.Pos += 16;
					if ( __seenBLUEPRINT_VALUE )
						throw new XmlScanException( Error.RepeatedAttribute, "BLUEPRINT-VALUE", s.Location );
					rThis.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					__seenBLUEPRINT_VALUE = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				// Attribute 'INDEX=' (12 bytes)
				if (
					s.Buffer[s.Pos + 1] == 'N' &&
					( ( ( ( *(long*) ( ( s.Buffer + ( s.Pos + 0 ) ) ) - 19422065455923273L ) | ( *(uint*) ( ( s.Buffer + ( s.Pos + 4 ) ) ) - 3997784u ) )
						== 0L )
					) )
				{
					// The six skipped positions are INDEX plus '='.
					s.Pos += 6;
					if ( __seenINDEX )
						throw new XmlScanException( Error.RepeatedAttribute, "INDEX", s.Location );
					rThis.m_INDEX = s.ReadAttributeValue();
					__seenINDEX = true;
					continue;
				}
				// No more attributes
				if ( s.Buffer[s.Pos] == '>' || ( s.Buffer[s.Pos] == '/' && s.Buffer[s.Pos + 1] == '>' ) )
					break;
				// Undefined attribute encountered.
				s.SkipUnknownAttribute();
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute, and its absence is reported with the element's
			// type name.
			if ( !__seenDEST )
				// Missing required attribute: DEST
				throw new XmlScanException( Error.MissingRequiredAttribute, "ROLE-BASED-DATA-TYPE-ASSIGNMENTUSED-IMPLEMENTATION-DATA-TYPE-REF", s.Location );
			a_bScanEndTag = true;
			// A plain '>' keeps a_bScanEndTag true; otherwise ScanTagClose's result decides
			// whether text is read.
			if ( s.Buffer[s.Pos] == '>' ) // Common case
				s.Pos++;
			else
				a_bScanEndTag = s.ScanTagClose();
			if ( a_bScanEndTag )
			{
				// In this case we have no sub elements
				string sNode1 = s.ReadText();
				// The text is read in two parts and concatenated; when no text is read, Value
				// stays null.
				rThis.m_Value = sNode1 + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				// Must be END tag with no PCDATA
				s.SkipWhitespace();
			}
			return rThis;
		}
	} // de
} // Namespace
