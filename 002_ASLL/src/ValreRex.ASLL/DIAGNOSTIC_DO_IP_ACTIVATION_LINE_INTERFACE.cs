/*
 * Converts a DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE XML element to and from an object. ToXml
 * and CToXml write the start tag, with an optional xsi:type and the S, T and UUID attributes, then
 * every non-null child in a fixed order, then the end tag. FromXml wraps a string in a native
 * scanner and passes it to s_FromXml. s_FromXml reads the attributes in any order, then tries each
 * child slot once in that same fixed order and hands each child's content to that child type's own
 * s_FromXml. The class declares six of the child fields; the other eleven fields it reads and
 * writes come from the ARATPBluePrint base chain.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE;
namespace ValreRex.ASLL {
	public class DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE : ARATPBluePrint {
		/// <summary>
		/// Fields this class adds to the base. Each stays null until it is set or parsed. CToXml
		/// leaves out any null field, and s_FromXml leaves a field null when its element is absent.
		/// </summary>
		protected DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		/// <summary>
		/// IS_SERVICE is held as a BOOLEAN object rather than a bool, so it can be null, and the
		/// null checks in CToXml can drop it from the output.
		/// </summary>
		protected BOOLEAN m_IS_SERVICE;
		protected DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES m_NAMESPACES;
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
		/// <summary>
		/// The properties pass values straight through with no checks, so assigning null removes
		/// that child from the next serialized output.
		/// </summary>
		public DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		public DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
		public BOOLEAN IS_SERVICE { get { return m_IS_SERVICE; } set { m_IS_SERVICE = value; } }
		public DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES NAMESPACES { get { return m_NAMESPACES; } set { m_NAMESPACES = value; } }
		public SERVICE_PROVIDER_ENUM SERVICE_KIND { get { return m_SERVICE_KIND; } set { m_SERVICE_KIND = value; } }
		/// <summary>
		/// CToXml ends right after the end tag; this public form adds a CRLF after it.
		/// </summary>
		public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType ) {
			HXml.Guard.Check();
			CToXml( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
		internal void CToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType ) {
			// The size estimate counts 5 plus the length of each of the tag and the S and T
			// attributes, 8 plus the UUID length, the 42-character type name and 12 more. Each
			// attribute length is multiplied by 8. For example, tag "X", S null, T "ab" and UUID
			// null give 5+1 + 5+0 + 5+16 + 8+0 + 42 + 12 = 94.
			int nLength =
				5 + sTag.Length +
				5 + (m_S == null ? 0 : m_S.Length) * 2 * 4 +
				5 + (m_T == null ? 0 : m_T.Length) * 2 * 4 +
				8 + (m_UUID == null ? 0 : m_UUID.Length) * 2 * 4 +
				("DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE").Length +
				12;
			// Reserve takes a uint, so the int sum is cast.
			sbXml.Reserve( ( uint )nLength );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// The xsi:type attribute is written only when the caller's type name differs from this
			// element's own type. A parent passing exactly
			// "DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE" gets no xsi:type.
			if( sType != "DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE" )
				sbXml.Append( @" xsi:type=""DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE""" );
			// Only null is tested, so an empty S string is still written, as S="". The same holds
			// for T and UUID.
			if( m_S != null ) {
				sbXml.Append( @" S=""" );
				// Attribute values go through AppendEscaped, while the fixed markup around them is
				// appended as is.
				sbXml.AppendEscaped( ( m_S ) );
				sbXml.Append( '"' );
			}
			if( m_T != null ) {
				sbXml.Append( @" T=""" );
				sbXml.AppendEscaped( ( m_T ) );
				sbXml.Append( '"' );
			}
			if( m_UUID != null ) {
				sbXml.Append( @" UUID=""" );
				sbXml.AppendEscaped( ( m_UUID ) );
				sbXml.Append( '"' );
			}
			// The start tag is always closed with '>' and a CRLF and never written as
			// self-closing, even when every child is null.
			sbXml.Append( '>', '\r', '\n' );
			// This write order must match the slot order in s_FromXml. The parser tries each slot
			// once, in sequence, so changing the order on one side produces output that the other
			// cannot read back in full.
			if( m_SHORT_NAME != null ) {
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			}
			if( m_SHORT_NAME_FRAGMENTS != null ) {
				// Children written with only a tag get no type name, while the others get a tag
				// and a type name, in the same way this element's ToXml receives them.
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
			}
			if( m_LONG_NAME != null ) {
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
			}
			if( m_DESC != null ) {
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			}
			if( m_CATEGORY != null ) {
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
			}
			if( m_ADMIN_DATA != null ) {
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
			}
			if( m_INTRODUCTION != null ) {
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			}
			if( m_ANNOTATIONS != null ) {
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			}
			if( m_VARIATION_POINT != null ) {
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			}
			if( m_BLUEPRINT_POLICYS != null ) {
				m_BLUEPRINT_POLICYS.ToXml( sbXml, "BLUEPRINT-POLICYS" );
			}
			if( m_SHORT_NAME_PATTERN != null ) {
				m_SHORT_NAME_PATTERN.ToXml( sbXml, "SHORT-NAME-PATTERN", "STRING" );
			}
			if( m_IS_SERVICE != null ) {
				m_IS_SERVICE.ToXml( sbXml, "IS-SERVICE", "BOOLEAN" );
			}
			if( m_NAMESPACES != null ) {
				m_NAMESPACES.ToXml( sbXml, "NAMESPACES" );
			}
			if( m_SERVICE_KIND != null ) {
				m_SERVICE_KIND.ToXml( sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM" );
			}
			// The element is closed with the same sTag that opened it, not with the type name.
			sbXml.AppendEndTag( sTag );
		}
		/// <summary>
		/// The scanner is built for the expected root name and is disposed by the using block. The
		/// bScanEndTag result is not needed at the top level and is dropped.
		/// </summary>
		public static DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE FromXml( string sXml ) {
			HXml.Guard.Check();
			using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE", false ) ) {
				bool bScanEndTag;
				return s_FromXml( s, out bScanEndTag );
			}
		}
		/// <summary>
		/// Starts with s.Pos just past "&lt;" and the tag name, as the child slots below arrange
		/// before they call a child parser. Reads the attributes and any content, then returns the
		/// object. bScanEndTag is set to true when the start tag ended with '&gt;' and content was
		/// read, which means the caller must then match the closing tag. The child slots below rely
		/// on this: they check for a closing tag only when the child's out flag is true.
		/// </summary>
		internal unsafe static DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE s_FromXml( global::Native.XmlStreamScanner s, out bool bScanEndTag ) {
			DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE = new DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE();
			// These flags exist only to reject an attribute that appears twice.
			bool b_SFound = false;
			bool b_TFound = false;
			bool b_UUIDFound = false;
			// The child flags need no initial value, because each one is read only after the out
			// argument of its child call has assigned it.
			bool bFound_SHORT_NAME;
			bool bFound_SHORT_NAME_FRAGMENTS;
			bool bFound_LONG_NAME;
			bool bFound_DESC;
			bool bFound_CATEGORY;
			bool bFound_ADMIN_DATA;
			bool bFound_INTRODUCTION;
			bool bFound_ANNOTATIONS;
			bool bFound_VARIATION_POINT;
			bool bFound_BLUEPRINT_POLICYS;
			bool bFound_SHORT_NAME_PATTERN;
			bool bFound_IS_SERVICE;
			bool bFound_NAMESPACES;
			bool bFound_SERVICE_KIND;
			// Attribute loop. Each pass consumes one S, T or UUID attribute or hands anything else
			// to ScanAttribute. It stops only at '>' or "/>".
			for( ; ; ) {
				s.SkipWhiteSpace();
				// Five characters covers the widest lookahead in this loop: the UUID test reads
				// four characters plus the one at Pos+4.
				s.Check( 5 );
				// s_xsScanInfo holds the name of the attribute being tested at each step and is
				// set back to null once the attribute loop ends.
				s.s_xsScanInfo = "S";
				// Pos counts 2-byte characters, so Pos << 1 is the byte offset into pBuffer; for
				// example, Pos 7 reads from byte 14. The next two characters are read as one
				// 32-bit value and compared with a constant. On a match, Pos skips those two
				// characters and GetStringValue reads the attribute value.
				if( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) == 0x3D0053 ) {
					s.Pos += 2;
					// The duplicate check runs after Pos has moved, so the reported Location is
					// past the attribute name.
					if( b_SFound ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplAttribute, "S", s.Location );
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_S = s.GetStringValue();
					b_SFound = true;
					continue;
				}
				s.s_xsScanInfo = "T";
				if( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) == 0x3D0054 ) {
					s.Pos += 2;
					if( b_TFound ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplAttribute, "T", s.Location );
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_T = s.GetStringValue();
					b_TFound = true;
					continue;
				}
				s.s_xsScanInfo = "UUID";
				// A single-character test on 'U' comes first, so the wider reads happen only when
				// that character matches. Each subtraction is zero only when its characters match,
				// so the OR of the differences is zero only if all five match. With "UUID"
				// followed by a space, the second term is nonzero and the test fails.
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == 'U' && ( *( ulong* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x0044004900550055 /* "UUID" */ |
				/* = */ ( uint )( *( ushort* )( s.pBuffer + ( ( s.Pos + 4 ) << 1 ) ) - 0x3D ) ) == 0 ) {
					s.Pos += 5;
					if( b_UUIDFound ) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplAttribute, "UUID", s.Location );
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_UUID = s.GetStringValue();
					b_UUIDFound = true;
					continue;
				}
				// && binds tighter than ||, so the loop ends on '>' or on '/' followed by '>'. A
				// lone '/' goes on to ScanAttribute.
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' || *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '/' && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == '>' ) break;
				// Any other attribute is passed to ScanAttribute and the loop continues, so
				// unknown attributes before S, T or UUID do not hide them.
				s.ScanAttribute();
			}
			s.s_xsScanInfo = null;
			// In the '>' case the bracket is consumed and content follows. Otherwise
			// SkipToTagEnd's result decides whether there is content.
			bScanEndTag = true;
			if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++; else bScanEndTag = s.SkipToTagEnd();
			// Children are read only after a start tag that ended with '>'. For a self-closed
			// element every child field stays null, including SHORT-NAME, which is otherwise
			// mandatory.
			if( bScanEndTag ) {
				s.SkipWhiteSpace();
				// Each slot follows the same pattern: raise ElementDepth, record the candidate
				// name in ElementPath, test, then lower ElementDepth. Because of this, ElementPath
				// names the candidate while it is being tried.
				s.ElementDepth++;
				// SHORT-NAME is the only mandatory child. If its test fails, ElementMissing is
				// thrown, whatever element is actually present.
				s.ElementPath[ s.ElementDepth ] = "SHORT-NAME";
				// Twelve characters are '<', the ten letters of SHORT-NAME and one more.
				s.Check( 12 );
				// The first letter is tested before the wide reads. The comparison alone also
				// matches the start of <SHORT-NAME-FRAGMENTS and <SHORT-NAME-PATTERN, so the
				// result also depends on StartTag(11).
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <SHORT-NAME... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'S' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0052004F00480053 /* "SHOR" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x0041004E002D0054 /* "T-NA" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x0045004D /* "ME" */ ) ) == 0 && s.StartTag( 11 ) ) {
					// Skips '<' plus the 10-letter name (11 characters), so the child parser
					// starts at its attributes.
					s.Pos += 11;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_SHORT_NAME = IDENTIFIER.s_FromXml( s, out bFound_SHORT_NAME );
					// A true flag means the child had content and its closing tag must come next.
					// A false flag means it was self-closed and there is nothing more to read for
					// it.
					if( bFound_SHORT_NAME ) {
						// Thirteen characters are "</", the ten letters and one more.
						s.Check( 13 );
						// Any difference in "</SHORT-NAME" goes to EndTagMismatch. The
						// 12-character step then skips "</" and the name.
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0052004F00480053 /* "SHOR" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x0041004E002D0054 /* "T-NA" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x0045004D /* "ME" */ ) ) != 0 ) s.EndTagMismatch( "SHORT-NAME" );
						s.Pos += 12;
						// A '>' right after the name is consumed directly; any other character is
						// passed to ScanEmptyEnd.
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				else throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ElementMissing, "SHORT-NAME", s.Location );
				// The depth is restored before the next slot, so each slot starts at the same
				// depth.
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "SHORT-NAME-FRAGMENTS";
				// SHORT-NAME-FRAGMENTS has 20 letters; '<' and one more make 22.
				s.Check( 22 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <SHORT-NAME-FRAGMENTS... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'S' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0052004F00480053 /* "SHOR" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x0041004E002D0054 /* "T-NA" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x0046002D0045004D /* "ME-F" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 13 ) << 1 ) ) - 0x004D004700410052 /* "RAGM" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 17 ) << 1 ) ) - 0x00530054004E0045 /* "ENTS" */ ) == 0 && s.StartTag( 21 ) ) {
					s.Pos += 21;
					// This slot is optional. The field stays null unless the element is present.
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS.s_FromXml( s, out bFound_SHORT_NAME_FRAGMENTS );
					if( bFound_SHORT_NAME_FRAGMENTS ) {
						s.Check( 23 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0052004F00480053 /* "SHOR" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x0041004E002D0054 /* "T-NA" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x0046002D0045004D /* "ME-F" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 14 ) << 1 ) ) - 0x004D004700410052 /* "RAGM" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 18 ) << 1 ) ) - 0x00530054004E0045 /* "ENTS" */ ) != 0 ) s.EndTagMismatch( "SHORT-NAME-FRAGMENTS" );
						s.Pos += 22;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				// When an optional element is absent, Pos does not move and the next slot tests
				// the same position. An element that appears ahead of its slot is not matched
				// there; it is matched at its own slot and leaves the skipped earlier ones unread
				// by this method.
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "LONG-NAME";
				s.Check( 11 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <LONG-NAME... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'L' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0047004E004F004C /* "LONG" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x004D0041004E002D /* "-NAM" */ | ( uint )( *( ushort* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x45 ) ) == 0 && s.StartTag( 10 ) ) {
					s.Pos += 10;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.s_FromXml( s, out bFound_LONG_NAME );
					if( bFound_LONG_NAME ) {
						s.Check( 12 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0047004E004F004C /* "LONG" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x004D0041004E002D /* "-NAM" */ | ( uint )( *( ushort* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x45 ) ) != 0 ) s.EndTagMismatch( "LONG-NAME" );
						s.Pos += 11;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "DESC";
				s.Check( 6 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <DESC... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'D' && *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0043005300450044 /* "DESC" */ == 0 && s.StartTag( 5 ) ) {
					s.Pos += 5;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.s_FromXml( s, out bFound_DESC );
					if( bFound_DESC ) {
						s.Check( 7 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0043005300450044 /* "DESC" */ ) != 0 ) s.EndTagMismatch( "DESC" );
						s.Pos += 6;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "CATEGORY";
				s.Check( 10 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <CATEGORY... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'C' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0045005400410043 /* "CATE" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x00590052004F0047 /* "GORY" */ ) == 0 && s.StartTag( 9 ) ) {
					s.Pos += 9;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_CATEGORY = CATEGORY_STRING.s_FromXml( s, out bFound_CATEGORY );
					if( bFound_CATEGORY ) {
						s.Check( 11 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0045005400410043 /* "CATE" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x00590052004F0047 /* "GORY" */ ) != 0 ) s.EndTagMismatch( "CATEGORY" );
						s.Pos += 10;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "ADMIN-DATA";
				s.Check( 12 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <ADMIN-DATA... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'A' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0049004D00440041 /* "ADMI" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x00410044002D004E /* "N-DA" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x00410054 /* "TA" */ ) ) == 0 && s.StartTag( 11 ) ) {
					s.Pos += 11;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_ADMIN_DATA = ADMIN_DATA.s_FromXml( s, out bFound_ADMIN_DATA );
					if( bFound_ADMIN_DATA ) {
						s.Check( 13 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0049004D00440041 /* "ADMI" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x00410044002D004E /* "N-DA" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x00410054 /* "TA" */ ) ) != 0 ) s.EndTagMismatch( "ADMIN-DATA" );
						s.Pos += 12;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "INTRODUCTION";
				s.Check( 14 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <INTRODUCTION... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'I' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x00520054004E0049 /* "INTR" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x004300550044004F /* "ODUC" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x004E004F00490054 /* "TION" */ ) == 0 && s.StartTag( 13 ) ) {
					s.Pos += 13;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_INTRODUCTION = DOCUMENTATION_BLOCK.s_FromXml( s, out bFound_INTRODUCTION );
					if( bFound_INTRODUCTION ) {
						s.Check( 15 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x00520054004E0049 /* "INTR" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x004300550044004F /* "ODUC" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x004E004F00490054 /* "TION" */ ) != 0 ) s.EndTagMismatch( "INTRODUCTION" );
						s.Pos += 14;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "ANNOTATIONS";
				s.Check( 13 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <ANNOTATIONS... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'A' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x004F004E004E0041 /* "ANNO" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x0049005400410054 /* "TATI" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x004E004F /* "ON" */ ) | ( uint )( *( ushort* )( s.pBuffer + ( ( s.Pos + 11 ) << 1 ) ) - 0x53 ) ) == 0 && s.StartTag( 12 ) ) {
					s.Pos += 12;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_ANNOTATIONS = ANNOTATIONS.s_FromXml( s, out bFound_ANNOTATIONS );
					if( bFound_ANNOTATIONS ) {
						s.Check( 14 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x004F004E004E0041 /* "ANNO" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x0049005400410054 /* "TATI" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x004E004F /* "ON" */ ) | ( uint )( *( ushort* )( s.pBuffer + ( ( s.Pos + 12 ) << 1 ) ) - 0x53 ) ) != 0 ) s.EndTagMismatch( "ANNOTATIONS" );
						s.Pos += 13;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "VARIATION-POINT";
				s.Check( 17 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <VARIATION-POINT... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'V' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0049005200410056 /* "VARI" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x004F004900540041 /* "ATIO" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x004F0050002D004E /* "N-PO" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 13 ) << 1 ) ) - 0x004E0049 /* "IN" */ ) | ( uint )( *( ushort* )( s.pBuffer + ( ( s.Pos + 15 ) << 1 ) ) - 0x54 ) ) == 0 && s.StartTag( 16 ) ) {
					s.Pos += 16;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_VARIATION_POINT = VARIATION_POINT.s_FromXml( s, out bFound_VARIATION_POINT );
					if( bFound_VARIATION_POINT ) {
						s.Check( 18 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0049005200410056 /* "VARI" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x004F004900540041 /* "ATIO" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x004F0050002D004E /* "N-PO" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 14 ) << 1 ) ) - 0x004E0049 /* "IN" */ ) | ( uint )( *( ushort* )( s.pBuffer + ( ( s.Pos + 16 ) << 1 ) ) - 0x54 ) ) != 0 ) s.EndTagMismatch( "VARIATION-POINT" );
						s.Pos += 17;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "BLUEPRINT-POLICYS";
				s.Check( 19 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <BLUEPRINT-POLICYS... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'B' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x00450055004C0042 /* "BLUE" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x004E004900520050 /* "PRIN" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x004F0050002D0054 /* "T-PO" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 13 ) << 1 ) ) - 0x005900430049004C /* "LICY" */ | ( uint )( *( ushort* )( s.pBuffer + ( ( s.Pos + 17 ) << 1 ) ) - 0x53 ) ) == 0 && s.StartTag( 18 ) ) {
					s.Pos += 18;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_BLUEPRINT_POLICYS = DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEBLUEPRINT_POLICYS.s_FromXml( s, out bFound_BLUEPRINT_POLICYS );
					if( bFound_BLUEPRINT_POLICYS ) {
						s.Check( 20 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x00450055004C0042 /* "BLUE" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x004E004900520050 /* "PRIN" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x004F0050002D0054 /* "T-PO" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 14 ) << 1 ) ) - 0x005900430049004C /* "LICY" */ | ( uint )( *( ushort* )( s.pBuffer + ( ( s.Pos + 18 ) << 1 ) ) - 0x53 ) ) != 0 ) s.EndTagMismatch( "BLUEPRINT-POLICYS" );
						s.Pos += 19;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "SHORT-NAME-PATTERN";
				s.Check( 20 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <SHORT-NAME-PATTERN... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'S' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0052004F00480053 /* "SHOR" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x0041004E002D0054 /* "T-NA" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x0050002D0045004D /* "ME-P" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 13 ) << 1 ) ) - 0x0045005400540041 /* "ATTE" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 17 ) << 1 ) ) - 0x004E0052 /* "RN" */ ) ) == 0 && s.StartTag( 19 ) ) {
					s.Pos += 19;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_SHORT_NAME_PATTERN = STRING.s_FromXml( s, out bFound_SHORT_NAME_PATTERN );
					if( bFound_SHORT_NAME_PATTERN ) {
						s.Check( 21 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0052004F00480053 /* "SHOR" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x0041004E002D0054 /* "T-NA" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x0050002D0045004D /* "ME-P" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 14 ) << 1 ) ) - 0x0045005400540041 /* "ATTE" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 18 ) << 1 ) ) - 0x004E0052 /* "RN" */ ) ) != 0 ) s.EndTagMismatch( "SHORT-NAME-PATTERN" );
						s.Pos += 20;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "IS-SERVICE";
				s.Check( 12 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <IS-SERVICE... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'I' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0053002D00530049 /* "IS-S" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x0049005600520045 /* "ERVI" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x00450043 /* "CE" */ ) ) == 0 && s.StartTag( 11 ) ) {
					s.Pos += 11;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_IS_SERVICE = BOOLEAN.s_FromXml( s, out bFound_IS_SERVICE );
					if( bFound_IS_SERVICE ) {
						s.Check( 13 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0053002D00530049 /* "IS-S" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x0049005600520045 /* "ERVI" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x00450043 /* "CE" */ ) ) != 0 ) s.EndTagMismatch( "IS-SERVICE" );
						s.Pos += 12;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "NAMESPACES";
				s.Check( 12 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <NAMESPACES... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'N' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0045004D0041004E /* "NAME" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x0043004100500053 /* "SPAC" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x00530045 /* "ES" */ ) ) == 0 && s.StartTag( 11 ) ) {
					s.Pos += 11;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_NAMESPACES = DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES.s_FromXml( s, out bFound_NAMESPACES );
					if( bFound_NAMESPACES ) {
						s.Check( 13 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0045004D0041004E /* "NAME" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x0043004100500053 /* "SPAC" */ | ( *( uint* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x00530045 /* "ES" */ ) ) != 0 ) s.EndTagMismatch( "NAMESPACES" );
						s.Pos += 12;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpace();
				s.ElementDepth++;
				s.ElementPath[ s.ElementDepth ] = "SERVICE-KIND";
				s.Check( 14 );
				if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '<'
				/* <SERVICE-KIND... */ && *( ushort* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) == 'S' && ( *( ulong* )( s.pBuffer + ( ( s.Pos + 1 ) << 1 ) ) - 0x0056005200450053 /* "SERV" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 5 ) << 1 ) ) - 0x002D004500430049 /* "ICE-" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 9 ) << 1 ) ) - 0x0044004E0049004B /* "KIND" */ ) == 0 && s.StartTag( 13 ) ) {
					s.Pos += 13;
					p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.s_FromXml( s, out bFound_SERVICE_KIND );
					if( bFound_SERVICE_KIND ) {
						s.Check( 15 );
						if( ( *( uint* )( s.pBuffer + ( s.Pos << 1 ) ) - 0x002F003C /* "</" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 2 ) << 1 ) ) - 0x0056005200450053 /* "SERV" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 6 ) << 1 ) ) - 0x002D004500430049 /* "ICE-" */ | *( ulong* )( s.pBuffer + ( ( s.Pos + 10 ) << 1 ) ) - 0x0044004E0049004B /* "KIND" */ ) != 0 ) s.EndTagMismatch( "SERVICE-KIND" );
						s.Pos += 14;
						if( *( ushort* )( s.pBuffer + ( s.Pos << 1 ) ) == '>' ) s.Pos++;
						else s.ScanEmptyEnd();
					}
				}
				// After the last slot, whatever follows, normally this element's own closing tag,
				// is left for the caller, which matches it because bScanEndTag is true.
				s.ElementDepth--;
				s.SkipWhiteSpace();
			}
			else s.SkipWhiteSpace();
			// For a self-closed start tag the object carries only the S, T and UUID attributes
			// that were found.
			return p_ThisDIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE;
		}
	}
}
