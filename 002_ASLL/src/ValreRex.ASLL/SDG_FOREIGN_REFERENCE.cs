/*
 * Converts one XML element kind to and from the object form held in this class: three optional
 * attributes S, T and UUID, then a fixed sequence of child elements. On the write side, ToXml
 * calls WriteXml and then adds a line break. WriteXml emits the start tag, each non-null
 * attribute, each non-null child in a set order, and the end tag. On the read side, FromXml wraps
 * a string in an XmlStreamScanner and calls ScanXml. ScanXml reads the attributes in any order,
 * then tests for each child once, in the same order WriteXml uses, moving the scanner's Position,
 * Depth, TagStack and CurrentAttribute as it goes. Keeping the two orders identical is what lets
 * written output be read back.
 */
using ValreRex.Xml.Dialects.File_SDG_FOREIGN_REFERENCE;
using System;
using XmlHelper = ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class SDG_FOREIGN_REFERENCE:ARIdentifiable
	{
		/// <summary>
		/// Each child field stays null until a setter or ScanXml fills it, and WriteXml writes
		/// nothing for a null field, so null means the element is absent.
		/// </summary>
		protected SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;
		protected POSITIVE_INTEGER  m_LOWER_MULTIPLICITY;
		protected POSITIVE_INTEGER  m_UPPER_MULTIPLICITY;
		protected BOOLEAN  m_UPPER_MULTIPLICITY_INFINITE;
		protected NMTOKEN_STRING  m_GID;
		protected META_CLASS_NAME  m_DEST_META_CLASS;
		public SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public POSITIVE_INTEGER LOWER_MULTIPLICITY
		{
			get { return m_LOWER_MULTIPLICITY; }
			set { m_LOWER_MULTIPLICITY = value; }
		}
		public POSITIVE_INTEGER UPPER_MULTIPLICITY
		{
			get { return m_UPPER_MULTIPLICITY; }
			set { m_UPPER_MULTIPLICITY = value; }
		}
		public BOOLEAN UPPER_MULTIPLICITY_INFINITE
		{
			get { return m_UPPER_MULTIPLICITY_INFINITE; }
			set { m_UPPER_MULTIPLICITY_INFINITE = value; }
		}
		public NMTOKEN_STRING GID
		{
			get { return m_GID; }
			set { m_GID = value; }
		}
		public META_CLASS_NAME DEST_META_CLASS
		{
			get { return m_DEST_META_CLASS; }
			set { m_DEST_META_CLASS = value; }
		}
		public override void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ModelRuntime.Check();
			WriteXml(sbXml, sTag,  sType);
			// WriteXml writes no line break after the end tag, so only this public entry point
			// ends the element with CRLF.
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer room before the start tag is written, counting each attribute
			// character as 8 units. Example: a 21-character tag with S and T null and a
			// 36-character UUID asks for 5+21+5+5+8+288+21+12 = 365. The child elements are not
			// part of this sum.
			sbXml.EnsureCapacity((uint)(5+sTag.Length  +5+(m_S==null ? 0 : m_S.Length * 8) +5+(m_T==null ? 0 : m_T.Length * 8) +8+(m_UUID==null ? 0 : m_UUID.Length * 8)+21+12));
			sbXml.Append('<'); sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own. When the two match, the type is implied and the attribute
			// is left out.
			if (sType!="SDG-FOREIGN-REFERENCE")
			{
				sbXml.Append(" xsi:type=\"SDG-FOREIGN-REFERENCE\"");
			}
			// An attribute is skipped only when it is null, so an empty string still produces
			// S="".
			if (m_S!=null)
			{
				sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');
			}
			if (m_T!=null)
			{
				sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');
			}
			if (m_UUID!=null)
			{
				sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// The children follow the order that ScanXml tests them in. ScanXml checks each slot
			// only once, so a child written out of this order would not be matched at its slot
			// when read back.
			if (m_SHORT_NAME!=null)
			{
				// ScanXml throws ExpectedTag when SHORT-NAME is missing, so an object read back by
				// ScanXml always has this child, and output written with it null is not read back.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS!=null)
			{
				// This child and ANNOTATIONS are written with only a tag name. Every other child
				// here also passes an explicit type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME!=null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC!=null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY!=null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA!=null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION!=null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS!=null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_LOWER_MULTIPLICITY!=null)
			{
				m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER");
			}
			if (m_UPPER_MULTIPLICITY!=null)
			{
				m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER");
			}
			if (m_UPPER_MULTIPLICITY_INFINITE!=null)
			{
				m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN");
			}
			if (m_GID!=null)
			{
				m_GID.ToXml(sbXml, "GID", "NMTOKEN-STRING");
			}
			if (m_DEST_META_CLASS!=null)
			{
				m_DEST_META_CLASS.ToXml(sbXml, "DEST-META-CLASS", "META-CLASS-NAME");
			}
			// The closing tag uses the same sTag the caller passed for the start tag, so the two
			// always pair up.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a whole string whose root element is this type and returns the object. The flag
		/// saying whether the end tag remains is not used here.
		/// </summary>
		public static SDG_FOREIGN_REFERENCE FromXml(string sXml)
		{
			ModelRuntime.Check();
			// The scanner is disposed when the using block ends, including when ScanXml throws.
			using (var s = new global::Native.XmlStreamScanner(sXml, "SDG-FOREIGN-REFERENCE", false))
			{
				bool sp;
				return ScanXml(s,out sp);
			}
		}
		/// <summary>
		/// Expects the scanner to sit just after the element name inside the start tag. Fills a new
		/// object from the attributes and children. Sets bScanEndTag to tell the caller whether a
		/// closing tag must still be matched. This method never consumes its own closing tag; as
		/// the SHORT-NAME block shows, the caller checks it when the flag is true.
		/// </summary>
		internal static unsafe SDG_FOREIGN_REFERENCE ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var obj = new SDG_FOREIGN_REFERENCE();
			// These flags make a second S, T or UUID attribute in one start tag throw
			// DuplicateAttribute instead of silently replacing the first value.
			bool S_read = false;
			bool T_read = false;
			bool UUID_read = false;
			while (true)
			{
				s.SkipWhitespace();
				// Five characters are needed so the longest test, "UUID=" at offsets 0 to 4, can
				// be read.
				s.EnsureCapacity(5);
				// CurrentAttribute is set to each candidate name before its test and cleared to
				// null once the loop ends.
				s.CurrentAttribute="S";
				// The name must be followed directly by '='. So S = "x" (with spaces) or an
				// attribute such as SX="x" does not match and falls through to SkipAttribute.
				if  (s.Buffer[s.Position+0]=='S' && s.Buffer[s.Position+1]=='=')
				{
					s.Position += 2;
					if (S_read) { throw new XmlHelper.XmlScanException(XmlHelper.Error.DuplicateAttribute, "S", s.Location); }
					// The value is taken raw from ReadAttributeValue and stored as is.
					obj.m_S = s.ReadAttributeValue();
					S_read=true;
				}
				else
				{
					s.CurrentAttribute="T";
					if  (s.Buffer[s.Position+0]=='T' && s.Buffer[s.Position+1]=='=')
					{
						s.Position += 2;
						if (T_read) { throw new XmlHelper.XmlScanException(XmlHelper.Error.DuplicateAttribute, "T", s.Location); }
						obj.m_T = s.ReadAttributeValue();
						T_read=true;
					}
					else
					{
						s.CurrentAttribute="UUID";
						if  (s.Buffer[s.Position+0]=='U' && s.Buffer[s.Position+1]=='U' && s.Buffer[s.Position+2]=='I' && s.Buffer[s.Position+3]=='D' && s.Buffer[s.Position+4]=='=')
						{
							s.Position += 5;
							if (UUID_read) { throw new XmlHelper.XmlScanException(XmlHelper.Error.DuplicateAttribute, "UUID", s.Location); }
							obj.m_UUID = s.ReadAttributeValue();
							UUID_read=true;
						}
						else if  (s.Buffer[s.Position+0]=='>' || s.Buffer[s.Position+0]=='/' && s.Buffer[s.Position+1]=='>')
						{
							// The && binds tighter than ||, so this stops on a lone '>' or on the
							// two characters "/>". A '/' followed by anything else is not a stop
							// and gets skipped as an attribute.
							break;
						}
						else
						{
							// Any other attribute, such as a namespace declaration or xsi:type, is
							// passed over without being stored, and the loop then tries again.
							s.SkipAttribute();
						}
					}
				}
			}
			s.CurrentAttribute=null;
			// Defaults to true for the '>' form. On the other path the value comes from
			// ConsumeEmptyTagEnd instead.
			bScanEndTag=true;
			// After '>', child elements and a closing tag follow, so the body below is scanned.
			if (s.Buffer[s.Position+0]=='>')
			{
				++s.Position;
			}
			else
			{
				bScanEndTag=s.ConsumeEmptyTagEnd();
			}
			// A false flag means there is no body, so every child field stays null.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each slot pushes its expected tag name onto TagStack one level deeper and pops
				// it afterwards, whether or not the child was present.
				++s.Depth; s.TagStack[s.Depth]="SHORT-NAME";
				// Twelve characters cover '<', the ten name characters, and the one extra
				// character that IsNameEnd(11) examines.
				s.EnsureCapacity(12);
				// IsNameEnd stops a longer name with the same prefix from matching. Without it,
				// "<SHORT-NAME-FRAGMENTS" would be taken as SHORT-NAME.
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='S' && s.Buffer[s.Position+2]=='H' && s.Buffer[s.Position+3]=='O' && s.Buffer[s.Position+4]=='R' && s.Buffer[s.Position+5]=='T' && s.Buffer[s.Position+6]=='-' && s.Buffer[s.Position+7]=='N' && s.Buffer[s.Position+8]=='A' && s.Buffer[s.Position+9]=='M' && s.Buffer[s.Position+10]=='E' && s.IsNameEnd(11))
				{
					// Only '<' and the name are consumed, leaving the scanner inside the child's
					// start tag at its attributes, as the child's ScanXml expects.
					s.Position += 11;
					{
						bool b;
						// The child's ScanXml reports through b whether a closing tag follows.
						// Only then is "</SHORT-NAME" checked here.
						obj.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(13);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='S' && s.Buffer[s.Position+3]=='H' && s.Buffer[s.Position+4]=='O' && s.Buffer[s.Position+5]=='R' && s.Buffer[s.Position+6]=='T' && s.Buffer[s.Position+7]=='-' && s.Buffer[s.Position+8]=='N' && s.Buffer[s.Position+9]=='A' && s.Buffer[s.Position+10]=='M' && s.Buffer[s.Position+11]=='E'))
							s.ReportEndTagMismatch("SHORT-NAME");
						// "</SHORT-NAME" is 12 characters and is skipped even after a mismatch has
						// been reported.
						s.Position += 12;
						// A '>' right after the name is consumed directly. Anything else, such as
						// whitespace before '>', is handled by SkipToTagEnd.
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				else throw new XmlHelper.XmlScanException(XmlHelper.Error.ExpectedTag, "SHORT-NAME", s.Location);
				// Only a present SHORT-NAME gets here, because its absence throws on the line
				// above.
				--s.Depth;
				s.SkipWhitespace();
				// From here on every child is optional. A slot that does not match has no else
				// branch, so the scanner stays put and the next slot tests the same '<'.
				++s.Depth; s.TagStack[s.Depth]="SHORT-NAME-FRAGMENTS";
				// 22 = '<' + 20 name characters + the IsNameEnd character at offset 21.
				s.EnsureCapacity(22);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='S' && s.Buffer[s.Position+2]=='H' && s.Buffer[s.Position+3]=='O' && s.Buffer[s.Position+4]=='R' && s.Buffer[s.Position+5]=='T' && s.Buffer[s.Position+6]=='-' && s.Buffer[s.Position+7]=='N' && s.Buffer[s.Position+8]=='A' && s.Buffer[s.Position+9]=='M' && s.Buffer[s.Position+10]=='E' && s.Buffer[s.Position+11]=='-' && s.Buffer[s.Position+12]=='F' && s.Buffer[s.Position+13]=='R' && s.Buffer[s.Position+14]=='A' && s.Buffer[s.Position+15]=='G' && s.Buffer[s.Position+16]=='M' && s.Buffer[s.Position+17]=='E' && s.Buffer[s.Position+18]=='N' && s.Buffer[s.Position+19]=='T' && s.Buffer[s.Position+20]=='S' && s.IsNameEnd(21))
				{
					s.Position += 21;
					{
						bool b;
						// The child scanner is the nested type named after this element, unlike
						// the other slots, which use shared value types.
						obj.m_SHORT_NAME_FRAGMENTS = SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(23);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='S' && s.Buffer[s.Position+3]=='H' && s.Buffer[s.Position+4]=='O' && s.Buffer[s.Position+5]=='R' && s.Buffer[s.Position+6]=='T' && s.Buffer[s.Position+7]=='-' && s.Buffer[s.Position+8]=='N' && s.Buffer[s.Position+9]=='A' && s.Buffer[s.Position+10]=='M' && s.Buffer[s.Position+11]=='E' && s.Buffer[s.Position+12]=='-' && s.Buffer[s.Position+13]=='F' && s.Buffer[s.Position+14]=='R' && s.Buffer[s.Position+15]=='A' && s.Buffer[s.Position+16]=='G' && s.Buffer[s.Position+17]=='M' && s.Buffer[s.Position+18]=='E' && s.Buffer[s.Position+19]=='N' && s.Buffer[s.Position+20]=='T' && s.Buffer[s.Position+21]=='S'))
							s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
						s.Position += 22;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				// Example: with DESC present but no LONG-NAME, this test fails on "<D" and the
				// DESC slot below then matches that same text.
				++s.Depth; s.TagStack[s.Depth]="LONG-NAME";
				s.EnsureCapacity(11);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='L' && s.Buffer[s.Position+2]=='O' && s.Buffer[s.Position+3]=='N' && s.Buffer[s.Position+4]=='G' && s.Buffer[s.Position+5]=='-' && s.Buffer[s.Position+6]=='N' && s.Buffer[s.Position+7]=='A' && s.Buffer[s.Position+8]=='M' && s.Buffer[s.Position+9]=='E' && s.IsNameEnd(10))
				{
					s.Position += 10;
					{
						bool b;
						obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(12);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='L' && s.Buffer[s.Position+3]=='O' && s.Buffer[s.Position+4]=='N' && s.Buffer[s.Position+5]=='G' && s.Buffer[s.Position+6]=='-' && s.Buffer[s.Position+7]=='N' && s.Buffer[s.Position+8]=='A' && s.Buffer[s.Position+9]=='M' && s.Buffer[s.Position+10]=='E'))
							s.ReportEndTagMismatch("LONG-NAME");
						s.Position += 11;
						// The closing-tag handling is the same in every slot: compare the name,
						// advance by its length plus 2, then consume the '>'.
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth; s.TagStack[s.Depth]="DESC";
				s.EnsureCapacity(6);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='D' && s.Buffer[s.Position+2]=='E' && s.Buffer[s.Position+3]=='S' && s.Buffer[s.Position+4]=='C' && s.IsNameEnd(5))
				{
					s.Position += 5;
					{
						bool b;
						// DESC is read into a paragraph-type object and written back under the
						// same tag and type name in WriteXml.
						obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(7);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='D' && s.Buffer[s.Position+3]=='E' && s.Buffer[s.Position+4]=='S' && s.Buffer[s.Position+5]=='C'))
							s.ReportEndTagMismatch("DESC");
						s.Position += 6;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth; s.TagStack[s.Depth]="CATEGORY";
				s.EnsureCapacity(10);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='C' && s.Buffer[s.Position+2]=='A' && s.Buffer[s.Position+3]=='T' && s.Buffer[s.Position+4]=='E' && s.Buffer[s.Position+5]=='G' && s.Buffer[s.Position+6]=='O' && s.Buffer[s.Position+7]=='R' && s.Buffer[s.Position+8]=='Y' && s.IsNameEnd(9))
				{
					s.Position += 9;
					{
						bool b;
						obj.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(11);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='C' && s.Buffer[s.Position+3]=='A' && s.Buffer[s.Position+4]=='T' && s.Buffer[s.Position+5]=='E' && s.Buffer[s.Position+6]=='G' && s.Buffer[s.Position+7]=='O' && s.Buffer[s.Position+8]=='R' && s.Buffer[s.Position+9]=='Y'))
							s.ReportEndTagMismatch("CATEGORY");
						s.Position += 10;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth; s.TagStack[s.Depth]="ADMIN-DATA";
				s.EnsureCapacity(12);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='A' && s.Buffer[s.Position+2]=='D' && s.Buffer[s.Position+3]=='M' && s.Buffer[s.Position+4]=='I' && s.Buffer[s.Position+5]=='N' && s.Buffer[s.Position+6]=='-' && s.Buffer[s.Position+7]=='D' && s.Buffer[s.Position+8]=='A' && s.Buffer[s.Position+9]=='T' && s.Buffer[s.Position+10]=='A' && s.IsNameEnd(11))
				{
					s.Position += 11;
					{
						bool b;
						// The type name is fully qualified, presumably because ADMIN_DATA is also
						// a member name in this class. The same applies to ANNOTATIONS below.
						obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(13);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='A' && s.Buffer[s.Position+3]=='D' && s.Buffer[s.Position+4]=='M' && s.Buffer[s.Position+5]=='I' && s.Buffer[s.Position+6]=='N' && s.Buffer[s.Position+7]=='-' && s.Buffer[s.Position+8]=='D' && s.Buffer[s.Position+9]=='A' && s.Buffer[s.Position+10]=='T' && s.Buffer[s.Position+11]=='A'))
							s.ReportEndTagMismatch("ADMIN-DATA");
						s.Position += 12;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth; s.TagStack[s.Depth]="INTRODUCTION";
				s.EnsureCapacity(14);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='I' && s.Buffer[s.Position+2]=='N' && s.Buffer[s.Position+3]=='T' && s.Buffer[s.Position+4]=='R' && s.Buffer[s.Position+5]=='O' && s.Buffer[s.Position+6]=='D' && s.Buffer[s.Position+7]=='U' && s.Buffer[s.Position+8]=='C' && s.Buffer[s.Position+9]=='T' && s.Buffer[s.Position+10]=='I' && s.Buffer[s.Position+11]=='O' && s.Buffer[s.Position+12]=='N' && s.IsNameEnd(13))
				{
					s.Position += 13;
					{
						bool b;
						obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(15);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='I' && s.Buffer[s.Position+3]=='N' && s.Buffer[s.Position+4]=='T' && s.Buffer[s.Position+5]=='R' && s.Buffer[s.Position+6]=='O' && s.Buffer[s.Position+7]=='D' && s.Buffer[s.Position+8]=='U' && s.Buffer[s.Position+9]=='C' && s.Buffer[s.Position+10]=='T' && s.Buffer[s.Position+11]=='I' && s.Buffer[s.Position+12]=='O' && s.Buffer[s.Position+13]=='N'))
							s.ReportEndTagMismatch("INTRODUCTION");
						s.Position += 14;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth; s.TagStack[s.Depth]="ANNOTATIONS";
				s.EnsureCapacity(13);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='A' && s.Buffer[s.Position+2]=='N' && s.Buffer[s.Position+3]=='N' && s.Buffer[s.Position+4]=='O' && s.Buffer[s.Position+5]=='T' && s.Buffer[s.Position+6]=='A' && s.Buffer[s.Position+7]=='T' && s.Buffer[s.Position+8]=='I' && s.Buffer[s.Position+9]=='O' && s.Buffer[s.Position+10]=='N' && s.Buffer[s.Position+11]=='S' && s.IsNameEnd(12))
				{
					s.Position += 12;
					{
						bool b;
						obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(14);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='A' && s.Buffer[s.Position+3]=='N' && s.Buffer[s.Position+4]=='N' && s.Buffer[s.Position+5]=='O' && s.Buffer[s.Position+6]=='T' && s.Buffer[s.Position+7]=='A' && s.Buffer[s.Position+8]=='T' && s.Buffer[s.Position+9]=='I' && s.Buffer[s.Position+10]=='O' && s.Buffer[s.Position+11]=='N' && s.Buffer[s.Position+12]=='S'))
							s.ReportEndTagMismatch("ANNOTATIONS");
						s.Position += 13;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				// The lower and upper multiplicity slots both read POSITIVE_INTEGER. Each name is
				// 18 characters, so the start test needs 20 characters and the end test 21.
				++s.Depth; s.TagStack[s.Depth]="LOWER-MULTIPLICITY";
				s.EnsureCapacity(20);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='L' && s.Buffer[s.Position+2]=='O' && s.Buffer[s.Position+3]=='W' && s.Buffer[s.Position+4]=='E' && s.Buffer[s.Position+5]=='R' && s.Buffer[s.Position+6]=='-' && s.Buffer[s.Position+7]=='M' && s.Buffer[s.Position+8]=='U' && s.Buffer[s.Position+9]=='L' && s.Buffer[s.Position+10]=='T' && s.Buffer[s.Position+11]=='I' && s.Buffer[s.Position+12]=='P' && s.Buffer[s.Position+13]=='L' && s.Buffer[s.Position+14]=='I' && s.Buffer[s.Position+15]=='C' && s.Buffer[s.Position+16]=='I' && s.Buffer[s.Position+17]=='T' && s.Buffer[s.Position+18]=='Y' && s.IsNameEnd(19))
				{
					s.Position += 19;
					{
						bool b;
						obj.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(21);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='L' && s.Buffer[s.Position+3]=='O' && s.Buffer[s.Position+4]=='W' && s.Buffer[s.Position+5]=='E' && s.Buffer[s.Position+6]=='R' && s.Buffer[s.Position+7]=='-' && s.Buffer[s.Position+8]=='M' && s.Buffer[s.Position+9]=='U' && s.Buffer[s.Position+10]=='L' && s.Buffer[s.Position+11]=='T' && s.Buffer[s.Position+12]=='I' && s.Buffer[s.Position+13]=='P' && s.Buffer[s.Position+14]=='L' && s.Buffer[s.Position+15]=='I' && s.Buffer[s.Position+16]=='C' && s.Buffer[s.Position+17]=='I' && s.Buffer[s.Position+18]=='T' && s.Buffer[s.Position+19]=='Y'))
							s.ReportEndTagMismatch("LOWER-MULTIPLICITY");
						s.Position += 20;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				++s.Depth; s.TagStack[s.Depth]="UPPER-MULTIPLICITY";
				s.EnsureCapacity(20);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='U' && s.Buffer[s.Position+2]=='P' && s.Buffer[s.Position+3]=='P' && s.Buffer[s.Position+4]=='E' && s.Buffer[s.Position+5]=='R' && s.Buffer[s.Position+6]=='-' && s.Buffer[s.Position+7]=='M' && s.Buffer[s.Position+8]=='U' && s.Buffer[s.Position+9]=='L' && s.Buffer[s.Position+10]=='T' && s.Buffer[s.Position+11]=='I' && s.Buffer[s.Position+12]=='P' && s.Buffer[s.Position+13]=='L' && s.Buffer[s.Position+14]=='I' && s.Buffer[s.Position+15]=='C' && s.Buffer[s.Position+16]=='I' && s.Buffer[s.Position+17]=='T' && s.Buffer[s.Position+18]=='Y' && s.IsNameEnd(19))
				{
					s.Position += 19;
					{
						bool b;
						// Nothing here relates this value to the lower multiplicity or to the
						// INFINITE flag. Each is stored as read.
						obj.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(21);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='U' && s.Buffer[s.Position+3]=='P' && s.Buffer[s.Position+4]=='P' && s.Buffer[s.Position+5]=='E' && s.Buffer[s.Position+6]=='R' && s.Buffer[s.Position+7]=='-' && s.Buffer[s.Position+8]=='M' && s.Buffer[s.Position+9]=='U' && s.Buffer[s.Position+10]=='L' && s.Buffer[s.Position+11]=='T' && s.Buffer[s.Position+12]=='I' && s.Buffer[s.Position+13]=='P' && s.Buffer[s.Position+14]=='L' && s.Buffer[s.Position+15]=='I' && s.Buffer[s.Position+16]=='C' && s.Buffer[s.Position+17]=='I' && s.Buffer[s.Position+18]=='T' && s.Buffer[s.Position+19]=='Y'))
							s.ReportEndTagMismatch("UPPER-MULTIPLICITY");
						s.Position += 20;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				// The longest name here: 27 characters, so 29 for the start test and 30 for "</"
				// plus the name.
				++s.Depth; s.TagStack[s.Depth]="UPPER-MULTIPLICITY-INFINITE";
				s.EnsureCapacity(29);
				// Because of IsNameEnd, "<UPPER-MULTIPLICITY" already failed to match this longer
				// tag in the slot above, and this slot now tests it on its own.
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='U' && s.Buffer[s.Position+2]=='P' && s.Buffer[s.Position+3]=='P' && s.Buffer[s.Position+4]=='E' && s.Buffer[s.Position+5]=='R' && s.Buffer[s.Position+6]=='-' && s.Buffer[s.Position+7]=='M' && s.Buffer[s.Position+8]=='U' && s.Buffer[s.Position+9]=='L' && s.Buffer[s.Position+10]=='T' && s.Buffer[s.Position+11]=='I' && s.Buffer[s.Position+12]=='P' && s.Buffer[s.Position+13]=='L' && s.Buffer[s.Position+14]=='I' && s.Buffer[s.Position+15]=='C' && s.Buffer[s.Position+16]=='I' && s.Buffer[s.Position+17]=='T' && s.Buffer[s.Position+18]=='Y' && s.Buffer[s.Position+19]=='-' && s.Buffer[s.Position+20]=='I' && s.Buffer[s.Position+21]=='N' && s.Buffer[s.Position+22]=='F' && s.Buffer[s.Position+23]=='I' && s.Buffer[s.Position+24]=='N' && s.Buffer[s.Position+25]=='I' && s.Buffer[s.Position+26]=='T' && s.Buffer[s.Position+27]=='E' && s.IsNameEnd(28))
				{
					s.Position += 28;
					{
						bool b;
						obj.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(30);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='U' && s.Buffer[s.Position+3]=='P' && s.Buffer[s.Position+4]=='P' && s.Buffer[s.Position+5]=='E' && s.Buffer[s.Position+6]=='R' && s.Buffer[s.Position+7]=='-' && s.Buffer[s.Position+8]=='M' && s.Buffer[s.Position+9]=='U' && s.Buffer[s.Position+10]=='L' && s.Buffer[s.Position+11]=='T' && s.Buffer[s.Position+12]=='I' && s.Buffer[s.Position+13]=='P' && s.Buffer[s.Position+14]=='L' && s.Buffer[s.Position+15]=='I' && s.Buffer[s.Position+16]=='C' && s.Buffer[s.Position+17]=='I' && s.Buffer[s.Position+18]=='T' && s.Buffer[s.Position+19]=='Y' && s.Buffer[s.Position+20]=='-' && s.Buffer[s.Position+21]=='I' && s.Buffer[s.Position+22]=='N' && s.Buffer[s.Position+23]=='F' && s.Buffer[s.Position+24]=='I' && s.Buffer[s.Position+25]=='N' && s.Buffer[s.Position+26]=='I' && s.Buffer[s.Position+27]=='T' && s.Buffer[s.Position+28]=='E'))
							s.ReportEndTagMismatch("UPPER-MULTIPLICITY-INFINITE");
						s.Position += 29;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				// GID is the shortest child name. Five characters cover "<GID" plus the IsNameEnd
				// check.
				++s.Depth; s.TagStack[s.Depth]="GID";
				s.EnsureCapacity(5);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='G' && s.Buffer[s.Position+2]=='I' && s.Buffer[s.Position+3]=='D' && s.IsNameEnd(4))
				{
					s.Position += 4;
					{
						bool b;
						obj.m_GID = NMTOKEN_STRING.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(6);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='G' && s.Buffer[s.Position+3]=='I' && s.Buffer[s.Position+4]=='D'))
							s.ReportEndTagMismatch("GID");
						s.Position += 5;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				s.SkipWhitespace();
				// This is the last slot. After it, the only thing expected is the parent's closing
				// tag.
				++s.Depth; s.TagStack[s.Depth]="DEST-META-CLASS";
				s.EnsureCapacity(17);
				if (s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='D' && s.Buffer[s.Position+2]=='E' && s.Buffer[s.Position+3]=='S' && s.Buffer[s.Position+4]=='T' && s.Buffer[s.Position+5]=='-' && s.Buffer[s.Position+6]=='M' && s.Buffer[s.Position+7]=='E' && s.Buffer[s.Position+8]=='T' && s.Buffer[s.Position+9]=='A' && s.Buffer[s.Position+10]=='-' && s.Buffer[s.Position+11]=='C' && s.Buffer[s.Position+12]=='L' && s.Buffer[s.Position+13]=='A' && s.Buffer[s.Position+14]=='S' && s.Buffer[s.Position+15]=='S' && s.IsNameEnd(16))
				{
					s.Position += 16;
					{
						bool b;
						obj.m_DEST_META_CLASS = META_CLASS_NAME.ScanXml(s, out b); if (b) {
						s.EnsureCapacity(18);
						if (!(s.Buffer[s.Position+0]=='<' && s.Buffer[s.Position+1]=='/' && s.Buffer[s.Position+2]=='D' && s.Buffer[s.Position+3]=='E' && s.Buffer[s.Position+4]=='S' && s.Buffer[s.Position+5]=='T' && s.Buffer[s.Position+6]=='-' && s.Buffer[s.Position+7]=='M' && s.Buffer[s.Position+8]=='E' && s.Buffer[s.Position+9]=='T' && s.Buffer[s.Position+10]=='A' && s.Buffer[s.Position+11]=='-' && s.Buffer[s.Position+12]=='C' && s.Buffer[s.Position+13]=='L' && s.Buffer[s.Position+14]=='A' && s.Buffer[s.Position+15]=='S' && s.Buffer[s.Position+16]=='S'))
							s.ReportEndTagMismatch("DEST-META-CLASS");
						s.Position += 17;
						if (s.Buffer[s.Position+0]=='>') ++s.Position; else s.SkipToTagEnd();
					}}
				}
				--s.Depth;
				// Anything still unread, such as an unknown child or one out of order, stays at
				// Position. The caller's end-tag comparison then meets it, and with the pattern
				// shown above that reports a mismatch.
				s.SkipWhitespace();
			}
			else
			{
				// In the empty-element case, only trailing whitespace is consumed.
				s.SkipWhitespace();
			}
			// The returned object holds only what was matched. Unknown attributes and unmatched
			// children leave no trace in it.
			return obj;
		}
	}
}
