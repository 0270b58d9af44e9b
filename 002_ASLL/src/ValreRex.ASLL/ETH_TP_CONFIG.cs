/*
 * Converts an ETH-TP-CONFIG element between objects and XML text in both directions. ToXml writes
 * the start tag with the S, T and UUID attributes, then each non-null child element in one fixed
 * order, then the end tag. The internal FromXml reads the attributes in any order, then expects
 * the children in that same order, so the writer's order and the reader's order must stay in step.
 * The public FromXml(string) opens a scanner over the text and hands it to the internal overload;
 * the flag that overload returns tells the caller whether a closing tag is still left to consume.
 * While reading, each child name is pushed on the scanner's element stack before it is tried and
 * popped after.
 */
using ValreRex.Xml.Dialects.File_ETH_TP_CONFIG;
using System;
using System.Xml;
namespace ValreRex.ASLL {
	public class ETH_TP_CONFIG : ARIdentifiable {
		// properties
		protected ETH_TP_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Null means the SHORT-NAME-FRAGMENTS element is absent: ToXmlContent skips it, and
		/// FromXml leaves it null when the element is not found at its position.
		/// </summary>
		public ETH_TP_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
			get {
				return m_SHORT_NAME_FRAGMENTS;
			}
		}
		/// <summary>
		/// Same null-means-absent rule; this child is written and read after ANNOTATIONS and before
		/// COMMUNICATION-CLUSTER-REF.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT {
			set {
				m_VARIATION_POINT = value;
			}
			get {
				return m_VARIATION_POINT;
			}
		}
		/// <summary>
		/// Written and read after VARIATION-POINT and before TP-CONNECTIONS; null when that element
		/// is absent.
		/// </summary>
		protected ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF;
		public ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF {
			set {
				m_COMMUNICATION_CLUSTER_REF = value;
			}
			get {
				return m_COMMUNICATION_CLUSTER_REF;
			}
		}
		/// <summary>
		/// The last child written and read; nothing inside this element follows it.
		/// </summary>
		protected ETH_TP_CONFIGTP_CONNECTIONS m_TP_CONNECTIONS;
		public ETH_TP_CONFIGTP_CONNECTIONS TP_CONNECTIONS {
			set {
				m_TP_CONNECTIONS = value;
			}
			get {
				return m_TP_CONNECTIONS;
			}
		}
		// Function add content xml text
		// Input  : XmlStreamWriter sbXml, string sTag, string sType
		// Output : -
		public override void ToXml( Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
			{
			// Appends the whole element through its end tag, then adds a CRLF after it.
			ToXmlContent( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
			}
		// Function add content xml text 
		// Input  : XmlStreamWriter sbXml, string sTag, string sType
		// Output : -
		internal void ToXmlContent( Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for the start tag: fixed overheads, plus the tag length, plus eight
			// times the length of each non-null attribute value; a null value adds nothing.
			// Example: tag ETH-TP-CONFIG (13 chars), S and T null, and a UUID of 36 chars gives
			// 5+13+5+5+8+288+13+12 = 349. Child elements are not counted here, because each of
			// them writes its own text.
			int iCount = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 8 + (m_UUID == null ? 0 : m_UUID.Length << 3) + 13 + 12;
			sbXml.GetBuffer((uint)iCount);
			// xml tag
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// subclass type
			if (sType != "ETH-TP-CONFIG") {
				sbXml.Append( " xsi:type=\"ETH-TP-CONFIG\"" ); }
			// Attribute field
			if ( m_S != null )
			{
				sbXml.Append( " S=\"" );
				// Attribute values go through AppendEscaped, while the names and quotes around
				// them are appended as they are.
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
			// The start tag is always closed with '>' and a line break and never self-closed, even
			// when every child is null.
			sbXml.Append( '>', '\r', '\n' );
			// Element field
			if ( m_SHORT_NAME != null )
			{
				// SHORT-NAME comes first, and the other children follow in the exact order FromXml
				// checks them. FromXml requires SHORT-NAME, so m_SHORT_NAME must be set for this
				// output to be read back by it.
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			}
			if ( m_SHORT_NAME_FRAGMENTS != null )
			{
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
			}
			if ( m_LONG_NAME != null )
			{
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
			}
			if ( m_DESC != null )
			{
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			}
			if ( m_CATEGORY != null )
			{
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
			}
			if ( m_ADMIN_DATA != null )
			{
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
			}
			if ( m_INTRODUCTION != null )
			{
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			}
			if ( m_ANNOTATIONS != null )
			{
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			}
			if ( m_VARIATION_POINT != null )
			{
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			}
			if ( m_COMMUNICATION_CLUSTER_REF != null )
			{
				m_COMMUNICATION_CLUSTER_REF.ToXml( sbXml, "COMMUNICATION-CLUSTER-REF", "ETH-TP-CONFIGCOMMUNICATION-CLUSTER-REF" );
			}
			if ( m_TP_CONNECTIONS != null )
			{
				m_TP_CONNECTIONS.ToXml( sbXml, "TP-CONNECTIONS" );
			}
			// xml end tag
			sbXml.End( sTag );
			return;
		}
		// Function create class from xml text
		// Input  : string sXml
		// Result : ETH_TP_CONFIG
		public unsafe static ETH_TP_CONFIG FromXml( string sXml )
		{
			// The using block disposes the scanner once parsing returns or throws. The end-tag
			// flag is discarded, so this overload does not itself look for the closing
			// ETH-TP-CONFIG tag.
			using (var n = new global::Native.XmlStreamScanner(sXml, "ETH-TP-CONFIG", false)) {
				return FromXml(n, out var _);
			}
		}
		/// <summary>
		/// bScanEndTag comes back true when the start tag ends with content to follow, which leaves
		/// the matching end tag for the caller to consume. Otherwise it takes ScanEndTag's result.
		/// The nested reads below follow the same contract: they match an end tag only when their
		/// own _flag is true.
		/// </summary>
		internal unsafe static ETH_TP_CONFIG FromXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			// Every field starts null and stays null for any attribute or optional child that is
			// not found.
			var _this = new ETH_TP_CONFIG();
			// S
			bool flag_S = false;
			// T
			bool flag_T = false;
			// UUID
			bool flag_UUID = false;
			// loop: scan for attribute or end of tag
			while ( true ) {
				// Whitespace is skipped before each attempt. ThrowOnShortBuffer(5) guards the wide
				// reads below; the largest, for UUID, spans five characters from the current
				// position.
				s.ScanSpaces();
				s.ThrowOnShortBuffer(5);
				// TagString is set to the attribute being tried before each comparison and is
				// cleared once the loop ends.
				s.TagString = "S";
				// S
				if ( *(uint*)( s.__buf + s.__pos ) == 0x003D0053 )
				{
					// The match covers two characters, the name and the one after it, so the
					// position moves past both before the quoted value is read. A repeated S
					// throws DuplicateAttribute instead of overwriting the first value.
					s.__pos += 2;
					if ( flag_S )
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__bufStart);
					}
					_this.m_S = s.ScanStringQuoted();
					flag_S = true;
					continue;
				} // if S
				s.TagString = "T";
				// T
				if ( *(uint*)( s.__buf + s.__pos ) == 0x003D0054 )
				{
					// The same two-character step as for S; a second T throws DuplicateAttribute.
					s.__pos += 2;
					if ( flag_T )
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__bufStart);
					}
					_this.m_T = s.ScanStringQuoted();
					flag_T = true;
					continue;
				} // if T
				s.TagString = "UUID";
				// UUID
				if ( *( ulong*)( s.__buf + s.__pos ) == 0x0044004900550055 && *(ushort*)( s.__buf + s.__pos + 4 ) == 0x003D )
				{
					// The UUID match reads four characters as one 64-bit value plus a fifth as a
					// 16-bit value, hence the advance of five.
					s.__pos += 5;
					if ( flag_UUID )
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.__bufStart);
					}
					_this.m_UUID = s.ScanStringQuoted();
					flag_UUID = true;
					continue;
				} // if UUID
				// Either of these two forms ends the attribute loop. The position is not moved
				// here, so the two-character form is still in place for ScanEndTag below.
				if ( ( *(ushort*)( s.__buf + s.__pos ) == 0x003E || ( *(ushort*)( s.__buf + s.__pos ) == 0x002F && *(ushort*)( s.__buf + s.__pos + 1 ) == 0x003E ) ) )
				{
					// end tag scanned
					break;
				}
				// Text that matches none of the three attributes and does not end the tag is
				// handed to ScanAttributeExpected, and the loop then tries again.
				s.ScanAttributeExpected();
			} // loop
			s.TagString = null;
			bScanEndTag = true;
			// A single-character close is consumed and keeps bScanEndTag true. The other form goes
			// to ScanEndTag, whose result decides whether any children are read at all.
			if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
			{
				s.__pos += 1;
			}
			else
{			bScanEndTag = s.ScanEndTag();}
			if (bScanEndTag) {
			s.ScanSpaces();
			// Each child is bracketed by a push of its name onto the element stack and a pop after
			// it. The count is raised before the store, so the top of the stack holds the name
			// being tried.
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "SHORT-NAME";
			// The buffer must hold the 11-character opening plus one more character before the
			// comparisons run. On a match, the position skips those 11 characters and the
			// IDENTIFIER reader takes over.
			s.ThrowOnShortBuffer(12);
			// start tag: SHORT-NAME
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x0053003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x0052004F00480053 && *(ulong*)( s.__buf + s.__pos + 5 ) == 0x0041004E002D0054 && *(uint*)( s.__buf + s.__pos + 9 ) == 0x0045004D && s.ScanElementHeader(11))
			{
				s.__pos += 11;
				_this.m_SHORT_NAME = IDENTIFIER.FromXml( s, out var _flag );
				// Only when the nested reader reports content does this method match the
				// 12-character closing sequence; any other text there goes to
				// ScanErrorEndElementExpected. After that, either a single-character close or
				// ScanEndTagExpected finishes the tag.
				if ( _flag )
				{
					s.ThrowOnShortBuffer(13);
					// end tag: SHORT-NAME
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x0052004F00480053 || *(ulong*)( s.__buf + s.__pos + 6 ) != 0x0041004E002D0054 || *(uint*)( s.__buf + s.__pos + 10 ) != 0x0045004D)
					{
						s.ScanErrorEndElementExpected("SHORT-NAME");
					}
					s.__pos += 12;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only required child, and its absence throws ElementExpected.
				// Every later child is optional and is left null when its opening does not match.
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementExpected, "SHORT-NAME", s.__bufStart);
			}
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "SHORT-NAME-FRAGMENTS";
			// Each optional child is tried once, at its fixed place. If DESC appears before
			// LONG-NAME, the LONG-NAME test fails and DESC is read at its own slot. A LONG-NAME
			// after it is never tested again, so it stays unread when this method returns.
			s.ThrowOnShortBuffer(22);
			// start tag: SHORT-NAME-FRAGMENTS
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x0053003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x0052004F00480053 && *(ulong*)( s.__buf + s.__pos + 5 ) == 0x0041004E002D0054 && *(ulong*)( s.__buf + s.__pos + 9 ) == 0x0046002D0045004D && *(ulong*)( s.__buf + s.__pos + 13 ) == 0x004D004700410052 && *(ulong*)( s.__buf + s.__pos + 17 ) == 0x00530054004E0045 && s.ScanElementHeader(21))
			{
				s.__pos += 21;
				// The lengths follow the tag name: 21 characters for the opening and 22 for the
				// closing sequence, each guarded by a buffer check one character longer.
				_this.m_SHORT_NAME_FRAGMENTS = ETH_TP_CONFIGSHORT_NAME_FRAGMENTS.FromXml( s, out var _flag );
				if ( _flag )
				{
					s.ThrowOnShortBuffer(23);
					// end tag: SHORT-NAME-FRAGMENTS
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x0052004F00480053 || *(ulong*)( s.__buf + s.__pos + 6 ) != 0x0041004E002D0054 || *(ulong*)( s.__buf + s.__pos + 10 ) != 0x0046002D0045004D || *(ulong*)( s.__buf + s.__pos + 14 ) != 0x004D004700410052 || *(ulong*)( s.__buf + s.__pos + 18 ) != 0x00530054004E0045)
					{
						s.ScanErrorEndElementExpected("SHORT-NAME-FRAGMENTS");
					}
					s.__pos += 22;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "LONG-NAME";
			s.ThrowOnShortBuffer(11);
			// start tag: LONG-NAME
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x004C003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x0047004E004F004C && *(ulong*)( s.__buf + s.__pos + 5 ) == 0x004D0041004E002D && *(ushort*)( s.__buf + s.__pos + 9 ) == 0x0045 && s.ScanElementHeader(10))
			{
				s.__pos += 10;
				// LONG-NAME uses 10 characters for the opening and 11 for the closing sequence. It
				// is read as MULTILANGUAGE_LONG_NAME, the type name ToXmlContent passes for this
				// element.
				_this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out var _flag );
				if ( _flag )
				{
					s.ThrowOnShortBuffer(12);
					// end tag: LONG-NAME
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x0047004E004F004C || *(ulong*)( s.__buf + s.__pos + 6 ) != 0x004D0041004E002D || *(ushort*)( s.__buf + s.__pos + 10 ) != 0x0045)
					{
						s.ScanErrorEndElementExpected("LONG-NAME");
					}
					s.__pos += 11;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "DESC";
			s.ThrowOnShortBuffer(6);
			// start tag: DESC
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x0044003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x0043005300450044 && s.ScanElementHeader(5))
			{
				s.__pos += 5;
				// DESC, the shortest child name, needs only 5 characters for the opening and 6 for
				// the closing sequence.
				_this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out var _flag );
				if ( _flag )
				{
					s.ThrowOnShortBuffer(7);
					// end tag: DESC
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x0043005300450044)
					{
						s.ScanErrorEndElementExpected("DESC");
					}
					s.__pos += 6;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "CATEGORY";
			s.ThrowOnShortBuffer(10);
			// start tag: CATEGORY
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x0043003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x0045005400410043 && *(ulong*)( s.__buf + s.__pos + 5 ) == 0x00590052004F0047 && s.ScanElementHeader(9))
			{
				s.__pos += 9;
				// CATEGORY uses 9 characters for the opening and 10 for the closing sequence, read
				// as a CATEGORY_STRING.
				_this.m_CATEGORY = CATEGORY_STRING.FromXml( s, out var _flag );
				if ( _flag )
				{
					s.ThrowOnShortBuffer(11);
					// end tag: CATEGORY
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x0045005400410043 || *(ulong*)( s.__buf + s.__pos + 6 ) != 0x00590052004F0047)
					{
						s.ScanErrorEndElementExpected("CATEGORY");
					}
					s.__pos += 10;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "ADMIN-DATA";
			s.ThrowOnShortBuffer(12);
			// start tag: ADMIN-DATA
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x0041003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x0049004D00440041 && *(ulong*)( s.__buf + s.__pos + 5 ) == 0x00410044002D004E && *(uint*)( s.__buf + s.__pos + 9 ) == 0x00410054 && s.ScanElementHeader(11))
			{
				s.__pos += 11;
				_this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( s, out var _flag );
				if ( _flag )
				{
					s.ThrowOnShortBuffer(13);
					// end tag: ADMIN-DATA
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x0049004D00440041 || *(ulong*)( s.__buf + s.__pos + 6 ) != 0x00410044002D004E || *(uint*)( s.__buf + s.__pos + 10 ) != 0x00410054)
					{
						s.ScanErrorEndElementExpected("ADMIN-DATA");
					}
					s.__pos += 12;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "INTRODUCTION";
			s.ThrowOnShortBuffer(14);
			// start tag: INTRODUCTION
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x0049003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x00520054004E0049 && *(ulong*)( s.__buf + s.__pos + 5 ) == 0x004300550044004F && *(ulong*)( s.__buf + s.__pos + 9 ) == 0x004E004F00490054 && s.ScanElementHeader(13))
			{
				s.__pos += 13;
				// INTRODUCTION uses 13 characters for the opening and 14 for the closing sequence,
				// read as a DOCUMENTATION_BLOCK.
				_this.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out var _flag );
				if ( _flag )
				{
					s.ThrowOnShortBuffer(15);
					// end tag: INTRODUCTION
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x00520054004E0049 || *(ulong*)( s.__buf + s.__pos + 6 ) != 0x004300550044004F || *(ulong*)( s.__buf + s.__pos + 10 ) != 0x004E004F00490054)
					{
						s.ScanErrorEndElementExpected("INTRODUCTION");
					}
					s.__pos += 14;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "ANNOTATIONS";
			s.ThrowOnShortBuffer(13);
			// start tag: ANNOTATIONS
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x0041003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x004F004E004E0041 && *(ulong*)( s.__buf + s.__pos + 5 ) == 0x0049005400410054 && *(uint*)( s.__buf + s.__pos + 9 ) == 0x004E004F && *(ushort*)( s.__buf + s.__pos + 11 ) == 0x0053 && s.ScanElementHeader(12))
			{
				s.__pos += 12;
				// ANNOTATIONS uses 12 characters for the opening and 13 for the closing sequence.
				_this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( s, out var _flag );
				if ( _flag )
				{
					s.ThrowOnShortBuffer(14);
					// end tag: ANNOTATIONS
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x004F004E004E0041 || *(ulong*)( s.__buf + s.__pos + 6 ) != 0x0049005400410054 || *(uint*)( s.__buf + s.__pos + 10 ) != 0x004E004F || *(ushort*)( s.__buf + s.__pos + 12 ) != 0x0053)
					{
						s.ScanErrorEndElementExpected("ANNOTATIONS");
					}
					s.__pos += 13;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "VARIATION-POINT";
			s.ThrowOnShortBuffer(17);
			// start tag: VARIATION-POINT
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x0056003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x0049005200410056 && *(ulong*)( s.__buf + s.__pos + 5 ) == 0x004F004900540041 && *(ulong*)( s.__buf + s.__pos + 9 ) == 0x004F0050002D004E && *(uint*)( s.__buf + s.__pos + 13 ) == 0x004E0049 && *(ushort*)( s.__buf + s.__pos + 15 ) == 0x0054 && s.ScanElementHeader(16))
			{
				s.__pos += 16;
				// VARIATION-POINT uses 16 characters for the opening and 17 for the closing
				// sequence.
				_this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml( s, out var _flag );
				if ( _flag )
				{
					s.ThrowOnShortBuffer(18);
					// end tag: VARIATION-POINT
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x0049005200410056 || *(ulong*)( s.__buf + s.__pos + 6 ) != 0x004F004900540041 || *(ulong*)( s.__buf + s.__pos + 10 ) != 0x004F0050002D004E || *(uint*)( s.__buf + s.__pos + 14 ) != 0x004E0049 || *(ushort*)( s.__buf + s.__pos + 16 ) != 0x0054)
					{
						s.ScanErrorEndElementExpected("VARIATION-POINT");
					}
					s.__pos += 17;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "COMMUNICATION-CLUSTER-REF";
			s.ThrowOnShortBuffer(27);
			// start tag: COMMUNICATION-CLUSTER-REF
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x0043003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x004D004D004F0043 && *(ulong*)( s.__buf + s.__pos + 5 ) == 0x00430049004E0055 && *(ulong*)( s.__buf + s.__pos + 9 ) == 0x004F004900540041 && *(ulong*)( s.__buf + s.__pos + 13 ) == 0x004C0043002D004E && *(ulong*)( s.__buf + s.__pos + 17 ) == 0x0045005400530055 && *(ulong*)( s.__buf + s.__pos + 21 ) == 0x00450052002D0052 && *(ushort*)( s.__buf + s.__pos + 25 ) == 0x0046 && s.ScanElementHeader(26))
			{
				s.__pos += 26;
				// COMMUNICATION-CLUSTER-REF is the longest child name checked: 26 characters for
				// the opening and 27 for the closing sequence, hence the buffer checks of 27 and
				// 28.
				_this.m_COMMUNICATION_CLUSTER_REF = ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF.FromXml( s, out var _flag );
				if ( _flag )
				{
					s.ThrowOnShortBuffer(28);
					// end tag: COMMUNICATION-CLUSTER-REF
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x004D004D004F0043 || *(ulong*)( s.__buf + s.__pos + 6 ) != 0x00430049004E0055 || *(ulong*)( s.__buf + s.__pos + 10 ) != 0x004F004900540041 || *(ulong*)( s.__buf + s.__pos + 14 ) != 0x004C0043002D004E || *(ulong*)( s.__buf + s.__pos + 18 ) != 0x0045005400530055 || *(ulong*)( s.__buf + s.__pos + 22 ) != 0x00450052002D0052 || *(ushort*)( s.__buf + s.__pos + 26 ) != 0x0046)
					{
						s.ScanErrorEndElementExpected("COMMUNICATION-CLUSTER-REF");
					}
					s.__pos += 27;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			s.__elementsStackCount += 1;
			s.__elementsStack [ s.__elementsStackCount ] = "TP-CONNECTIONS";
			s.ThrowOnShortBuffer(16);
			// start tag: TP-CONNECTIONS
			if ( *(uint*)( s.__buf + s.__pos + 0 ) == 0x0054003C && *(ulong*)( s.__buf + s.__pos + 1 ) == 0x0043002D00500054 && *(ulong*)( s.__buf + s.__pos + 5 ) == 0x0045004E004E004F && *(ulong*)( s.__buf + s.__pos + 9 ) == 0x004F004900540043 && *(uint*)( s.__buf + s.__pos + 13 ) == 0x0053004E && s.ScanElementHeader(15))
			{
				s.__pos += 15;
				// TP-CONNECTIONS is the last child tried. Any text still left after it stays in
				// place for the caller's end-tag check.
				_this.m_TP_CONNECTIONS = ETH_TP_CONFIGTP_CONNECTIONS.FromXml( s, out var _flag );
				if ( _flag )
				{
					s.ThrowOnShortBuffer(17);
					// end tag: TP-CONNECTIONS
					if ( *(uint*)( s.__buf + s.__pos + 0 ) != 0x002F003C || *(ulong*)( s.__buf + s.__pos + 2 ) != 0x0043002D00500054 || *(ulong*)( s.__buf + s.__pos + 6 ) != 0x0045004E004E004F || *(ulong*)( s.__buf + s.__pos + 10 ) != 0x004F004900540043 || *(uint*)( s.__buf + s.__pos + 14 ) != 0x0053004E)
					{
						s.ScanErrorEndElementExpected("TP-CONNECTIONS");
					}
					s.__pos += 16;
					if ( *(ushort*)( s.__buf + s.__pos ) == 0x003E )
					{
						s.__pos += 1;
					}
					else
					{
						s.ScanEndTagExpected();
					}
				}
			}
			// After the final pop, trailing whitespace is skipped so the caller's position lands
			// on the closing ETH-TP-CONFIG tag.
			s.__elementsStackCount -= 1;
			s.ScanSpaces();
			}
			else
				s.ScanSpaces();
			// The object is returned whether or not children were read; when bScanEndTag is false,
			// only the whitespace after the tag has been skipped.
			return _this;
		}
	} // end of class
} // end of namespace
