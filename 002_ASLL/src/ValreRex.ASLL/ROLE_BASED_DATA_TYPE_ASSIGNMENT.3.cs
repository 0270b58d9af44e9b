/*
 * Serializes a role-based data type assignment to XML and parses it back with a pointer-based
 * stream scanner. Writing runs ToXml → WriteXml, which emits the S and T attributes when set and
 * then each non-null child through that child's own ToXml. Reading runs FromXml → ScanXml, which
 * consumes the attributes, then looks for ROLE, USED-IMPLEMENTATION-DATA-TYPE-REF and
 * VARIATION-POINT in that fixed order and hands each one to the child type's ScanXml on the same
 * scanner. Both directions use the three fields below plus m_S and m_T.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROLE_BASED_DATA_TYPE_ASSIGNMENT_3;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Role based data type assignment.
	/// </summary>
	public partial class ROLE_BASED_DATA_TYPE_ASSIGNMENT : ARObjectBase
	{
		protected IDENTIFIER m_ROLE;
		protected ROLE_BASED_DATA_TYPE_ASSIGNMENTUSED_IMPLEMENTATION_DATA_TYPE_REF m_USED_IMPLEMENTATION_DATA_TYPE_REF;
		protected VARIATION_POINT m_VARIATION_POINT;

		public IDENTIFIER ROLE { get => m_ROLE; set => m_ROLE = value; }
		public ROLE_BASED_DATA_TYPE_ASSIGNMENTUSED_IMPLEMENTATION_DATA_TYPE_REF USED_IMPLEMENTATION_DATA_TYPE_REF { get => m_USED_IMPLEMENTATION_DATA_TYPE_REF; set => m_USED_IMPLEMENTATION_DATA_TYPE_REF = value; }
		public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

		/// <summary>
		/// Public entry for writing: after WriteXml produces the element, it appends a CRLF.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			Runtime.EntryGuard.Enter();
			WriteXml( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// This is only a capacity hint for the writer. For example, tag "ROLE" with S and T
			// both null gives 5+4+5+5+31+12 = 62, and each attribute character adds 8.
			int nReserve = 5 + sTag.Length
				+ 5 + ( m_S == null ? 0 : m_S.Length * 8 )
				+ 5 + ( m_T == null ? 0 : m_T.Length * 8 )
				+ 31 + 12
				;
			sbXml.Reserve( (uint) nReserve );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// The xsi:type attribute is written only when the type name the caller expects differs
			// from this class's own.
			if ( sType != "ROLE-BASED-DATA-TYPE-ASSIGNMENT" )
			{
				sbXml.Append( " xsi:type=\"ROLE-BASED-DATA-TYPE-ASSIGNMENT\"" );
			}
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
			sbXml.Append( '>', '\r', '\n' );
			// Children are written in the same order that ScanXml looks for them. A null field
			// produces no element.
			if ( m_ROLE != null )
			{
				m_ROLE.ToXml( sbXml, "ROLE", "IDENTIFIER" );
			}
			if ( m_USED_IMPLEMENTATION_DATA_TYPE_REF != null )
			{
				m_USED_IMPLEMENTATION_DATA_TYPE_REF.ToXml( sbXml, "USED-IMPLEMENTATION-DATA-TYPE-REF", "ROLE-BASED-DATA-TYPE-ASSIGNMENTUSED-IMPLEMENTATION-DATA-TYPE-REF" );
			}
			if ( m_VARIATION_POINT != null )
			{
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			}
			sbXml.AppendEndTag( sTag );
		}

		public static ROLE_BASED_DATA_TYPE_ASSIGNMENT FromXml( string sXml )
		{
			Runtime.EntryGuard.Enter();
			// The scanner is disposed once scanning ends. The end-tag flag is not needed at top
			// level, so it is discarded.
			using ( var s = new global::Native.XmlStreamScanner( sXml, "ROLE-BASED-DATA-TYPE-ASSIGNMENT", false ) )
				return ScanXml( s, out _ );
		}

		/// <param name="a_bScanEndTag">= true: Skip end tag after inner element has been processed</param>
		internal static unsafe ROLE_BASED_DATA_TYPE_ASSIGNMENT ScanXml( XmlScan s, out bool a_bScanEndTag )
		{
			// Expects the scanner to sit just past the element name, as the child calls below
			// leave it. On return, a_bScanEndTag is false if the element closed without content,
			// and then the caller must not look for an end tag.
			var rThis = new ROLE_BASED_DATA_TYPE_ASSIGNMENT();
			// These flags make a second S or T attribute throw RepeatedAttribute instead of
			// overwriting the first value.
			bool __seenS = false;
			bool __seenT = false;
			while ( true )
			{
				s.SkipWhitespace();
				// Reserve loads enough input so that four bytes can be read at Pos as one uint.
				// That single compare matches the attribute name and what follows it in one step.
				s.Reserve( 2 );
				s.CurrentAttribute = "S";
				// Attribute 'S' (4 bytes)
				if ( *(uint*) ( s.Buffer + s.Pos ) == 3997779u )
				{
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
				// No more attributes
				if ( s.Buffer[s.Pos] == '>' || ( s.Buffer[s.Pos] == '/' && s.Buffer[s.Pos + 1] == '>' ) )
					break;
				// Undefined attribute encountered.
				s.SkipUnknownAttribute();
			}
			// Attributes end at '>' or '/>'. Any attribute other than S or T has already been
			// skipped without error.
			s.CurrentAttribute = null;
			a_bScanEndTag = true;
			// With a plain '>', content follows and the end tag must be scanned. Otherwise
			// ScanTagClose decides whether an end tag is still expected.
			if ( s.Buffer[s.Pos] == '>' ) // Common case
				s.Pos++;
			else
				a_bScanEndTag = s.ScanTagClose();
			if ( a_bScanEndTag )
			{
				s.SkipWhitespace();
				// While a child is being scanned, TagStack holds its expected name one level
				// deeper. Depth is restored afterwards whether or not the child was found.
				s.Depth++;
				s.TagStack[s.Depth] = "ROLE";
				s.Reserve( 6 );
				// The start tag matches only if the 8-byte read equals the name constant and
				// IsTagEndAt confirms the name ends there. This stops a longer tag with the same
				// prefix from matching. A non-matching tag is left unconsumed.
				if ( s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 1] == 'R' &&
					*(long*) ( ( s.Buffer + ( s.Pos + 1 ) ) )
					== ( 19422099815727186L/* ROLE */ ) && s.IsTagEndAt( 5/* <ROLE> */ ) /* Optimization */ )
				{
					// This skips '<' and the name, so the child's ScanXml starts at its own
					// attributes or '>'.
					s.Pos += 5;
					bool bScanEndTag;
					rThis.m_ROLE = IDENTIFIER.ScanXml( s, out bScanEndTag );
					if ( bScanEndTag )
					{
						s.Reserve( 7 );
						// The differences of all chunks are OR-ed together, so the result is zero
						// only if every chunk matches. After the first uint, the constants are the
						// start-tag ones shifted by one position.
						if ( (long) ( ( *(uint*) ( ( s.Buffer + ( s.Pos + 0 ) ) )
							- 3080252u ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 2 ) ) )
								- 19422099815727186L ) ) != 0L )
						{
							// Wrong end tag: %1, expected %2
							s.ReportWrongEndTag( "ROLE" );
						}
						s.Pos += 6;
						// A '>' right after the name is consumed directly. Anything else, such as
						// whitespace, is skipped by SkipToTagEnd.
						if ( s.Buffer[s.Pos] == '>' ) // Common case
							s.Pos++;
						else
							s.SkipToTagEnd();
					}
				}
				// Each child is tried once, in order. A child that appears after a later sibling
				// has already been read is not consumed here.
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "USED-IMPLEMENTATION-DATA-TYPE-REF";
				s.Reserve( 35 );
				// The long name is checked as several 8-byte chunks at successive offsets plus one
				// final character, all OR-ed into a single zero test.
				if ( s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 1] == 'U' &&
					( ( ( *(long*) ( ( s.Buffer + ( s.Pos + 1 ) ) )
							- 19140594774507605L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 5 ) ) ) - 22518328854118445L )
						| ( *(long*) ( ( s.Buffer + ( s.Pos + 9 ) ) ) - 19422104110039116L ) | ( *(long*) ( ( s.Buffer +
							( s.Pos + 13 ) ) ) - 23644177222074446L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 17 ) ) ) - 12666708964606025L ) |
							( *(long*) ( ( s.Buffer + ( s.Pos + 21 ) ) ) - 18296234267705412L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 25 ) ) ) - 22518380394446893L ) |
							( *(long*) ( ( s.Buffer + ( s.Pos + 29 ) ) ) - 19422125583302725L )
						| ( s.Buffer[s.Pos + 33] - 'F' ) ) == 0L
					) && s.IsTagEndAt( 34/* <USED-IMPLEMENTATION-DATA-TYPE-REF> */ ) /* Optimization */ )
				{
					s.Pos += 34;
					bool bScanEndTag;
					rThis.m_USED_IMPLEMENTATION_DATA_TYPE_REF = ROLE_BASED_DATA_TYPE_ASSIGNMENTUSED_IMPLEMENTATION_DATA_TYPE_REF.ScanXml( s, out bScanEndTag );
					if ( bScanEndTag )
					{
						s.Reserve( 36 );
						if ( (long) ( ( ( *(uint*) ( ( s.Buffer + ( s.Pos + 0 ) ) )
							- 3080252u ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 2 ) ) ) - 19140594774507605L ) | ( *(long*) ( ( s.Buffer +
							( s.Pos + 6 ) ) ) - 22518328854118445L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 10 ) ) ) - 19422104110039116L ) | ( *(long*) ( ( s.Buffer +
							( s.Pos + 14 ) ) ) - 23644177222074446L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 18 ) ) ) - 12666708964606025L ) |
							( *(long*) ( ( s.Buffer + ( s.Pos + 22 ) ) ) - 18296234267705412L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 26 ) ) ) - 22518380394446893L ) |
							( *(long*) ( ( s.Buffer + ( s.Pos + 30 ) ) ) - 19422125583302725L ) | ( s.Buffer[s.Pos + 34] - 'F' ) ) ) != 0L )
						{
							// Wrong end tag: %1, expected %2
							s.ReportWrongEndTag( "USED-IMPLEMENTATION-DATA-TYPE-REF" );
						}
						s.Pos += 35;
						if ( s.Buffer[s.Pos] == '>' ) // Common case
							s.Pos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "VARIATION-POINT";
				s.Reserve( 17 );
				// The same pattern applies with a uint chunk near the end, because the name length
				// does not fit whole 8-byte reads.
				if ( s.Buffer[s.Pos] == '<' && s.Buffer[s.Pos + 1] == 'V' &&
					( ( ( *(long*) ( ( s.Buffer + ( s.Pos + 1 ) ) )
							- 20548025491456086L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 5 ) ) ) - 22236836698259521L ) |
						( *(long*) ( ( s.Buffer + ( s.Pos + 9 ) ) ) - 22236866760474702L ) | ( *(uint*) ( ( s.Buffer + ( s.Pos + 13 ) ) )
							- 5111881u ) | ( s.Buffer[s.Pos + 15] - 'T' ) ) == 0L ) && s.IsTagEndAt( 16/* <VARIATION-POINT> */ ) )
					/* Optimization */
				{
					s.Pos += 16;
					bool bScanEndTag;
					rThis.m_VARIATION_POINT = VARIATION_POINT.ScanXml( s, out bScanEndTag );
					if ( bScanEndTag )
					{
						s.Reserve( 18 );
						if ( (long) ( ( ( *(uint*) ( ( s.Buffer + ( s.Pos + 0 ) ) )
							- 3080252u ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 2 ) ) ) - 20548025491456086L ) | ( *(long*) ( ( s.Buffer +
							( s.Pos + 6 ) ) ) - 22236836698259521L ) | ( *(long*) ( ( s.Buffer + ( s.Pos + 10 ) ) ) - 22236866760474702L ) |
							( *(uint*) ( ( s.Buffer + ( s.Pos + 14 ) ) ) - 5111881u ) | ( s.Buffer[s.Pos + 16] - 'T' ) ) ) != 0L )
						{
							// Wrong end tag: %1, expected %2
							s.ReportWrongEndTag( "VARIATION-POINT" );
						}
						s.Pos += 17;
						if ( s.Buffer[s.Pos] == '>' ) // Common case
							s.Pos++;
						else
							s.SkipToTagEnd();
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// Must be END tag with no PCDATA
				s.SkipWhitespace();
			}
			// Any child that was not found stays null, and WriteXml will then omit it.
			return rThis;
		}

	} // de
} // Namespace
