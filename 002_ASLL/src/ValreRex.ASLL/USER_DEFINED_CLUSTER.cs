/*
 * Serializes one cluster element to XML text and parses it back from a UTF-16 character buffer.
 * ToXml1 writes the start tag, the escaped S, T and UUID attributes, then each non-null child in a
 * fixed order, and FromXml1 reads the children in that same order. Parsing matches tag names by
 * reading two, four or eight bytes at a time through the At helper instead of comparing strings.
 * Every such read is preceded by an AllocateAOC call sized to the last character offset it touches
 * plus one. The parser leaves its own closing tag for the caller.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_CLUSTER;
using System.IO;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds three optional children to the content inherited from ARIdentifiable; m_S, m_T, m_UUID,
	/// m_SHORT_NAME and the other children used below are inherited rather than declared here.
	/// </summary>
	public class USER_DEFINED_CLUSTER : ARIdentifiable
	{
		/// <summary>
		/// These three fields stay null until set or parsed, and ToXml1 omits any child that is
		/// null.
		/// </summary>
		protected USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS m_USER_DEFINED_CLUSTER_VARIANTS;

		public USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}
		public USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS USER_DEFINED_CLUSTER_VARIANTS
		{
			get
			{
				return m_USER_DEFINED_CLUSTER_VARIANTS;
			}
			set
			{
				m_USER_DEFINED_CLUSTER_VARIANTS = value;
			}
		}

		// WriteXml component method start

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXml1 writes the element without a trailing line break, and this wrapper adds the
			// CR LF after the end tag.
			this.ToXml1(sbXml, sTag, sType);

			sbXml.Write('\r', '\n');
		}

		internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
		{

			// calculate XML content length for efficient Stream usage
			int nLength = 5 +
				sTag.Length +						// <sTag
				5 +
				(m_S != null ? 8 * m_S.Length : 0) +						// short attribute
				5 +
				(m_T != null ? 8 * m_T.Length : 0) +						// short attribute
				8 +
				(m_UUID != null ? 8 * m_UUID.Length : 0) +						// string attribute
				20 +							// body length incl. CR
				12
				;

			// The size is a header estimate only. For example, with sTag "USER-DEFINED-CLUSTER"
			// (20 chars), S and T null and a 36-char UUID: 5+20+5+0+5+0+8+288+20+12 = 363.
			sbXml.AllocateMemory((uint)nLength);

			// start of the tag
			sbXml.Write('<');
			sbXml.Write(sTag);

			// write the type attribute if given

			if (sType != "USER-DEFINED-CLUSTER")
			{
				// The attribute is emitted only when the caller's expected type name differs from
				// this class's element name, so the output still names the concrete type.
				sbXml.Write(" xsi:type=\"USER-DEFINED-CLUSTER\"");
			}

			// write attributes
			if (m_S != null)
			{
				// Attribute values are written with WriteEscaped, while the fixed names and quotes
				// are written directly.
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}

			// done with the header
			sbXml.Write('>', '\r', '\n');

			// write element list to the output

			if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			// The order of these writes must match the slot order in FromXml1, which reads each
			// child only at its own position.
			if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
			if (m_USER_DEFINED_CLUSTER_VARIANTS != null) { m_USER_DEFINED_CLUSTER_VARIANTS.ToXml(sbXml, "USER-DEFINED-CLUSTER-VARIANTS"); }

			// EndTag closes the element opened with sTag, so the same tag name passed in is used
			// at both ends.
			sbXml.EndTag(sTag);
		}
		// WriteXml component method end

		// ReadXml component method start

		public static new USER_DEFINED_CLUSTER FromXml(string sXml)
		{
			// The using block disposes the scanner once the object is built, even when parsing
			// throws.
			using (Scan s = new Scan(sXml, "USER-DEFINED-CLUSTER", false))
			{
				bool bScanEndTag;
				// Whether a body was scanned does not matter at top level, so the out value is
				// discarded.
				return FromXml1(s, out bScanEndTag);
			}
		}

		// address of the character at the given offset from the current scan position
		private static unsafe byte* At(Scan s, uint nOffset)
		{
			// Characters are two bytes wide, so offset n from pos lies (pos + n) * 2 bytes past
			// pAOC. No bounds check is done here, which is why reads rely on the preceding
			// AllocateAOC.
			return (byte*)s.pAOC + (ulong)(s.pos + nOffset) * 2;
		}

		internal static new unsafe USER_DEFINED_CLUSTER FromXml1(Scan s, out bool bScanEndTag)
		{
			USER_DEFINED_CLUSTER obj = new USER_DEFINED_CLUSTER();

			// Scan attributes
			bool bSSet = false;
			// Each flag makes a repeated attribute throw a SYNTAX exception instead of letting the
			// second value overwrite the first.
			bool bTSet = false;
			bool bUUIDSet = false;
			for (; ; )
			{
				s.SkipWhite();
				// Five characters cover the longest probe below, the UUID check, which reads
				// offsets 0 to 4.
				s.AllocateAOC(5);
				s.sErrorName = "S";
				// One 32-bit read compares two characters against the pair named in the trailing
				// comment. On a match, pos skips both and GetAttributeName reads the value.
				if (*(uint*)At(s, 0) == 0x003D0053u)						// S=
				{
					s.pos += 2;
					if (bSSet) throw new XmlScanException(Error.SYNTAX, "S", s.sWarning);
					obj.m_S = s.GetAttributeName();
					bSSet = true;
					continue;
				}

				s.sErrorName = "T";
				if (*(uint*)At(s, 0) == 0x003D0054u)						// T=
				{
					s.pos += 2;
					if (bTSet) throw new XmlScanException(Error.SYNTAX, "T", s.sWarning);
					obj.m_T = s.GetAttributeName();
					bTSet = true;
					continue;
				}

				s.sErrorName = "UUID";
				// The first-character test rejects most input cheaply. Each term then subtracts
				// the expected value, so OR-ing the differences gives zero only when every term
				// matches.
				if (*(ushort*)At(s, 0) == 'U' &&
					(*(long*)At(s, 0) - 0x0044004900550055L |					// UUID
					(uint)(*(ushort*)At(s, 4) - '=')) == 0L)
				{
					s.pos += 5;
					if (bUUIDSet) throw new XmlScanException(Error.SYNTAX, "UUID", s.sWarning);
					obj.m_UUID = s.GetAttributeName();
					bUUIDSet = true;
					continue;
				}

				// Because && binds tighter than ||, the loop ends on either '>' or the
				// two-character '/>'.
				if (*(ushort*)At(s, 0) == '>' || *(ushort*)At(s, 0) == '/' &&
					*(ushort*)At(s, 1) == '>') break;

				// Attributes that match none of the probes are skipped, not rejected.
				s.SkipAttribute();
			}
			s.sErrorName = null;
			// A plain '>' means a body follows. Otherwise the scanner's EndTag decides whether to
			// scan the element list.
			bScanEndTag = true;

			// skip match of '>'
			if (*(ushort*)At(s, 0) == '>')
			{
				s.pos += 1;
			}
			else
			{
				bScanEndTag = s.EndTag();
			}

			// scan element list

			if (bScanEndTag)
			{
				s.SkipWhite();

				// Each child slot pushes its name at ++nLevel before matching and pops it with
				// nLevel-- afterwards, whether or not the child was present.
				s.sTag[++s.nLevel] = "SHORT-NAME";
				// 12 = '<' plus 10 name characters plus the one character that CheckTagEnd(11)
				// inspects.
				s.AllocateAOC(12);

				// CheckTagEnd is applied at the offset just past the name, so a longer name that
				// shares this prefix, such as SHORT-NAME-FRAGMENTS, does not match this slot.
				if (*(ushort*)At(s, 0) == '<' && *(ushort*)At(s, 1) == 'S' &&
					(*(long*)At(s, 1) - 0x0052004F00480053L |					// SHOR
					*(long*)At(s, 5) - 0x0041004E002D0054L |					// T-NA
					(*(uint*)At(s, 9) - 0x0045004Du)) == 0L &&					// ME
					s.CheckTagEnd(11))
				{
					s.pos += 11;

					// _bScan is true when the child had a body, in which case its closing tag is
					// still unread and is checked next.
					obj.m_SHORT_NAME = IDENTIFIER.FromXml1(s, out bool _bScan);

					if (_bScan)
					{
						s.AllocateAOC(13);
						// 13 = two characters for "</", ten name characters, and the character at
						// offset 12 tested after the skip.
						if ((*(uint*)At(s, 0) - 0x002F003Cu |					// </
							*(long*)At(s, 2) - 0x0052004F00480053L |
							*(long*)At(s, 6) - 0x0041004E002D0054L |
							(*(uint*)At(s, 10) - 0x0045004Du)) != 0L)
						{
							s.Syntax("SHORT-NAME");
						}
						// 12 skips "</" plus the name. A '>' directly after it is consumed, and
						// anything else goes to ScanTag.
						s.pos += 12;
						if (*(ushort*)At(s, 0) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the one required child. When it is missing at its position,
					// parsing stops with UNEXPECTED.
					throw new XmlScanException(Error.UNEXPECTED, "SHORT-NAME", s.sWarning);
				}
				s.nLevel--;
				s.SkipWhite();

				s.sTag[++s.nLevel] = "SHORT-NAME-FRAGMENTS";
				s.AllocateAOC(22);

				// From here on, every child is optional. A slot that does not match is skipped
				// with no error, and its field stays null.
				if (*(ushort*)At(s, 0) == '<' && *(ushort*)At(s, 1) == 'S' &&
					(*(long*)At(s, 1) - 0x0052004F00480053L |					// SHOR
					*(long*)At(s, 5) - 0x0041004E002D0054L |					// T-NA
					*(long*)At(s, 9) - 0x0046002D0045004DL |					// ME-F
					*(long*)At(s, 13) - 0x004D004700410052L |					// RAGM
					*(long*)At(s, 17) - 0x00530054004E0045L) == 0L &&			// ENTS
					s.CheckTagEnd(21))
				{
					s.pos += 21;

					// The child's parser leaves its own closing tag unread, so this level verifies
					// "</SHORT-NAME-FRAGMENTS" with the same chunked compare.
					obj.m_SHORT_NAME_FRAGMENTS = USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS.FromXml1(s, out bool _bScan);

					if (_bScan)
					{
						s.AllocateAOC(23);
						if ((*(uint*)At(s, 0) - 0x002F003Cu |
							*(long*)At(s, 2) - 0x0052004F00480053L |
							*(long*)At(s, 6) - 0x0041004E002D0054L |
							*(long*)At(s, 10) - 0x0046002D0045004DL |
							*(long*)At(s, 14) - 0x004D004700410052L |
							*(long*)At(s, 18) - 0x00530054004E0045L) != 0L)
						{
							s.Syntax("SHORT-NAME-FRAGMENTS");
						}
						s.pos += 22;
						if (*(ushort*)At(s, 0) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanTag();
						}
					}
				}
				s.nLevel--;
				s.SkipWhite();

				s.sTag[++s.nLevel] = "LONG-NAME";
				s.AllocateAOC(11);

				// The name has nine characters, so after two 64-bit chunks the last character is
				// compared as a single ushort widened to uint.
				if (*(ushort*)At(s, 0) == '<' && *(ushort*)At(s, 1) == 'L' &&
					(*(long*)At(s, 1) - 0x0047004E004F004CL |					// LONG
					*(long*)At(s, 5) - 0x004D0041004E002DL |					// -NAM
					(uint)(*(ushort*)At(s, 9) - 'E')) == 0L &&
					s.CheckTagEnd(10))
				{
					s.pos += 10;

					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml1(s, out bool _bScan);

					if (_bScan)
					{
						s.AllocateAOC(12);
						if ((*(uint*)At(s, 0) - 0x002F003Cu |
							*(long*)At(s, 2) - 0x0047004E004F004CL |
							*(long*)At(s, 6) - 0x004D0041004E002DL |
							(uint)(*(ushort*)At(s, 10) - 'E')) != 0L)
						{
							s.Syntax("LONG-NAME");
						}
						s.pos += 11;
						if (*(ushort*)At(s, 0) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanTag();
						}
					}
				}
				s.nLevel--;
				s.SkipWhite();

				s.sTag[++s.nLevel] = "DESC";
				s.AllocateAOC(6);

				// DESC has exactly four characters, so a single 64-bit read covers the whole name.
				if (*(ushort*)At(s, 0) == '<' && *(ushort*)At(s, 1) == 'D' &&
					*(long*)At(s, 1) - 0x0043005300450044L == 0L &&				// DESC
					s.CheckTagEnd(5))
				{
					s.pos += 5;

					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml1(s, out bool _bScan);

					if (_bScan)
					{
						s.AllocateAOC(7);
						if ((*(uint*)At(s, 0) - 0x002F003Cu |
							*(long*)At(s, 2) - 0x0043005300450044L) != 0L)
						{
							s.Syntax("DESC");
						}
						s.pos += 6;
						if (*(ushort*)At(s, 0) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanTag();
						}
					}
				}
				s.nLevel--;
				s.SkipWhite();

				s.sTag[++s.nLevel] = "CATEGORY";
				s.AllocateAOC(10);

				if (*(ushort*)At(s, 0) == '<' && *(ushort*)At(s, 1) == 'C' &&
					(*(long*)At(s, 1) - 0x0045005400410043L |					// CATE
					*(long*)At(s, 5) - 0x00590052004F0047L) == 0L &&			// GORY
					s.CheckTagEnd(9))
				{
					s.pos += 9;

					obj.m_CATEGORY = CATEGORY_STRING.FromXml1(s, out bool _bScan);

					if (_bScan)
					{
						s.AllocateAOC(11);
						if ((*(uint*)At(s, 0) - 0x002F003Cu |
							*(long*)At(s, 2) - 0x0045005400410043L |
							*(long*)At(s, 6) - 0x00590052004F0047L) != 0L)
						{
							s.Syntax("CATEGORY");
						}
						s.pos += 10;
						if (*(ushort*)At(s, 0) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanTag();
						}
					}
				}
				s.nLevel--;
				s.SkipWhite();

				s.sTag[++s.nLevel] = "ADMIN-DATA";
				s.AllocateAOC(12);

				// The same pattern holds for every slot: the open-tag AllocateAOC count is name
				// length plus two, the close-tag count is name length plus three, and pos advances
				// by name length plus one or two.
				if (*(ushort*)At(s, 0) == '<' && *(ushort*)At(s, 1) == 'A' &&
					(*(long*)At(s, 1) - 0x0049004D00440041L |					// ADMI
					*(long*)At(s, 5) - 0x00410044002D004EL |					// N-DA
					(*(uint*)At(s, 9) - 0x00410054u)) == 0L &&					// TA
					s.CheckTagEnd(11))
				{
					s.pos += 11;

					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml1(s, out bool _bScan);

					if (_bScan)
					{
						s.AllocateAOC(13);
						if ((*(uint*)At(s, 0) - 0x002F003Cu |
							*(long*)At(s, 2) - 0x0049004D00440041L |
							*(long*)At(s, 6) - 0x00410044002D004EL |
							(*(uint*)At(s, 10) - 0x00410054u)) != 0L)
						{
							s.Syntax("ADMIN-DATA");
						}
						s.pos += 12;
						if (*(ushort*)At(s, 0) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanTag();
						}
					}
				}
				s.nLevel--;
				s.SkipWhite();

				s.sTag[++s.nLevel] = "INTRODUCTION";
				s.AllocateAOC(14);

				if (*(ushort*)At(s, 0) == '<' && *(ushort*)At(s, 1) == 'I' &&
					(*(long*)At(s, 1) - 0x00520054004E0049L |					// INTR
					*(long*)At(s, 5) - 0x004300550044004FL |					// ODUC
					*(long*)At(s, 9) - 0x004E004F00490054L) == 0L &&			// TION
					s.CheckTagEnd(13))
				{
					s.pos += 13;

					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml1(s, out bool _bScan);

					if (_bScan)
					{
						s.AllocateAOC(15);
						if ((*(uint*)At(s, 0) - 0x002F003Cu |
							*(long*)At(s, 2) - 0x00520054004E0049L |
							*(long*)At(s, 6) - 0x004300550044004FL |
							*(long*)At(s, 10) - 0x004E004F00490054L) != 0L)
						{
							s.Syntax("INTRODUCTION");
						}
						s.pos += 14;
						if (*(ushort*)At(s, 0) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanTag();
						}
					}
				}
				s.nLevel--;
				s.SkipWhite();

				s.sTag[++s.nLevel] = "ANNOTATIONS";
				s.AllocateAOC(13);

				// Eleven characters split into two 64-bit chunks, one 32-bit pair and one final
				// ushort.
				if (*(ushort*)At(s, 0) == '<' && *(ushort*)At(s, 1) == 'A' &&
					(*(long*)At(s, 1) - 0x004F004E004E0041L |					// ANNO
					*(long*)At(s, 5) - 0x0049005400410054L |					// TATI
					(*(uint*)At(s, 9) - 0x004E004Fu) |							// ON
					(uint)(*(ushort*)At(s, 11) - 'S')) == 0L &&
					s.CheckTagEnd(12))
				{
					s.pos += 12;

					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml1(s, out bool _bScan);

					if (_bScan)
					{
						s.AllocateAOC(14);
						if ((*(uint*)At(s, 0) - 0x002F003Cu |
							*(long*)At(s, 2) - 0x004F004E004E0041L |
							*(long*)At(s, 6) - 0x0049005400410054L |
							(*(uint*)At(s, 10) - 0x004E004Fu) |
							(uint)(*(ushort*)At(s, 12) - 'S')) != 0L)
						{
							s.Syntax("ANNOTATIONS");
						}
						s.pos += 13;
						if (*(ushort*)At(s, 0) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanTag();
						}
					}
				}
				s.nLevel--;
				s.SkipWhite();

				s.sTag[++s.nLevel] = "VARIATION-POINT";
				s.AllocateAOC(17);

				if (*(ushort*)At(s, 0) == '<' && *(ushort*)At(s, 1) == 'V' &&
					(*(long*)At(s, 1) - 0x0049005200410056L |					// VARI
					*(long*)At(s, 5) - 0x004F004900540041L |					// ATIO
					*(long*)At(s, 9) - 0x004F0050002D004EL |					// N-PO
					(*(uint*)At(s, 13) - 0x004E0049u) |							// IN
					(uint)(*(ushort*)At(s, 15) - 'T')) == 0L &&
					s.CheckTagEnd(16))
				{
					s.pos += 16;

					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml1(s, out bool _bScan);

					if (_bScan)
					{
						s.AllocateAOC(18);
						if ((*(uint*)At(s, 0) - 0x002F003Cu |
							*(long*)At(s, 2) - 0x0049005200410056L |
							*(long*)At(s, 6) - 0x004F004900540041L |
							*(long*)At(s, 10) - 0x004F0050002D004EL |
							(*(uint*)At(s, 14) - 0x004E0049u) |
							(uint)(*(ushort*)At(s, 16) - 'T')) != 0L)
						{
							s.Syntax("VARIATION-POINT");
						}
						s.pos += 17;
						if (*(ushort*)At(s, 0) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanTag();
						}
					}
				}
				s.nLevel--;
				s.SkipWhite();

				s.sTag[++s.nLevel] = "USER-DEFINED-CLUSTER-VARIANTS";
				// 31 = '<' plus 29 name characters plus the CheckTagEnd character, which makes
				// this the largest lookahead in the method.
				s.AllocateAOC(31);

				if (*(ushort*)At(s, 0) == '<' && *(ushort*)At(s, 1) == 'U' &&
					(*(long*)At(s, 1) - 0x0052004500530055L |					// USER
					*(long*)At(s, 5) - 0x004600450044002DL |					// -DEF
					*(long*)At(s, 9) - 0x00440045004E0049L |					// INED
					*(long*)At(s, 13) - 0x0055004C0043002DL |					// -CLU
					*(long*)At(s, 17) - 0x0052004500540053L |					// STER
					*(long*)At(s, 21) - 0x005200410056002DL |					// -VAR
					*(long*)At(s, 25) - 0x0054004E00410049L |					// IANT
					(uint)(*(ushort*)At(s, 29) - 'S')) == 0L &&
					s.CheckTagEnd(30))
				{
					s.pos += 30;

					// Nested types are parsed by their own FromXml1, which uses the same scanner
					// position and tag stack.
					obj.m_USER_DEFINED_CLUSTER_VARIANTS = USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS.FromXml1(s, out bool _bScan);

					if (_bScan)
					{
						s.AllocateAOC(32);
						if ((*(uint*)At(s, 0) - 0x002F003Cu |
							*(long*)At(s, 2) - 0x0052004500530055L |
							*(long*)At(s, 6) - 0x004600450044002DL |
							*(long*)At(s, 10) - 0x00440045004E0049L |
							*(long*)At(s, 14) - 0x0055004C0043002DL |
							*(long*)At(s, 18) - 0x0052004500540053L |
							*(long*)At(s, 22) - 0x005200410056002DL |
							*(long*)At(s, 26) - 0x0054004E00410049L |
							(uint)(*(ushort*)At(s, 30) - 'S')) != 0L)
						{
							s.Syntax("USER-DEFINED-CLUSTER-VARIANTS");
						}
						s.pos += 31;
						if (*(ushort*)At(s, 0) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanTag();
						}
					}
				}
				// After the last slot, anything still before this element's closing tag is not
				// consumed here. The caller sees it when it checks that tag.
				s.nLevel--;
				s.SkipWhite();
			}
			else
			{
				// A self-closing element has no children, so the returned object carries only its
				// attributes.
				s.SkipWhite();
			}

			// bScanEndTag tells the caller whether this element's closing tag is still unread,
			// just as _bScan does for each child above.
			return obj;
		}

		// ReadXml component method end
	}
}
