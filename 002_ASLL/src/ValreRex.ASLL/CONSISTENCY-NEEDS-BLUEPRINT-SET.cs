/*
 * Converts a CONSISTENCY-NEEDS-BLUEPRINT-SET element to and from XML text. Writing goes through
 * ToXml, which uses _ToXml to emit the start tag and its S, T and UUID attributes, then each child
 * that is set, in a fixed order. Reading goes the other way: it scans the attributes, then tests
 * for each child tag in that same order, handing each match to the child type's own FromXml. Both
 * directions must keep the same child order, because the reader checks each tag once, in sequence,
 * and never looks back.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDS_BLUEPRINT_SET;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds three children of its own, SHORT-NAME-FRAGMENTS, VARIATION-POINT and
	/// CONSISTENCY-NEEDSS, to the inherited fields that both directions use: S, T, UUID,
	/// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS.
	/// </summary>
	public class CONSISTENCY_NEEDS_BLUEPRINT_SET : ARIdentifiable
	{
		/// <summary>
		/// Null means the child is absent: _ToXml then writes nothing for it, and FromXml leaves it
		/// null when the tag is not found at its place.
		/// </summary>
		protected CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS m_CONSISTENCY_NEEDSS;
		
		public CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		
		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		
		public CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS CONSISTENCY_NEEDSS {
			get { return m_CONSISTENCY_NEEDSS; }
			set { m_CONSISTENCY_NEEDSS = value; }
		}
		
		/// <summary>
		/// Writes the full element and then a CR LF pair, so the next sibling starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag, string sType)
		{
			_ToXml(sbXml, sTag, sType);
			
			sbXml.Append('\r');
			sbXml.Append('\n');
		}
		
		/// <summary>
		/// Writes the element without a trailing line break. Each attribute and child is emitted
		/// only when its field is non-null, so a new, empty object produces just the start tag and
		/// the end tag.
		/// </summary>
		internal void _ToXml(XmlStreamWriter sbXml,string sTag, string sType)
		{
			// Estimates the buffer size before writing: fixed amounts, plus the tag length, plus
			// eight units per character of each attribute value that is present. For example, a
			// 10-character tag with only a 36-character UUID gives 5+10+5+0+5+0+8+288+31+12 = 364.
			int len = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length*8 : 0) + 5 + ((m_T != null) ? m_T.Length*8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length*8 : 0) + 31 + 12;
			sbXml.Reserve((uint)len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type name. Passing that exact name leaves the attribute out.
			if (sType != "CONSISTENCY-NEEDS-BLUEPRINT-SET")
			{
				sbXml.Append(" xsi:type=\"");
				sbXml.Append("CONSISTENCY-NEEDS-BLUEPRINT-SET");
				sbXml.Append('"');
			}
			// Attribute values go through AppendEncoded, while the tag and the fixed text use
			// plain Append.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEncoded(m_UUID);
				sbXml.Append('"');
			}
			// Closes the start tag and ends the line before any child is written, even when no
			// child follows.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order in which FromXml tests for them below. If
			// this order and that one drift apart, a written child will not be found when the text
			// is read back.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// The three list-like children take only a tag argument and no type name, unlike the
			// other children.
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_CONSISTENCY_NEEDSS != null)
			{
				m_CONSISTENCY_NEEDSS.ToXml(sbXml, "CONSISTENCY-NEEDSS");
			}
			// The end tag is always written, so even an element with no children gets a separate
			// closing tag.
			sbXml.EndTag(sTag);
		}
		
		/// <summary>
		/// Entry point for a whole XML string. The scanner is created for the root name, disposed
		/// by the using block, and the end-tag flag it reports is thrown away.
		/// </summary>
		public static CONSISTENCY_NEEDS_BLUEPRINT_SET FromXml(string sXml)
		{
			using (Scanner s = new Scanner(sXml, "CONSISTENCY-NEEDS-BLUEPRINT-SET", false))
			{
				// Any XmlScanException thrown while reading passes straight out of this method.
				return FromXml(s, out bool bScanEndTag);
			}
		}
		
		/// <summary>
		/// Reads the attributes first, then the children in a fixed sequence, and returns a new
		/// object holding only what was found. bScanEndTag tells the caller whether the element had
		/// content to read.
		/// </summary>
		internal static unsafe CONSISTENCY_NEEDS_BLUEPRINT_SET FromXml(Scanner s, out bool bScanEndTag)
		{
			CONSISTENCY_NEEDS_BLUEPRINT_SET self = new CONSISTENCY_NEEDS_BLUEPRINT_SET();
			// One flag per known attribute, so a repeat of S, T or UUID can be detected.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Loops once per attribute until the start tag ends. Each pass either reads one known
			// attribute or skips one unknown attribute.
			while (true)
			{
				s.SkipBlanks();
				s.Reserve(5);
				#pragma warning disable 662
				s.sField = "S";
				#pragma warning restore 662
				// Reads two UTF-16 code units at once with an unsafe 32-bit load and compares them
				// to the name and equals sign given in the trailing comment.
				if (*(uint*)(s.lp + s.p) == 0x003D0053) // S=
				{
					s.p += 2;
					// A second S attribute throws Error.duplicate with the current column instead
					// of overwriting the first value. T and UUID are handled the same way.
					if (bS)
						throw new XmlScanException(Error.duplicate, "S", s.iCol);
					self.m_S = s.ReadAttributeValue();
					bS = true;
				}
				else
				{
					#pragma warning disable 662
					s.sField = "T";
					#pragma warning restore 662
					if (*(uint*)(s.lp + s.p) == 0x003D0054) // T=
					{
						s.p += 2;
						if (bT)
							throw new XmlScanException(Error.duplicate, "T", s.iCol);
						self.m_T = s.ReadAttributeValue();
						bT = true;
					}
					else
					{
						#pragma warning disable 662
						s.sField = "UUID";
						#pragma warning restore 662
						// Checks the first character alone before the 64-bit load, so most
						// attributes that don't match are rejected early. The fifth character must
						// be the equals sign.
						if (s.lp[s.p] == 0x0055 && *(ulong*)(s.lp + s.p) == 0x0044004900550055UL && s.lp[s.p+4] == 0x003D) // UUID=
						{
							s.p += 5;
							if (bUUID)
								throw new XmlScanException(Error.duplicate, "UUID", s.iCol);
							self.m_UUID = s.ReadAttributeValue();
							bUUID = true;
						}
						else
						{
							// A '>' or a "/>" ends the attribute list. Anything else that is not
							// S, T or UUID is passed to SkipAttribute and ignored.
							if (s.lp[s.p] == 0x003E || s.lp[s.p] == 0x002F && s.lp[s.p+1] == 0x003E) // > or />
								break;
							s.SkipAttribute();
						}
					}
				}
			}
			#pragma warning disable 662
			s.sField = null;
			#pragma warning restore 662
			// A plain '>' means content follows, so the children are read. In any other case the
			// result of ScanForTagEnd decides whether they are read.
			bScanEndTag = true;
			if (s.lp[s.p] == 0x003E) // >
			{
				s.p++;
			}
			else
			{
				bScanEndTag = s.ScanForTagEnd();
			}
			// When this is false, no child is parsed: only blanks are skipped, and an object with
			// attributes only is returned.
			if (bScanEndTag)
			{
                s.SkipBlanks();
				// SHORT-NAME is the only child whose absence throws, with Error.tagMissing. Every
				// other child is optional and stays null when its tag is not next.
				s.sStack[++s.iStack] = "SHORT-NAME";
				// "<SHORT-NAME" is 11 characters, and Reserve(12) covers them plus the character
				// at offset 11 that is passed to ch. Each later child follows the same rule: the
				// length of its open tag plus one.
				s.Reserve(12);
				// The checks for '<' and the first letter reject most tags cheaply. The wider
				// loads then start at offset 1, so they compare that first letter again as part of
				// the name.
				if (s.lp[s.p] == 0x003C && s.lp[s.p+1] == 0x0053 // "<SHORT-NAME"
					&& *(ulong*)(s.lp + s.p + 1) == 0x0052004F00480053UL && *(ulong*)(s.lp + s.p + 5) == 0x0041004E002D0054UL && *(uint*)(s.lp + s.p + 9) == 0x0045004D // "<SHORT-NAME"
					&& s.ch(11)) // "<SHORT-NAME"
				{
					s.p += 11; // "<SHORT-NAME"
					bool bEmpty; // SHORT-NAME
					// The child's FromXml starts right after the tag name, at its attributes.
					self.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bEmpty);
					// A true result means the child's closing tag is still ahead and must be
					// matched here. A false result means the child has already consumed it.
					if (bEmpty)
					{
						s.Reserve(13);
						// The closing tag is tested at offset 2, past "</", so its offsets are one
						// more than those of the open tag. A mismatch calls ThrowNotClosedTag with
						// the child's name.
						if (*(uint*)(s.lp + s.p) != 0x002F003C || *(ulong*)(s.lp + s.p + 2) != 0x0052004F00480053UL || *(ulong*)(s.lp + s.p + 6) != 0x0041004E002D0054UL || *(uint*)(s.lp + s.p + 10) != 0x0045004D) // "</SHORT-NAME"
							s.ThrowNotClosedTag("SHORT-NAME");
						// "</SHORT-NAME" is 12 characters. The Reserve(13) above covers them plus
						// the following character, which is tested for '>'.
						s.p += 12; // "</SHORT-NAME"
						// A '>' right after the name is consumed directly. Anything else, such as
						// blanks before the '>', is left to SkipTagEnd.
						if (s.lp[s.p] == 0x003E) // >
						{
							s.p++;
						}
						else
						{
							s.SkipTagEnd();
						}
					}
				}
				else
					throw new XmlScanException(Error.tagMissing, "SHORT-NAME", s.iCol);
				// Every child block pushes its name onto sStack before testing and pops it
				// afterwards, whether or not the tag matched, so the stack depth is the same again
				// after each child.
				s.iStack--;
			
                s.SkipBlanks();
				s.sStack[++s.iStack] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				if (s.lp[s.p] == 0x003C && s.lp[s.p+1] == 0x0053 // "<SHORT-NAME-FRAGMENTS"
					&& *(ulong*)(s.lp + s.p + 1) == 0x0052004F00480053UL && *(ulong*)(s.lp + s.p + 5) == 0x0041004E002D0054UL && *(ulong*)(s.lp + s.p + 9) == 0x0046002D0045004DUL && *(ulong*)(s.lp + s.p + 13) == 0x004D004700410052UL && *(ulong*)(s.lp + s.p + 17) == 0x00530054004E0045UL && s.ch(21)) // "<SHORT-NAME-FRAGMENTS"
				{
					s.p += 21; // "<SHORT-NAME-FRAGMENTS"
					bool bEmpty; // SHORT-NAME-FRAGMENTS
					// Unlike SHORT-NAME, a missing SHORT-NAME-FRAGMENTS is not an error. The
					// scanner simply moves on to test for the next tag.
					self.m_SHORT_NAME_FRAGMENTS = CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS.FromXml(s, out bEmpty);
					if (bEmpty)
					{
						s.Reserve(23);
						if (*(uint*)(s.lp + s.p) != 0x002F003C || *(ulong*)(s.lp + s.p + 2) != 0x0052004F00480053UL || *(ulong*)(s.lp + s.p + 6) != 0x0041004E002D0054UL || *(ulong*)(s.lp + s.p + 10) != 0x0046002D0045004DUL || *(ulong*)(s.lp + s.p + 14) != 0x004D004700410052UL || *(ulong*)(s.lp + s.p + 18) != 0x00530054004E0045UL) // "</SHORT-NAME-FRAGMENTS"
							s.ThrowNotClosedTag("SHORT-NAME-FRAGMENTS");
						s.p += 22; // "</SHORT-NAME-FRAGMENTS"
						if (s.lp[s.p] == 0x003E) // >
						{
							s.p++;
						}
						else
						{
							s.SkipTagEnd();
						}
					}
				}
				s.iStack--;
			
                s.SkipBlanks();
				s.sStack[++s.iStack] = "LONG-NAME";
				s.Reserve(11);
				if (s.lp[s.p] == 0x003C && s.lp[s.p+1] == 0x004C // "<LONG-NAME"
					&& *(ulong*)(s.lp + s.p + 1) == 0x0047004E004F004CUL && *(ulong*)(s.lp + s.p + 5) == 0x004D0041004E002DUL && s.lp[s.p+9] == 0x0045 // "<LONG-NAME"
					&& s.ch(10)) // "<LONG-NAME"
				{
					s.p += 10; // "<LONG-NAME"
					bool bEmpty; // LONG-NAME
					self.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bEmpty);
					if (bEmpty)
					{
						s.Reserve(12);
						if (*(uint*)(s.lp + s.p) != 0x002F003C || *(ulong*)(s.lp + s.p + 2) != 0x0047004E004F004CUL || *(ulong*)(s.lp + s.p + 6) != 0x004D0041004E002DUL || s.lp[s.p+10] != 0x0045) // "</LONG-NAME"
							s.ThrowNotClosedTag("LONG-NAME");
						s.p += 11; // "</LONG-NAME"
						if (s.lp[s.p] == 0x003E) // >
						{
							s.p++;
						}
						else
						{
							s.SkipTagEnd();
						}
					}
				}
				s.iStack--;
			
                s.SkipBlanks();
				s.sStack[++s.iStack] = "DESC";
				// "<DESC" is 5 characters, so Reserve(6). One 64-bit load at offset 1 covers its
				// four letters.
				s.Reserve(6);
				if (s.lp[s.p] == 0x003C && s.lp[s.p+1] == 0x0044 // "<DESC"
					&& *(ulong*)(s.lp + s.p + 1) == 0x0043005300450044UL // "<DESC"
					&& s.ch(5)) // "<DESC"
				{
					s.p += 5; // "<DESC"
					bool bEmpty; // DESC
					self.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bEmpty);
					if (bEmpty)
					{
						s.Reserve(7);
						if (*(uint*)(s.lp + s.p) != 0x002F003C || *(ulong*)(s.lp + s.p + 2) != 0x0043005300450044UL) // "</DESC"
							s.ThrowNotClosedTag("DESC");
						s.p += 6; // "</DESC"
						if (s.lp[s.p] == 0x003E) // >
						{
							s.p++;
						}
						else
						{
							s.SkipTagEnd();
						}
					}
				}
				s.iStack--;
			
                s.SkipBlanks();
				s.sStack[++s.iStack] = "CATEGORY";
				s.Reserve(10);
				if (s.lp[s.p] == 0x003C && s.lp[s.p+1] == 0x0043 // "<CATEGORY"
					&& *(ulong*)(s.lp + s.p + 1) == 0x0045005400410043UL && *(ulong*)(s.lp + s.p + 5) == 0x00590052004F0047UL // "<CATEGORY"
					&& s.ch(9)) // "<CATEGORY"
				{
					s.p += 9; // "<CATEGORY"
					bool bEmpty; // CATEGORY
					self.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bEmpty);
					if (bEmpty)
					{
						s.Reserve(11);
						if (*(uint*)(s.lp + s.p) != 0x002F003C || *(ulong*)(s.lp + s.p + 2) != 0x0045005400410043UL || *(ulong*)(s.lp + s.p + 6) != 0x00590052004F0047UL) // "</CATEGORY"
							s.ThrowNotClosedTag("CATEGORY");
						s.p += 10; // "</CATEGORY"
						if (s.lp[s.p] == 0x003E) // >
						{
							s.p++;
						}
						else
						{
							s.SkipTagEnd();
						}
					}
				}
				s.iStack--;
			
                s.SkipBlanks();
				s.sStack[++s.iStack] = "ADMIN-DATA";
				s.Reserve(12);
				if (s.lp[s.p] == 0x003C && s.lp[s.p+1] == 0x0041 // "<ADMIN-DATA"
					&& *(ulong*)(s.lp + s.p + 1) == 0x0049004D00440041UL && *(ulong*)(s.lp + s.p + 5) == 0x00410044002D004EUL && *(uint*)(s.lp + s.p + 9) == 0x00410054 // "<ADMIN-DATA"
					&& s.ch(11)) // "<ADMIN-DATA"
				{
					s.p += 11; // "<ADMIN-DATA"
					bool bEmpty; // ADMIN-DATA
					self.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bEmpty);
					if (bEmpty)
					{
						s.Reserve(13);
						if (*(uint*)(s.lp + s.p) != 0x002F003C || *(ulong*)(s.lp + s.p + 2) != 0x0049004D00440041UL || *(ulong*)(s.lp + s.p + 6) != 0x00410044002D004EUL || *(uint*)(s.lp + s.p + 10) != 0x00410054) // "</ADMIN-DATA"
							s.ThrowNotClosedTag("ADMIN-DATA");
						s.p += 12; // "</ADMIN-DATA"
						if (s.lp[s.p] == 0x003E) // >
						{
							s.p++;
						}
						else
						{
							s.SkipTagEnd();
						}
					}
				}
				s.iStack--;
			
                s.SkipBlanks();
				s.sStack[++s.iStack] = "INTRODUCTION";
				s.Reserve(14);
				if (s.lp[s.p] == 0x003C && s.lp[s.p+1] == 0x0049 // "<INTRODUCTION"
					&& *(ulong*)(s.lp + s.p + 1) == 0x00520054004E0049UL && *(ulong*)(s.lp + s.p + 5) == 0x004300550044004FUL && *(ulong*)(s.lp + s.p + 9) == 0x004E004F00490054UL // "<INTRODUCTION"
					&& s.ch(13)) // "<INTRODUCTION"
				{
					s.p += 13; // "<INTRODUCTION"
					bool bEmpty; // INTRODUCTION
					self.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bEmpty);
					if (bEmpty)
					{
						s.Reserve(15);
						if (*(uint*)(s.lp + s.p) != 0x002F003C || *(ulong*)(s.lp + s.p + 2) != 0x00520054004E0049UL || *(ulong*)(s.lp + s.p + 6) != 0x004300550044004FUL || *(ulong*)(s.lp + s.p + 10) != 0x004E004F00490054UL) // "</INTRODUCTION"
							s.ThrowNotClosedTag("INTRODUCTION");
						s.p += 14; // "</INTRODUCTION"
						if (s.lp[s.p] == 0x003E) // >
						{
							s.p++;
						}
						else
						{
							s.SkipTagEnd();
						}
					}
				}
				s.iStack--;
			
                s.SkipBlanks();
				s.sStack[++s.iStack] = "ANNOTATIONS";
				s.Reserve(13);
				if (s.lp[s.p] == 0x003C && s.lp[s.p+1] == 0x0041 // "<ANNOTATIONS"
					&& *(ulong*)(s.lp + s.p + 1) == 0x004F004E004E0041UL && *(ulong*)(s.lp + s.p + 5) == 0x0049005400410054UL && *(uint*)(s.lp + s.p + 9) == 0x004E004F && s.lp[s.p+11] == 0x0053 // "<ANNOTATIONS"
					&& s.ch(12)) // "<ANNOTATIONS"
				{
					s.p += 12; // "<ANNOTATIONS"
					bool bEmpty; // ANNOTATIONS
					self.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bEmpty);
					if (bEmpty)
					{
						s.Reserve(14);
						if (*(uint*)(s.lp + s.p) != 0x002F003C || *(ulong*)(s.lp + s.p + 2) != 0x004F004E004E0041UL || *(ulong*)(s.lp + s.p + 6) != 0x0049005400410054UL || *(uint*)(s.lp + s.p + 10) != 0x004E004F || s.lp[s.p+12] != 0x0053) // "</ANNOTATIONS"
							s.ThrowNotClosedTag("ANNOTATIONS");
						s.p += 13; // "</ANNOTATIONS"
						if (s.lp[s.p] == 0x003E) // >
						{
							s.p++;
						}
						else
						{
							s.SkipTagEnd();
						}
					}
				}
				s.iStack--;
			
                s.SkipBlanks();
				s.sStack[++s.iStack] = "VARIATION-POINT";
				s.Reserve(17);
				if (s.lp[s.p] == 0x003C && s.lp[s.p+1] == 0x0056 // "<VARIATION-POINT"
					&& *(ulong*)(s.lp + s.p + 1) == 0x0049005200410056UL && *(ulong*)(s.lp + s.p + 5) == 0x004F004900540041UL && *(ulong*)(s.lp + s.p + 9) == 0x004F0050002D004EUL && *(uint*)(s.lp + s.p + 13) == 0x004E0049 && s.lp[s.p+15] == 0x0054 // "<VARIATION-POINT"
					&& s.ch(16)) // "<VARIATION-POINT"
				{
					s.p += 16; // "<VARIATION-POINT"
					bool bEmpty; // VARIATION-POINT
					self.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bEmpty);
					if (bEmpty)
					{
						s.Reserve(18);
						if (*(uint*)(s.lp + s.p) != 0x002F003C || *(ulong*)(s.lp + s.p + 2) != 0x0049005200410056UL || *(ulong*)(s.lp + s.p + 6) != 0x004F004900540041UL || *(ulong*)(s.lp + s.p + 10) != 0x004F0050002D004EUL || *(uint*)(s.lp + s.p + 14) != 0x004E0049 || s.lp[s.p+16] != 0x0054) // "</VARIATION-POINT"
							s.ThrowNotClosedTag("VARIATION-POINT");
						s.p += 17; // "</VARIATION-POINT"
						if (s.lp[s.p] == 0x003E) // >
						{
							s.p++;
						}
						else
						{
							s.SkipTagEnd();
						}
					}
				}
				s.iStack--;
			
                s.SkipBlanks();
				s.sStack[++s.iStack] = "CONSISTENCY-NEEDSS";
				// "<CONSISTENCY-NEEDSS" is 19 characters, so Reserve(20). The name is compared as
				// four 64-bit loads and one 32-bit load starting at offset 1.
				s.Reserve(20);
				if (s.lp[s.p] == 0x003C && s.lp[s.p+1] == 0x0043 // "<CONSISTENCY-NEEDSS"
					&& *(ulong*)(s.lp + s.p + 1) == 0x0053004E004F0043UL && *(ulong*)(s.lp + s.p + 5) == 0x0045005400530049UL && *(ulong*)(s.lp + s.p + 9) == 0x002D00590043004EUL && *(ulong*)(s.lp + s.p + 13) == 0x004400450045004EUL && *(uint*)(s.lp + s.p + 17) == 0x00530053 && s.ch(19)) // "<CONSISTENCY-NEEDSS"
				{
					s.p += 19; // "<CONSISTENCY-NEEDSS"
					bool bEmpty; // CONSISTENCY-NEEDSS
					self.m_CONSISTENCY_NEEDSS = CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS.FromXml(s, out bEmpty);
					if (bEmpty)
					{
						s.Reserve(21);
						// The closing tag is 20 characters with "</", matched with a Reserve(21)
						// margin for the '>' test that follows.
						if (*(uint*)(s.lp + s.p) != 0x002F003C || *(ulong*)(s.lp + s.p + 2) != 0x0053004E004F0043UL || *(ulong*)(s.lp + s.p + 6) != 0x0045005400530049UL || *(ulong*)(s.lp + s.p + 10) != 0x002D00590043004EUL || *(ulong*)(s.lp + s.p + 14) != 0x004400450045004EUL || *(uint*)(s.lp + s.p + 18) != 0x00530053) // "</CONSISTENCY-NEEDSS"
							s.ThrowNotClosedTag("CONSISTENCY-NEEDSS");
						s.p += 20; // "</CONSISTENCY-NEEDSS"
						if (s.lp[s.p] == 0x003E) // >
						{
							s.p++;
						}
						else
						{
							s.SkipTagEnd();
						}
					}
				}
				// The last pop balances the CONSISTENCY-NEEDSS push. The blanks skipped afterwards
				// leave the scanner at the parent's next token.
				s.iStack--;
				s.SkipBlanks();
			}
			else
				s.SkipBlanks();
			
            // Fields whose tags were not found at their places stay null, which ToXml treats as
            // absent.
            return self;
        }
    }
}
