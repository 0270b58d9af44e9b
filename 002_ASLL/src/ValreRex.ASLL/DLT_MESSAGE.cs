/*
 * Converts an object to and from a DLT-MESSAGE XML element. ToXml and WriteXml write the S, T and
 * UUID attributes, then each non-null child element in a fixed order. FromXml wraps a string in a
 * scanner and passes it to Scan. Scan reads the attributes, then tries each child element in that
 * same order and hands each element's content to that child type's own Scan. The scanner's
 * Position, Depth and TagPath are shared across those calls and move forward as text is consumed.
 * When reading, SHORT-NAME is the only child that must be present.
 */
using ValreRex.Xml.Dialects.File_DLT_MESSAGE;
using System;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DLT_MESSAGE: ARIdentifiable
	{
		/// <summary>
		/// Read from the SHORT-NAME-FRAGMENTS child and written back under that tag. When null,
		/// WriteXml leaves the element out.
		/// </summary>
		protected DLT_MESSAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Holds the DLT-ARGUMENTS child. Like the other child fields, it stays null after Scan
		/// when the element is absent, and WriteXml writes it only when it is set.
		/// </summary>
		protected DLT_MESSAGEDLT_ARGUMENTS m_DLT_ARGUMENTS;
		/// <summary>
		/// MESSAGE-ID and MESSAGE-LINE-NUMBER both use POSITIVE_INTEGER, so both are read and
		/// written by the same type's Scan and ToXml, with the tag names shown at each call.
		/// </summary>
		protected POSITIVE_INTEGER m_MESSAGE_ID;
		protected POSITIVE_INTEGER m_MESSAGE_LINE_NUMBER;
		/// <summary>
		/// MESSAGE-SOURCE-FILE and MESSAGE-TYPE-INFO both use STRING and are written with the type
		/// name "STRING".
		/// </summary>
		protected STRING m_MESSAGE_SOURCE_FILE;
		protected STRING m_MESSAGE_TYPE_INFO;
		public DLT_MESSAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public DLT_MESSAGEDLT_ARGUMENTS DLT_ARGUMENTS
		{
			get
			{
				return m_DLT_ARGUMENTS;
			}
			set
			{
				m_DLT_ARGUMENTS = value;
			}
		}
		public POSITIVE_INTEGER MESSAGE_ID
		{
			get
			{
				return m_MESSAGE_ID;
			}
			set
			{
				m_MESSAGE_ID = value;
			}
		}
		public POSITIVE_INTEGER MESSAGE_LINE_NUMBER
		{
			get
			{
				return m_MESSAGE_LINE_NUMBER;
			}
			set
			{
				m_MESSAGE_LINE_NUMBER = value;
			}
		}
		public STRING MESSAGE_SOURCE_FILE
		{
			get
			{
				return m_MESSAGE_SOURCE_FILE;
			}
			set
			{
				m_MESSAGE_SOURCE_FILE = value;
			}
		}
		public STRING MESSAGE_TYPE_INFO
		{
			get
			{
				return m_MESSAGE_TYPE_INFO;
			}
			set
			{
				m_MESSAGE_TYPE_INFO = value;
			}
		}
		/// <summary>
		/// Writes this element and then a CR LF pair, so consecutive calls put each element on its
		/// own line. WriteXml skips the initialization call and the trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			ProtectionRuntime.Initialize();
			WriteXml(sbXml,sTag,sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// The child order written here matches the order Scan tries children in, so a change to
		/// one must be made in the other for output to read back. Scan throws when SHORT-NAME is
		/// missing, so m_SHORT_NAME must be set for the result to parse again.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Estimates the size of the start tag before reserving space in the writer. Each
			// present attribute adds its fixed overhead plus 8 per character. For example, with
			// sTag "DLT-MESSAGE" (11 characters) and all three attributes null, the total is
			// 5+11+5+5+8+11+12 = 57. A 36-character UUID adds 288, giving 345.
			int dh = 5 +
				sTag.Length +
				5 + (m_S == null ? 0 : m_S.Length * 8) +
				5 + (m_T == null ? 0 : m_T.Length * 8) +
				8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
				11 + 12;
			sbXml.EnsureCapacity((uint)dh);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller's expected type differs from this class's type name, an xsi:type
			// attribute records the real type. For example, sType "X" gives <TAG
			// xsi:type="DLT-MESSAGE" ...>.
			if(sType!="DLT-MESSAGE")
			{
				sbXml.Append(" xsi:type=\"DLT-MESSAGE\"");
			}
			// Each attribute is written only when set, and its value goes through AppendEscaped so
			// that quotes and markup characters in the value cannot break the attribute.
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_UUID!=null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// Closes the start tag with a line break before the children. The tag is always
			// written in open form, even when no child is set.
			sbXml.Append('>', '\r', '\n');
			// The children that come before SHORT-NAME-FRAGMENTS and after it up to ANNOTATIONS
			// are fields this class does not declare. They are still written here, in the sequence
			// Scan expects.
			if(m_SHORT_NAME!=null)
			{
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS!=null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME!=null)
			{
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC!=null)
			{
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY!=null)
			{
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			if(m_ADMIN_DATA!=null)
			{
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			if(m_INTRODUCTION!=null)
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS!=null)
			{
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			// The fields declared in this class are written after the shared identifiable
			// children. MESSAGE-TYPE-INFO is written last.
			if(m_DLT_ARGUMENTS!=null)
			{
				m_DLT_ARGUMENTS.ToXml(sbXml,"DLT-ARGUMENTS");
			}
			if(m_MESSAGE_ID!=null)
			{
				m_MESSAGE_ID.ToXml(sbXml,"MESSAGE-ID","POSITIVE-INTEGER");
			}
			if(m_MESSAGE_LINE_NUMBER!=null)
			{
				m_MESSAGE_LINE_NUMBER.ToXml(sbXml,"MESSAGE-LINE-NUMBER","POSITIVE-INTEGER");
			}
			if(m_MESSAGE_SOURCE_FILE!=null)
			{
				m_MESSAGE_SOURCE_FILE.ToXml(sbXml,"MESSAGE-SOURCE-FILE","STRING");
			}
			if(m_MESSAGE_TYPE_INFO!=null)
			{
				m_MESSAGE_TYPE_INFO.ToXml(sbXml,"MESSAGE-TYPE-INFO","STRING");
			}
			// Writes the closing tag for sTag, which pairs with the open tag written above.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete XML string into a new DLT_MESSAGE. The scanner is disposed when
		/// parsing ends, whether it succeeds or throws.
		/// </summary>
		public static DLT_MESSAGE FromXml(string sXml)
		{
			ProtectionRuntime.Initialize();
			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"DLT-MESSAGE",false))
			{
				// FromXml does not report whether the root had an end tag, so that flag is
				// discarded.
				bool bDummy;
				return Scan(s,out bDummy);
			}
		}
		/// <summary>
		/// Reads one element starting just after its tag name. bScanEndTag tells the caller whether
		/// content was read, in which case the element's end tag still follows at the current
		/// position. The buffer is read as UTF-16, so a character index is doubled to get a byte
		/// offset. Tag and attribute names are compared with unsafe 16-, 32- and 64-bit reads that
		/// cover one, two or four characters at once.
		/// </summary>
		internal unsafe static DLT_MESSAGE Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Members stay null unless their attribute or child element is found, so a minimal
			// element yields an object with only m_SHORT_NAME set.
			DLT_MESSAGE obj = new DLT_MESSAGE();
			// Each flag records that its attribute has been read, so a second occurrence throws
			// DuplicateAttribute instead of silently replacing the value.
			bool bSED = false;
			bool bTED = false;
			bool bUUIDED = false;
			while(true)
			{
				s.SkipWhitespace();
				// Reserves 5 characters ahead, which is the longest read in this loop (the UUID
				// test reads 5 characters). This lets the pointer reads below stay inside the
				// buffer.
				s.EnsureCapacity(5);
				// CurrentAttribute is set before each test so that a failure inside
				// ReadAttributeValue can report which attribute was being read.
				s.CurrentAttribute="S";
				// A single 32-bit read compares two characters: the one-letter attribute name and
				// the character after it. On a match, Position moves past both and the value is
				// read next.
				if(*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003D0053)
				{
					s.Position += 2;
					if(bSED)
					{
						throw new XmlScanException(Error.DuplicateAttribute,"S",s.Location);
					}
					obj.m_S = s.ReadAttributeValue();
					bSED = true;
					continue;
				}
				s.CurrentAttribute="T";
				if(*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003D0054)
				{
					s.Position += 2;
					if(bTED)
					{
						throw new XmlScanException(Error.DuplicateAttribute,"T",s.Location);
					}
					obj.m_T = s.ReadAttributeValue();
					bTED = true;
					continue;
				}
				s.CurrentAttribute="UUID";
				// The first test looks at a single character, so most non-UUID names are rejected
				// cheaply. The full test then ORs together the differences of a 4-character read
				// and a 1-character read, and the result is zero only when all 5 characters match.
				if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x0055 && (*(long*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x0044004900550055L | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) - 0x003D)) == 0)
				{
					s.Position += 5;
					if(bUUIDED)
					{
						throw new XmlScanException(Error.DuplicateAttribute,"UUID",s.Location);
					}
					obj.m_UUID = s.ReadAttributeValue();
					bUUIDED = true;
					continue;
				}
				// Stops the attribute loop on either a plain tag close or a self-closing sequence.
				// In both cases Position is left on the closing characters.
				if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E || *(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x002F && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) == 0x003E)
				{
					break;
				}
				// Any attribute not recognised above is skipped rather than rejected, so extra
				// attributes do not stop parsing.
				s.SkipAttribute();
			}
			// Cleared here so that later errors are not reported against the last attribute
			// tested.
			s.CurrentAttribute=null;
			bScanEndTag = true;
			// For a plain close, the scanner steps past it and children follow. In every other
			// case, ReadStartTagEnd consumes the rest of the tag and its result decides whether
			// children are read.
			if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if(bScanEndTag)
			{
				{
					// Each child is handled in its own block. Whitespace is skipped, Depth is
					// increased and TagPath records the expected name so that errors raised inside
					// report the element path, and Depth is decreased at the end whether or not
					// the child matched.
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="SHORT-NAME";
					// Reserves 12 characters. The start-tag comparison reads 11 characters ('<'
					// plus a 10-character name), and one more is checked by IsNameEnd.
					s.EnsureCapacity(12);
					// The name is tested with subtract-and-OR: each packed read minus its expected
					// value, all ORed together, is zero only when every character matches. This
					// avoids a branch per character. IsNameEnd(11) checks just past the matched
					// text, so a longer name with the same prefix, such as SHORT-NAME-FRAGMENTS,
					// is told apart.
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0052 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x0052004F00480053L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x0041004E002D0054L | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x0045004DU)) == 0 && s.IsNameEnd(11))
					{
						s.Position += 11;
						bool bEndTag;
						// The child type's Scan reads the attributes and content, and reports
						// through bEndTag whether the closing tag is still waiting at the current
						// position.
						obj.m_SHORT_NAME = IDENTIFIER.Scan(s,out bEndTag);
						if(bEndTag)
						{
							// The closing tag is one character longer than the opening match
							// because it has a slash. The extra reserved character lets the tag
							// end be examined afterwards.
							s.EnsureCapacity(13);
							// The same subtract-and-OR test as the start tag, applied to the
							// closing tag. Any other element name here means the nesting is wrong,
							// and the scanner throws with the expected name.
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x0052004F00480053L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x0041004E002D0054L | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x0045004DU)) != 0)
							{
								s.ThrowEndTagMismatch("SHORT-NAME");
							}
							// Moves past the closing name. If the tag closes at once, one
							// character is stepped over; otherwise SkipToTagEnd handles any
							// trailing characters before the close.
							s.Position += 12;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					else
					{
						// SHORT-NAME is the only child whose absence is an error. It must be the
						// first element after the start tag, ignoring whitespace.
						throw new XmlScanException(Error.TagInvalid,"SHORT-NAME",s.Location);
					}
					s.Depth--;
				}
				{
					// Every block from here on is optional. If the start tag does not match,
					// nothing is consumed, only Depth is restored, and the next expected child is
					// tried at the same position.
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="SHORT-NAME-FRAGMENTS";
					s.EnsureCapacity(22);
					// The name is 21 characters long and is checked as five 64-bit reads after the
					// opening character, which cover characters 1 to 20, plus a single-character
					// pre-check. Reserving 22 characters also covers the IsNameEnd check at offset
					// 21.
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0052 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x0052004F00480053L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x0041004E002D0054L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x0046002D0045004DL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 13) * 2)) - 0x004D004700410052L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 17) * 2)) - 0x00530054004E0045L) == 0 && s.IsNameEnd(21))
					{
						s.Position += 21;
						bool bEndTag;
						obj.m_SHORT_NAME_FRAGMENTS = DLT_MESSAGESHORT_NAME_FRAGMENTS.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(23);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x0052004F00480053L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x0041004E002D0054L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x0046002D0045004DL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 14) * 2)) - 0x004D004700410052L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 18) * 2)) - 0x00530054004E0045L) != 0)
							{
								s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
							}
							s.Position += 22;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					// Because matching is strictly in sequence, a child that appears out of order
					// is not read by any later block. It is left unconsumed at Position when Scan
					// returns.
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="LONG-NAME";
					s.EnsureCapacity(11);
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0047 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x0047004E004F004CL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x004D0041004E002DL | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x0045)) == 0 && s.IsNameEnd(10))
					{
						s.Position += 10;
						bool bEndTag;
						obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(12);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x0047004E004F004CL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x004D0041004E002DL | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x0045)) != 0)
							{
								s.ThrowEndTagMismatch("LONG-NAME");
							}
							s.Position += 11;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="DESC";
					s.EnsureCapacity(6);
					// DESC is short enough that one 64-bit read covers its four name characters
					// after the opening character. EnsureCapacity(6) also covers the IsNameEnd
					// check at offset 5.
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0043 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x0043005300450044L) == 0 && s.IsNameEnd(5))
					{
						s.Position += 5;
						bool bEndTag;
						obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(7);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x0043005300450044L) != 0)
							{
								s.ThrowEndTagMismatch("DESC");
							}
							s.Position += 6;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="CATEGORY";
					s.EnsureCapacity(10);
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0045 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x0045005400410043L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x00590052004F0047L) == 0 && s.IsNameEnd(9))
					{
						s.Position += 9;
						bool bEndTag;
						obj.m_CATEGORY = CATEGORY_STRING.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(11);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x0045005400410043L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x00590052004F0047L) != 0)
							{
								s.ThrowEndTagMismatch("CATEGORY");
							}
							s.Position += 10;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="ADMIN-DATA";
					s.EnsureCapacity(12);
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0049 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x0049004D00440041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x00410044002D004EL | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x00410054U)) == 0 && s.IsNameEnd(11))
					{
						s.Position += 11;
						bool bEndTag;
						obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(13);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x0049004D00440041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x00410044002D004EL | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x00410054U)) != 0)
							{
								s.ThrowEndTagMismatch("ADMIN-DATA");
							}
							s.Position += 12;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="INTRODUCTION";
					s.EnsureCapacity(14);
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0052 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x00520054004E0049L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x004300550044004FL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x004E004F00490054L) == 0 && s.IsNameEnd(13))
					{
						s.Position += 13;
						bool bEndTag;
						obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(15);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x00520054004E0049L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x004300550044004FL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x004E004F00490054L) != 0)
							{
								s.ThrowEndTagMismatch("INTRODUCTION");
							}
							s.Position += 14;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="ANNOTATIONS";
					s.EnsureCapacity(13);
					// A 12-character tag is split into 64-, 64-, 32- and 16-bit reads so that
					// every compared character falls inside the 13 characters reserved.
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x004F && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x004F004E004E0041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x0049005400410054L | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x004E004FU) | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 11) * 2)) - 0x0053)) == 0 && s.IsNameEnd(12))
					{
						s.Position += 12;
						bool bEndTag;
						obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(14);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x004F004E004E0041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x0049005400410054L | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x004E004FU) | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 12) * 2)) - 0x0053)) != 0)
							{
								s.ThrowEndTagMismatch("ANNOTATIONS");
							}
							s.Position += 13;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="DLT-ARGUMENTS";
					s.EnsureCapacity(15);
					// From here on, the children are the fields declared in this class. They are
					// tried in the same order WriteXml writes them.
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x002D && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x002D0054004C0044L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x0055004700520041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x0054004E0045004DL | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 13) * 2)) - 0x0053)) == 0 && s.IsNameEnd(14))
					{
						s.Position += 14;
						bool bEndTag;
						obj.m_DLT_ARGUMENTS = DLT_MESSAGEDLT_ARGUMENTS.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(16);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x002D0054004C0044L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x0055004700520041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x0054004E0045004DL | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 14) * 2)) - 0x0053)) != 0)
							{
								s.ThrowEndTagMismatch("DLT-ARGUMENTS");
							}
							s.Position += 15;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="MESSAGE-ID";
					s.EnsureCapacity(12);
					// MESSAGE-ID, MESSAGE-LINE-NUMBER, MESSAGE-SOURCE-FILE and MESSAGE-TYPE-INFO
					// share their first eight name characters. The later reads and IsNameEnd are
					// what separate them, so reordering these blocks changes which names match at
					// which point.
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0053 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x005300530045004DL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x002D004500470041L | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x00440049U)) == 0 && s.IsNameEnd(11))
					{
						s.Position += 11;
						bool bEndTag;
						obj.m_MESSAGE_ID = POSITIVE_INTEGER.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(13);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x005300530045004DL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x002D004500470041L | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x00440049U)) != 0)
							{
								s.ThrowEndTagMismatch("MESSAGE-ID");
							}
							s.Position += 12;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="MESSAGE-LINE-NUMBER";
					s.EnsureCapacity(21);
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0053 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x005300530045004DL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x002D004500470041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x0045004E0049004CL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 13) * 2)) - 0x004D0055004E002DL | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 17) * 2)) - 0x00450042U) | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 19) * 2)) - 0x0052)) == 0 && s.IsNameEnd(20))
					{
						s.Position += 20;
						bool bEndTag;
						// Both this block and MESSAGE-ID pass the scanner to
						// POSITIVE_INTEGER.Scan. Only the tag checks decide which field receives
						// the value.
						obj.m_MESSAGE_LINE_NUMBER = POSITIVE_INTEGER.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(22);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x005300530045004DL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x002D004500470041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x0045004E0049004CL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 14) * 2)) - 0x004D0055004E002DL | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 18) * 2)) - 0x00450042U) | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 20) * 2)) - 0x0052)) != 0)
							{
								s.ThrowEndTagMismatch("MESSAGE-LINE-NUMBER");
							}
							s.Position += 21;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="MESSAGE-SOURCE-FILE";
					s.EnsureCapacity(21);
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0053 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x005300530045004DL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x002D004500470041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x00520055004F0053L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 13) * 2)) - 0x0046002D00450043L | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 17) * 2)) - 0x004C0049U) | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 19) * 2)) - 0x0045)) == 0 && s.IsNameEnd(20))
					{
						s.Position += 20;
						bool bEndTag;
						// Both string-valued children are read with STRING.Scan. The tag name, not
						// the value type, chooses the field.
						obj.m_MESSAGE_SOURCE_FILE = STRING.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(22);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x005300530045004DL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x002D004500470041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x00520055004F0053L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 14) * 2)) - 0x0046002D00450043L | (long)(*(uint*)((byte*)s.Buffer + (nint)((s.Position + 18) * 2)) - 0x004C0049U) | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 20) * 2)) - 0x0045)) != 0)
							{
								s.ThrowEndTagMismatch("MESSAGE-SOURCE-FILE");
							}
							s.Position += 21;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				{
					s.SkipWhitespace();
					s.Depth++;
					s.TagPath[s.Depth]="MESSAGE-TYPE-INFO";
					s.EnsureCapacity(19);
					if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003C && *(ushort*)((byte*)s.Buffer + (nint)((s.Position + 4) * 2)) == 0x0053 && (*(long*)((byte*)s.Buffer + (nint)((s.Position + 1) * 2)) - 0x005300530045004DL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 5) * 2)) - 0x002D004500470041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 9) * 2)) - 0x0045005000590054L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 13) * 2)) - 0x0046004E0049002DL | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 17) * 2)) - 0x004F)) == 0 && s.IsNameEnd(18))
					{
						s.Position += 18;
						bool bEndTag;
						// This is the last child tried. Anything still unread after the whitespace
						// below is left for the caller, which normally expects the parent's
						// closing tag.
						obj.m_MESSAGE_TYPE_INFO = STRING.Scan(s,out bEndTag);
						if(bEndTag)
						{
							s.EnsureCapacity(20);
							if((*(uint*)((byte*)s.Buffer + (nint)(s.Position * 2)) - 0x002F003CU | *(long*)((byte*)s.Buffer + (nint)((s.Position + 2) * 2)) - 0x005300530045004DL | *(long*)((byte*)s.Buffer + (nint)((s.Position + 6) * 2)) - 0x002D004500470041L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 10) * 2)) - 0x0045005000590054L | *(long*)((byte*)s.Buffer + (nint)((s.Position + 14) * 2)) - 0x0046004E0049002DL | (long)(*(ushort*)((byte*)s.Buffer + (nint)((s.Position + 18) * 2)) - 0x004F)) != 0)
							{
								s.ThrowEndTagMismatch("MESSAGE-TYPE-INFO");
							}
							s.Position += 19;
							if(*(ushort*)((byte*)s.Buffer + (nint)(s.Position * 2)) == 0x003E)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.Depth--;
				}
				// Leaves Position on the next non-whitespace character, so that the caller can
				// check the closing tag for this element straight away.
				s.SkipWhitespace();
			}
			else
			{
				// With no content to read, only the whitespace after the tag is skipped.
				// bScanEndTag has already been set by ReadStartTagEnd.
				s.SkipWhitespace();
			}
			// Returns the object even when only SHORT-NAME was found, because no child other than
			// SHORT-NAME is required.
			return obj;
		}
	}
}
