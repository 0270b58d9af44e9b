/*
 * Converts a HEALTH-CHANNEL-SUPERVISION element between its object form and XML text. On output,
 * ToXml wraps ToXmlCore, which writes the S, T and UUID attributes and then each non-null child
 * element in the fixed schema order. On input, FromXml opens a scanner over a string and hands it
 * to ReadXml. ReadXml reads the attributes in any order and then tries each child tag once, in the
 * same order ToXmlCore writes them. It matches tag names by comparing raw UTF-16 chars straight
 * from the scanner buffer. Both directions use the same order, so the XML this class writes can be
 * read back by ReadXml.
 */
using XmlScanBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_SUPERVISION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	//************************HEALTH-CHANNEL-SUPERVISION***********************
	// <xsd:element name="HEALTH-CHANNEL-SUPERVISION" type="HEALTH-CHANNEL-SUPERVISION" substitutionGroup="SELF-DOCUMENTING-ELEMENT"/>
	// <xsd:complexType name="HEALTH-CHANNEL-SUPERVISION">
	//   <xsd:complexContent>
	//     <xsd:extension base="ARIdentifiable">
	//       <xsd:choice minOccurs="0" maxOccurs="1">
	//         <xsd:element name="SHORT-NAME" type="IDENTIFIER" minOccurs="0"/>
	//         <xsd:element name="SHORT-NAME-FRAGMENTS" type="HEALTH-CHANNEL-SUPERVISIONSHORT-NAME-FRAGMENTS"/>
	//       </xsd:choice>
	//       <xsd:element name="LONG-NAME" type="MULTILANGUAGE-LONG-NAME" minOccurs="0"/>
	//       <xsd:element name="DESC" type="MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" minOccurs="0"/>
	//       <xsd:element name="CATEGORY" type="CATEGORY-STRING" minOccurs="0"/>
	//       <xsd:element name="ADMIN-DATA" type="ADMIN-DATA" minOccurs="0"/>
	//       <xsd:element name="INTRODUCTION" type="DOCUMENTATION-BLOCK" minOccurs="0"/>
	//       <xsd:element name="ANNOTATIONS" type="ANNOTATIONS" minOccurs="0"/>
	//       <xsd:element name="RECOVERY-NOTIFICATION" type="RECOVERY-NOTIFICATION" minOccurs="0"/>
	//       <xsd:element name="SUPERVISION-REF" type="HEALTH-CHANNEL-SUPERVISIONSUPERVISION-REF" minOccurs="0"/>
	//     </xsd:extension>
	//   </xsd:complexContent>
	// </xsd:complexType>
	public partial class HEALTH_CHANNEL_SUPERVISION : ARIdentifiable
	{
		/// <summary>
		/// These three fields hold the child elements this class adds; the other children
		/// (SHORT-NAME, LONG-NAME, DESC and so on) and the S, T and UUID attributes live in fields
		/// of the base class chain.
		/// </summary>
		protected HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected RECOVERY_NOTIFICATION m_RECOVERY_NOTIFICATION;
		protected HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF m_SUPERVISION_REF;
		/// <summary>
		/// The accessors only read and write the fields, with no checks; assigning null makes
		/// ToXmlCore leave that element out.
		/// </summary>
		public HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get {
				return m_SHORT_NAME_FRAGMENTS;
			}
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public RECOVERY_NOTIFICATION RECOVERY_NOTIFICATION
		{
			get {
				return m_RECOVERY_NOTIFICATION;
			}
			set {
				m_RECOVERY_NOTIFICATION = value;
			}
		}
		public HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF SUPERVISION_REF
		{
			get {
				return m_SUPERVISION_REF;
			}
			set {
				m_SUPERVISION_REF = value;
			}
		}
		/// <summary>
		/// Public entry point for writing: it runs the library check first, then writes the whole
		/// element, then ends the output with CRLF, which ToXmlCore itself does not add after the
		/// end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			AutosarLibrary.Check();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag with its attributes, then the children, then the end tag; sType is
		/// the type name the caller expects, and it decides whether an xsi:type attribute is
		/// needed.
		/// </summary>
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes a buffer reservation from the tag and attribute lengths. Example: sTag
			// "HEALTH-CHANNEL-SUPERVISION" (26 chars) with S, T and UUID all null gives
			// 5+26+5+0+5+0+8+0+26+12 = 87.
			int iReserve = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 2 * 13 + 12;
			sbXml.Reserve((uint)iReserve);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller's expected type differs from this class's type name, xsi:type names
			// the actual type so a reader can tell which type the element holds; writing it under
			// its own type name leaves the attribute out.
			if (sType != "HEALTH-CHANNEL-SUPERVISION") {
				sbXml.Append(" xsi:type=\"HEALTH-CHANNEL-SUPERVISION\"");
			}
			if (m_S != null) {
				sbXml.Append(" S=\"");
				// Attribute values pass through AppendEscaped, while the tag name and the fixed
				// attribute text are appended as they are.
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the schema's sequence order, which is also the only order
			// ReadXml accepts, because it tries each tag just once in turn.
			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_RECOVERY_NOTIFICATION != null) {
				m_RECOVERY_NOTIFICATION.ToXml(sbXml, "RECOVERY-NOTIFICATION", "RECOVERY-NOTIFICATION");
			}
			if (m_SUPERVISION_REF != null) {
				m_SUPERVISION_REF.ToXml(sbXml, "SUPERVISION-REF", "HEALTH-CHANNEL-SUPERVISIONSUPERVISION-REF");
			}
			// Closes with the same sTag that opened the element, so a caller writing this object
			// under another tag name gets a matching pair.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses one element from a whole string: it opens a scanner over sXml for the
		/// HEALTH-CHANNEL-SUPERVISION tag and lets ReadXml build the object; the using block
		/// disposes the scanner even when parsing throws.
		/// </summary>
		public static new HEALTH_CHANNEL_SUPERVISION FromXml(string sXml)
		{
			AutosarLibrary.Check();
			using (XmlScanBuffer s = new XmlScanBuffer(sXml, "HEALTH-CHANNEL-SUPERVISION", false)) {
				bool bScanEndTag;
				// The end-tag flag from ReadXml is dropped, so FromXml itself does not match a
				// closing tag after the children.
				return ReadXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to sit just after the element name inside the start tag. It returns
		/// the built object and sets bScanEndTag to true when the element has content and a closing
		/// tag that the caller must match, as each child block below does for its own children.
		/// </summary>
		internal unsafe static new HEALTH_CHANNEL_SUPERVISION ReadXml(XmlScanBuffer s, out bool bScanEndTag)
		{
			HEALTH_CHANNEL_SUPERVISION obj = new HEALTH_CHANNEL_SUPERVISION();
			// These flags record which known attributes were already read, so a second S, T or
			// UUID can be rejected.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// The attribute loop restarts after each recognized attribute, so S, T and UUID may
			// come in any order; it ends only at '>' or "/>".
			do {
				s.SkipWhitespace();
				// Five chars cover the longest test in this loop, "UUID=", so all the unaligned
				// reads below stay inside the reserved range.
				s.Reserve(5);
				// CurrentAttribute is set before each test so that a duplicate-attribute error
				// raised in the block names the attribute being matched.
				s.CurrentAttribute = "S";
				// read constant attribute ('S')
				if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) == 'S' + ('=' << 16))
				{
					// The test needs '=' right after the name, so "S =" with a space, or a longer
					// name starting with S, does not match and falls through to SkipAttribute.
					s.Position += 2;
					if (bS) {
						// The duplicate check runs after the name has been consumed, so the error
						// location points past "S=".
						throw new XmlScanException(Error.g_DuplicateAttribute, s.CurrentAttribute, s.Location);
					}
					// ReadAttributeValue reads the value that follows '='; a value already stored
					// is never silently replaced, because a repeat throws first.
					obj.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				// read constant attribute ('T')
				if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) == 'T' + ('=' << 16))
				{
					s.Position += 2;
					if (bT) {
						throw new XmlScanException(Error.g_DuplicateAttribute, s.CurrentAttribute, s.Location);
					}
					obj.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				// read constant attribute ('UUID')
				if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) == 'U' + ('U' << 16) && *((uint*)((nint)s.Buffer + (nint)(s.Position << 1)) + 1) == 'I' + ('D' << 16) && *(ushort*)((nint)s.Buffer + ((nint)s.Position + 4 << 1)) == 61)
				{
					// UUID is matched as two 32-bit reads ("UU", "ID") plus one 16-bit read for
					// the char after them, so five chars are consumed here.
					s.Position += 5;
					if (bUUID) {
						throw new XmlScanException(Error.g_DuplicateAttribute, s.CurrentAttribute, s.Location);
					}
					obj.m_UUID = s.ReadAttributeValue();
					bUUID = true;
					continue;
				}

				// The loop stops at '>' or at "/>", leaving the scanner on that char for the
				// end-of-tag step below.
				if ((*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>') || ((*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '/') && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == '>'))
					break;
				// Any other attribute is stepped over without being stored, so unknown attributes
				// are ignored rather than rejected.
				s.SkipAttribute();
			} while (true);
			// CurrentAttribute is cleared so that later errors from the child elements do not name
			// a stale attribute.
			s.CurrentAttribute = null;
			// A plain '>' means content follows, so the flag stays true; for anything else
			// ScanTagEnd decides the flag, and a false flag skips the whole child section.
			bScanEndTag = true;
			// scan end of tag
			if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
				s.Position++;
			else
				bScanEndTag = s.ScanTagEnd();
			// Each child below is optional and tried once in schema order; when a tag does not
			// match, nothing is consumed and the next tag is tried at the same position.
			if (bScanEndTag) {
				s.SkipWhitespace();
				// scan tag 'SHORT-NAME'
				++s.Depth;
				// The expected tag name is recorded at the new depth while the child is tried;
				// Depth is lowered again after the block whether or not the tag matched.
				s.TagStack[s.Depth] = "SHORT-NAME";
				// test for tag signature: ('<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E')
				s.Reserve(12);
				// Matches "<SHORT-NAME" as one 16-bit, two 64-bit and one 32-bit read (1+4+4+2 =
				// 11 chars); IsNameEnd(11) then checks the char right after, so
				// SHORT-NAME-FRAGMENTS, which shares these 11 chars, is not taken as SHORT-NAME.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '<' && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == ((long)'S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 5) << 1)) == ((long)'T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) && *(uint*)((nint)s.Buffer + (nint)((s.Position + 9) << 1)) == 'M' + ('E' << 16) && s.IsNameEnd(11)) {
					// Only the '<' and the name are consumed; the child's ReadXml continues from
					// its own attributes.
					s.Position += 11;
					bool bScanEndTag_SHORT_NAME;
					// The child reports through its own flag whether it has a closing tag; a
					// self-closed child needs no end-tag check.
					obj.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out bScanEndTag_SHORT_NAME);
					if (bScanEndTag_SHORT_NAME) {
						s.Reserve(13);
						// The closing tag must be "</SHORT-NAME" exactly, 12 chars, inside the 13
						// reserved; any other text there throws through ThrowEndTagMismatch.
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) != '<' + ('/' << 16) || *(long*)((nint)s.Buffer + (nint)((s.Position + 2) << 1)) != ((long)'S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 6) << 1)) != ((long)'T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) || *(uint*)((nint)s.Buffer + (nint)((s.Position + 10) << 1)) != 'M' + ('E' << 16)) {
							s.ThrowEndTagMismatch("SHORT-NAME");
						}
						// After the 12 matched chars, a '>' is stepped over directly; anything
						// else, such as whitespace before '>', is handed to SkipToTagEnd.
						s.Position += 12;
						// scan end of tag
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				// Depth goes back to this element's level before the next sibling is tried.
				--s.Depth;
				s.SkipWhitespace();
				// scan tag 'SHORT-NAME-FRAGMENTS'
				++s.Depth;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				// test for tag signature: ('<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T', 'S')
				s.Reserve(22);
				// The 21-char signature "<SHORT-NAME-FRAGMENTS" is one 16-bit read plus five
				// 64-bit reads (1+5*4 = 21), and IsNameEnd(21) checks the char after it; 22 chars
				// were reserved for this.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '<' && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == ((long)'S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 5) << 1)) == ((long)'T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 9) << 1)) == ((long)'M' + ((long)'E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 13) << 1)) == ((long)'R' + ((long)'A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 17) << 1)) == ((long)'E' + ((long)'N' << 16) + ((long)'T' << 32) + ((long)'S' << 48)) && s.IsNameEnd(21)) {
					s.Position += 21;
					bool bScanEndTag_SHORT_NAME_FRAGMENTS;
					// Both SHORT-NAME and SHORT-NAME-FRAGMENTS are tried in turn, so each one that
					// is present in this order is read into its own field.
					obj.m_SHORT_NAME_FRAGMENTS = HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS.ReadXml(s, out bScanEndTag_SHORT_NAME_FRAGMENTS);
					if (bScanEndTag_SHORT_NAME_FRAGMENTS) {
						s.Reserve(23);
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) != '<' + ('/' << 16) || *(long*)((nint)s.Buffer + (nint)((s.Position + 2) << 1)) != ((long)'S' + ((long)'H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 6) << 1)) != ((long)'T' + ((long)'-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 10) << 1)) != ((long)'M' + ((long)'E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 14) << 1)) != ((long)'R' + ((long)'A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 18) << 1)) != ((long)'E' + ((long)'N' << 16) + ((long)'T' << 32) + ((long)'S' << 48))) {
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22;
						// scan end of tag
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				// scan tag 'LONG-NAME'
				++s.Depth;
				s.TagStack[s.Depth] = "LONG-NAME";
				// test for tag signature: ('<', 'L', 'O', 'N', 'G', '-', 'N', 'A', 'M', 'E')
				s.Reserve(11);
				// "<LONG-NAME" is 10 chars: '<', two 64-bit groups of four, and a final 'E'; the
				// reserve of 11 covers IsNameEnd(10).
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '<' && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == ((long)'L' + ((long)'O' << 16) + ((long)'N' << 32) + ((long)'G' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 5) << 1)) == ((long)'-' + ((long)'N' << 16) + ((long)'A' << 32) + ((long)'M' << 48)) && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 9) << 1)) == 'E' && s.IsNameEnd(10)) {
					s.Position += 10;
					bool bScanEndTag_LONG_NAME;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out bScanEndTag_LONG_NAME);
					if (bScanEndTag_LONG_NAME) {
						s.Reserve(12);
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) != '<' + ('/' << 16) || *(long*)((nint)s.Buffer + (nint)((s.Position + 2) << 1)) != ((long)'L' + ((long)'O' << 16) + ((long)'N' << 32) + ((long)'G' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 6) << 1)) != ((long)'-' + ((long)'N' << 16) + ((long)'A' << 32) + ((long)'M' << 48)) || *(ushort*)((nint)s.Buffer + (nint)((s.Position + 10) << 1)) != 'E') {
							s.ThrowEndTagMismatch("LONG-NAME");
						}
						s.Position += 11;
						// scan end of tag
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				// scan tag 'DESC'
				++s.Depth;
				s.TagStack[s.Depth] = "DESC";
				// test for tag signature: ('<', 'D', 'E', 'S', 'C')
				s.Reserve(6);
				// "DESC" fits in one 64-bit read, so the whole signature is '<' plus that read,
				// with IsNameEnd(5) making sure a longer name starting with DESC is not taken.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '<' && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == ((long)'D' + ((long)'E' << 16) + ((long)'S' << 32) + ((long)'C' << 48)) && s.IsNameEnd(5)) {
					s.Position += 5;
					bool bScanEndTag_DESC;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out bScanEndTag_DESC);
					if (bScanEndTag_DESC) {
						s.Reserve(7);
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) != '<' + ('/' << 16) || *(long*)((nint)s.Buffer + (nint)((s.Position + 2) << 1)) != ((long)'D' + ((long)'E' << 16) + ((long)'S' << 32) + ((long)'C' << 48))) {
							s.ThrowEndTagMismatch("DESC");
						}
						s.Position += 6;
						// scan end of tag
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				// scan tag 'CATEGORY'
				++s.Depth;
				s.TagStack[s.Depth] = "CATEGORY";
				// test for tag signature: ('<', 'C', 'A', 'T', 'E', 'G', 'O', 'R', 'Y')
				s.Reserve(10);
				// The eight letters of CATEGORY fill exactly two 64-bit reads after '<', with no
				// shorter tail read needed.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '<' && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == ((long)'C' + ((long)'A' << 16) + ((long)'T' << 32) + ((long)'E' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 5) << 1)) == ((long)'G' + ((long)'O' << 16) + ((long)'R' << 32) + ((long)'Y' << 48)) && s.IsNameEnd(9)) {
					s.Position += 9;
					bool bScanEndTag_CATEGORY;
					obj.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out bScanEndTag_CATEGORY);
					if (bScanEndTag_CATEGORY) {
						s.Reserve(11);
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) != '<' + ('/' << 16) || *(long*)((nint)s.Buffer + (nint)((s.Position + 2) << 1)) != ((long)'C' + ((long)'A' << 16) + ((long)'T' << 32) + ((long)'E' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 6) << 1)) != ((long)'G' + ((long)'O' << 16) + ((long)'R' << 32) + ((long)'Y' << 48))) {
							s.ThrowEndTagMismatch("CATEGORY");
						}
						s.Position += 10;
						// scan end of tag
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				// scan tag 'ADMIN-DATA'
				++s.Depth;
				s.TagStack[s.Depth] = "ADMIN-DATA";
				// test for tag signature: ('<', 'A', 'D', 'M', 'I', 'N', '-', 'D', 'A', 'T', 'A')
				s.Reserve(12);
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '<' && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == ((long)'A' + ((long)'D' << 16) + ((long)'M' << 32) + ((long)'I' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 5) << 1)) == ((long)'N' + ((long)'-' << 16) + ((long)'D' << 32) + ((long)'A' << 48)) && *(uint*)((nint)s.Buffer + (nint)((s.Position + 9) << 1)) == 'T' + ('A' << 16) && s.IsNameEnd(11)) {
					s.Position += 11;
					bool bScanEndTag_ADMIN_DATA;
					// The ADMIN-DATA parser is named with its full namespace here, as are
					// ANNOTATIONS and RECOVERY-NOTIFICATION below.
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out bScanEndTag_ADMIN_DATA);
					if (bScanEndTag_ADMIN_DATA) {
						s.Reserve(13);
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) != '<' + ('/' << 16) || *(long*)((nint)s.Buffer + (nint)((s.Position + 2) << 1)) != ((long)'A' + ((long)'D' << 16) + ((long)'M' << 32) + ((long)'I' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 6) << 1)) != ((long)'N' + ((long)'-' << 16) + ((long)'D' << 32) + ((long)'A' << 48)) || *(uint*)((nint)s.Buffer + (nint)((s.Position + 10) << 1)) != 'T' + ('A' << 16)) {
							s.ThrowEndTagMismatch("ADMIN-DATA");
						}
						s.Position += 12;
						// scan end of tag
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				// scan tag 'INTRODUCTION'
				++s.Depth;
				s.TagStack[s.Depth] = "INTRODUCTION";
				// test for tag signature: ('<', 'I', 'N', 'T', 'R', 'O', 'D', 'U', 'C', 'T', 'I', 'O', 'N')
				s.Reserve(14);
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '<' && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == ((long)'I' + ((long)'N' << 16) + ((long)'T' << 32) + ((long)'R' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 5) << 1)) == ((long)'O' + ((long)'D' << 16) + ((long)'U' << 32) + ((long)'C' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 9) << 1)) == ((long)'T' + ((long)'I' << 16) + ((long)'O' << 32) + ((long)'N' << 48)) && s.IsNameEnd(13)) {
					s.Position += 13;
					bool bScanEndTag_INTRODUCTION;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out bScanEndTag_INTRODUCTION);
					if (bScanEndTag_INTRODUCTION) {
						s.Reserve(15);
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) != '<' + ('/' << 16) || *(long*)((nint)s.Buffer + (nint)((s.Position + 2) << 1)) != ((long)'I' + ((long)'N' << 16) + ((long)'T' << 32) + ((long)'R' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 6) << 1)) != ((long)'O' + ((long)'D' << 16) + ((long)'U' << 32) + ((long)'C' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 10) << 1)) != ((long)'T' + ((long)'I' << 16) + ((long)'O' << 32) + ((long)'N' << 48))) {
							s.ThrowEndTagMismatch("INTRODUCTION");
						}
						s.Position += 14;
						// scan end of tag
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				// scan tag 'ANNOTATIONS'
				++s.Depth;
				s.TagStack[s.Depth] = "ANNOTATIONS";
				// test for tag signature: ('<', 'A', 'N', 'N', 'O', 'T', 'A', 'T', 'I', 'O', 'N', 'S')
				s.Reserve(13);
				// Twelve chars are split as '<' (1), two 64-bit reads (8), one 32-bit read "ON"
				// (2) and one 16-bit read 'S' (1).
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '<' && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == ((long)'A' + ((long)'N' << 16) + ((long)'N' << 32) + ((long)'O' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 5) << 1)) == ((long)'T' + ((long)'A' << 16) + ((long)'T' << 32) + ((long)'I' << 48)) && *(uint*)((nint)s.Buffer + (nint)((s.Position + 9) << 1)) == 'O' + ('N' << 16) && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 11) << 1)) == 'S' && s.IsNameEnd(12)) {
					s.Position += 12;
					bool bScanEndTag_ANNOTATIONS;
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out bScanEndTag_ANNOTATIONS);
					if (bScanEndTag_ANNOTATIONS) {
						s.Reserve(14);
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) != '<' + ('/' << 16) || *(long*)((nint)s.Buffer + (nint)((s.Position + 2) << 1)) != ((long)'A' + ((long)'N' << 16) + ((long)'N' << 32) + ((long)'O' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 6) << 1)) != ((long)'T' + ((long)'A' << 16) + ((long)'T' << 32) + ((long)'I' << 48)) || *(uint*)((nint)s.Buffer + (nint)((s.Position + 10) << 1)) != 'O' + ('N' << 16) || *(ushort*)((nint)s.Buffer + (nint)((s.Position + 12) << 1)) != 'S') {
							s.ThrowEndTagMismatch("ANNOTATIONS");
						}
						s.Position += 13;
						// scan end of tag
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				// scan tag 'RECOVERY-NOTIFICATION'
				++s.Depth;
				s.TagStack[s.Depth] = "RECOVERY-NOTIFICATION";
				// test for tag signature: ('<', 'R', 'E', 'C', 'O', 'V', 'E', 'R', 'Y', '-', 'N', 'O', 'T', 'I', 'F', 'I', 'C', 'A', 'T', 'I', 'O', 'N')
				s.Reserve(23);
				// RECOVERY-NOTIFICATION is the longest tag here: '<' plus 21 name chars read as
				// five 64-bit groups and a trailing 'N', so 23 chars are reserved before the test.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '<' && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == ((long)'R' + ((long)'E' << 16) + ((long)'C' << 32) + ((long)'O' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 5) << 1)) == ((long)'V' + ((long)'E' << 16) + ((long)'R' << 32) + ((long)'Y' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 9) << 1)) == ((long)'-' + ((long)'N' << 16) + ((long)'O' << 32) + ((long)'T' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 13) << 1)) == ((long)'I' + ((long)'F' << 16) + ((long)'I' << 32) + ((long)'C' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 17) << 1)) == ((long)'A' + ((long)'T' << 16) + ((long)'I' << 32) + ((long)'O' << 48)) && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 21) << 1)) == 'N' && s.IsNameEnd(22)) {
					s.Position += 22;
					bool bScanEndTag_RECOVERY_NOTIFICATION;
					// The child's result is stored only when its start tag matched; if the tag is
					// missing, the field stays null and ToXmlCore will leave it out.
					obj.m_RECOVERY_NOTIFICATION = ValreRex.ASLL.RECOVERY_NOTIFICATION.ReadXml(s, out bScanEndTag_RECOVERY_NOTIFICATION);
					if (bScanEndTag_RECOVERY_NOTIFICATION) {
						s.Reserve(24);
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) != '<' + ('/' << 16) || *(long*)((nint)s.Buffer + (nint)((s.Position + 2) << 1)) != ((long)'R' + ((long)'E' << 16) + ((long)'C' << 32) + ((long)'O' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 6) << 1)) != ((long)'V' + ((long)'E' << 16) + ((long)'R' << 32) + ((long)'Y' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 10) << 1)) != ((long)'-' + ((long)'N' << 16) + ((long)'O' << 32) + ((long)'T' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 14) << 1)) != ((long)'I' + ((long)'F' << 16) + ((long)'I' << 32) + ((long)'C' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 18) << 1)) != ((long)'A' + ((long)'T' << 16) + ((long)'I' << 32) + ((long)'O' << 48)) || *(ushort*)((nint)s.Buffer + (nint)((s.Position + 22) << 1)) != 'N') {
							s.ThrowEndTagMismatch("RECOVERY-NOTIFICATION");
						}
						s.Position += 23;
						// scan end of tag
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				--s.Depth;
				s.SkipWhitespace();
				// scan tag 'SUPERVISION-REF'
				++s.Depth;
				s.TagStack[s.Depth] = "SUPERVISION-REF";
				// test for tag signature: ('<', 'S', 'U', 'P', 'E', 'R', 'V', 'I', 'S', 'I', 'O', 'N', '-', 'R', 'E', 'F')
				s.Reserve(17);
				// SUPERVISION-REF is the last child tried; anything that follows it, or any child
				// out of schema order, is left unread at the scanner position when ReadXml
				// returns.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '<' && *(long*)((nint)s.Buffer + (nint)((s.Position + 1) << 1)) == ((long)'S' + ((long)'U' << 16) + ((long)'P' << 32) + ((long)'E' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 5) << 1)) == ((long)'R' + ((long)'V' << 16) + ((long)'I' << 32) + ((long)'S' << 48)) && *(long*)((nint)s.Buffer + (nint)((s.Position + 9) << 1)) == ((long)'I' + ((long)'O' << 16) + ((long)'N' << 32) + ((long)'-' << 48)) && *(uint*)((nint)s.Buffer + (nint)((s.Position + 13) << 1)) == 'R' + ('E' << 16) && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 15) << 1)) == 'F' && s.IsNameEnd(16)) {
					s.Position += 16;
					bool bScanEndTag_SUPERVISION_REF;
					obj.m_SUPERVISION_REF = HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF.ReadXml(s, out bScanEndTag_SUPERVISION_REF);
					if (bScanEndTag_SUPERVISION_REF) {
						s.Reserve(18);
						if (*(uint*)((nint)s.Buffer + (nint)(s.Position << 1)) != '<' + ('/' << 16) || *(long*)((nint)s.Buffer + (nint)((s.Position + 2) << 1)) != ((long)'S' + ((long)'U' << 16) + ((long)'P' << 32) + ((long)'E' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 6) << 1)) != ((long)'R' + ((long)'V' << 16) + ((long)'I' << 32) + ((long)'S' << 48)) || *(long*)((nint)s.Buffer + (nint)((s.Position + 10) << 1)) != ((long)'I' + ((long)'O' << 16) + ((long)'N' << 32) + ((long)'-' << 48)) || *(uint*)((nint)s.Buffer + (nint)((s.Position + 14) << 1)) != 'R' + ('E' << 16) || *(ushort*)((nint)s.Buffer + (nint)((s.Position + 16) << 1)) != 'F') {
							s.ThrowEndTagMismatch("SUPERVISION-REF");
						}
						s.Position += 17;
						// scan end of tag
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position << 1)) == '>')
							s.Position++;
						else
							s.SkipToTagEnd();
					}
				}
				// After the last child, Depth is back at this element's level and whitespace is
				// skipped, so the caller's end-tag check starts on the '<' of the closing tag.
				--s.Depth;
				s.SkipWhitespace();

			} else {
				// With no content there are no children to read; only whitespace after the tag end
				// is skipped before the empty object is returned.
				s.SkipWhitespace();
			}
			// The object is returned with only the attributes and children that were found set;
			// all the others stay null.
			return obj;
		}
	}
}
