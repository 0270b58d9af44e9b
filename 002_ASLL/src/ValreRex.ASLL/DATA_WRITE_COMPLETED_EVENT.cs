/*
 * Writes and reads one DATA-WRITE-COMPLETED-EVENT XML element. ToXml_Part writes the start tag,
 * then every non-null child element in a fixed order, then the end tag. The S, T and UUID
 * attributes are written when set, and xsi:type is added when the caller's expected type name
 * differs. The scanner-based FromXml takes attributes in any order, then looks for children in
 * that same fixed order. It hands each child to its type's FromXml and checks the matching close
 * tag, so written output reads back in the order it was produced. The public ToXml and string
 * FromXml run LicenceGuard.Check first; the internal overloads do not.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_WRITE_COMPLETED_EVENT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_WRITE_COMPLETED_EVENT : ARIdentifiable
	{
		#region Properties

		/// <summary>
		/// Each child field below is null when its element is absent. ToXml skips null children,
		/// and FromXml leaves a field null when its element is not found at its expected position.
		/// </summary>
		protected DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		/// <summary>
		/// Written as ACTIVATION-REASON-REPRESENTATION-REF, after ANNOTATIONS and before
		/// DISABLED-MODE-IREFS. The reader expects the same position.
		/// </summary>
		protected DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
		public DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
		{
			get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
			set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
		}
		/// <summary>
		/// Written without a type name, so this child's ToXml receives only the tag, as ANNOTATIONS
		/// does.
		/// </summary>
		protected DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;
		public DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
		{
			get { return m_DISABLED_MODE_IREFS; }
			set { m_DISABLED_MODE_IREFS = value; }
		}
		/// <summary>
		/// Comes after DISABLED-MODE-IREFS and before VARIATION-POINT in both writing and reading.
		/// </summary>
		protected DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;
		public DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
		{
			get { return m_START_ON_EVENT_REF; }
			set { m_START_ON_EVENT_REF = value; }
		}
		/// <summary>
		/// The type is shared rather than prefixed with this element's name. Tag and type name are
		/// both VARIATION-POINT.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		/// <summary>
		/// The last child in the sequence. After it, FromXml skips whitespace and returns.
		/// </summary>
		protected DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF m_EVENT_SOURCE_REF;
		public DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF EVENT_SOURCE_REF
		{
			get { return m_EVENT_SOURCE_REF; }
			set { m_EVENT_SOURCE_REF = value; }
		}
		#endregion
		#region ToXml() and FromXml()
		/// <summary>
		/// Public entry point: licence check, then the element itself, then a line ending.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before any output is appended, so a failing check leaves the writer untouched.
			LicenceGuard.Check();

			ToXml_Part(sbXml, sTag, sType);

			// ToXml_Part leaves the line ending off, so a caller using it directly decides what
			// follows the end tag.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Needs a non-null sTag, since its Length is read in the size estimate. sType is compared
		/// only to decide whether xsi:type is emitted.
		/// </summary>
		internal void ToXml_Part(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iLen;
			// Estimates the start-tag size: fixed amounts for brackets and attribute names, plus
			// eight units per character of S, T and UUID, which leaves headroom for escaping. For
			// example, a 26-character tag, no S or T, and a 36-character UUID gives
			// 5+26+5+0+5+0+8+288+26+12 = 375.
			iLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 26 + 12;
			// Reserves the estimate before the appends. Child elements are not counted here; each
			// child's own ToXml handles its output.
			sbXml.Ensure((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Called with sType equal to this element's own name, no xsi:type is written. Called
			// with a base type name, the attribute records the concrete type.
			if (sType != "DATA-WRITE-COMPLETED-EVENT")
			{
				sbXml.Append(" xsi:type=\"DATA-WRITE-COMPLETED-EVENT\"");
			}
			// Each attribute is emitted only when set. Values go through AppendEscaped, so quotes
			// and markup characters inside them stay inside the quoted value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// Closes the start tag and starts a new line. Children follow even when all are null,
			// giving an empty element with separate start and end tags.
			sbXml.Append('>', '\r', '\n');

			// Children are written in this exact order because FromXml checks for them one by one
			// in the same sequence. Reordering these lines would produce output this reader skips
			// or rejects. The second argument, where given, is the child's type name.
			if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			if (m_ACTIVATION_REASON_REPRESENTATION_REF != null) { m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "DATA-WRITE-COMPLETED-EVENTACTIVATION-REASON-REPRESENTATION-REF"); }
			if (m_DISABLED_MODE_IREFS != null) { m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS"); }
			if (m_START_ON_EVENT_REF != null) { m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "DATA-WRITE-COMPLETED-EVENTSTART-ON-EVENT-REF"); }
			if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
			if (m_EVENT_SOURCE_REF != null) { m_EVENT_SOURCE_REF.ToXml(sbXml, "EVENT-SOURCE-REF", "DATA-WRITE-COMPLETED-EVENTEVENT-SOURCE-REF"); }
			// Writes the closing tag for sTag. Unlike ToXml, no line ending is added after it.
			sbXml.AppendEndTag(sTag);
			return;
		}

		/// <summary>
		/// Parses a whole string whose root element must be DATA-WRITE-COMPLETED-EVENT.
		/// </summary>
		public static DATA_WRITE_COMPLETED_EVENT FromXml(string sXml)
		{
			LicenceGuard.Check();

			// The using block disposes the scanner even when parsing throws. The flag telling
			// whether an end tag is still to be read is discarded here.
			using (XmlScanner sXml0 = new XmlScanner(sXml, "DATA-WRITE-COMPLETED-EVENT", false))
			{
				return FromXml(sXml0, out _);
			}
		}
		#endregion
		#region FromXml()
		/// <summary>
		/// Entered with the scanner just past the element name, at its attributes. Returns with the
		/// scanner after the last recognised child and any whitespace. bScanEndTag tells the caller
		/// whether it must still consume this element's own close tag: it is true when the element
		/// had content and false when ScanTagEnd reports none.
		/// </summary>
		internal unsafe static DATA_WRITE_COMPLETED_EVENT FromXml(XmlScanner s, out bool bScanEndTag)
		{
			DATA_WRITE_COMPLETED_EVENT o;

			o = new DATA_WRITE_COMPLETED_EVENT();

			// One flag per attribute, so a second occurrence is caught instead of overwriting the
			// first value.
			bool S = false;
			bool T = false;
			bool UUID = false;

			while (true)
			{
				// Whitespace between attributes is skipped before each probe.
				s.SkipW();
				// Makes at least five characters readable, enough for the longest probe, UUID=.
				// The wide reads below can then look ahead without running past the buffer.
				s.Ensure(5);
				s.AttributeName = "S";
				// Buffer holds two-byte characters, so one uint read compares two characters and
				// one ulong read compares four. The name must be followed directly by '='; written
				// as S = with spaces, it does not match and falls through to
				// ScanUnexpectedAttribute.
				if (*(uint*)(s.Buffer + s.Index) == 0x003D0053u) // "S="
				{
					s.Index += 2;
					// The index has already moved past S=, so the reported location is just after
					// the repeated name.
					if (S)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					o.m_S = s.ScanAttributeString();
					S = true;
					continue;
				}
				s.AttributeName = "T";
				if (*(uint*)(s.Buffer + s.Index) == 0x003D0054u) // "T="
				{
					s.Index += 2;
					if (T)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					o.m_T = s.ScanAttributeString();
					T = true;
					continue;
				}
				s.AttributeName = "UUID";
				// A one-character test rejects most input before the four-character read. A
				// separate check then requires '=' at offset 4, so UUID followed by other letters
				// is not taken.
				if (*(ushort*)(s.Buffer + s.Index) == 'U'
					&& *(ulong*)(s.Buffer + s.Index) == 0x0044004900550055UL // "UUID"
					&& *(ushort*)(s.Buffer + s.Index + 4) == '=')
				{
					s.Index += 5;
					if (UUID)
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
					o.m_UUID = s.ScanAttributeString();
					UUID = true;
					continue;
				}
				// The attribute list ends at '>' or '/>'. Anything else is handed to
				// ScanUnexpectedAttribute, and the loop tries again.
				if (*(ushort*)(s.Buffer + s.Index) == '>'
					|| (*(ushort*)(s.Buffer + s.Index) == '/'
						&& *(ushort*)(s.Buffer + s.Index + 1) == '>'))
					break;
				// If this returns normally, the loop continues with whatever follows.
				s.ScanUnexpectedAttribute();
			}
			// Cleared once attributes are done. Each probe above sets the name before testing, so
			// the scanner always holds the name of the attribute being examined.
			s.AttributeName = null;
			// A plain '>' means child content follows. For '/>', ScanTagEnd decides, and a false
			// result skips the whole child section.
			bScanEndTag = true;
			if (*(ushort*)(s.Buffer + s.Index) == '>')
				s.Index += 1;
			else
				bScanEndTag = s.ScanTagEnd();
			if (bScanEndTag)
			{
				s.SkipW();
				// For each child, the depth is raised and the stack slot is named before the
				// probe. Errors raised while matching or closing that child therefore see its name
				// on the stack. Depth is lowered again afterwards, whether or not the child was
				// found.
				s.Depth++;
				s.sTagStack[s.Depth] = "SHORT-NAME";
				// Twelve characters are '<', the ten-character name, and one more for IsNameEnd at
				// offset 11. Each later probe sizes its Ensure the same way from its own name
				// length.
				s.Ensure(12);
				// The first character and one inner character are checked before the wide reads,
				// so most non-matching tags fail cheaply. IsNameEnd rejects a longer name that
				// merely starts with SHORT-NAME, such as SHORT-NAME-FRAGMENTS.
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'H'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x0052004F00480053UL // "SHOR"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x0041004E002D0054UL // "T-NA"
					&& *(uint*)(s.Buffer + s.Index + 9) == 0x0045004Du // "ME"
					&& s.IsNameEnd(11))
				{
					// Skips '<' and the name, so the child's FromXml starts at its attributes,
					// matching how this method is entered.
					s.Index += 11;
					// bScanTag set by the child means its close tag is still unread, and this
					// block consumes it.
					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScanTag);
					// A child that ended with '/>' and ScanTagEnd returning false skips this
					// block.
					if (bScanTag)
					{
						// Thirteen characters are "</", the ten-character name, and '>'. On a
						// mismatch, ExpectingCloseTag is called with the expected name.
						s.Ensure(13);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu // "</"
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x0052004F00480053UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x0041004E002D0054UL
							|| *(uint*)(s.Buffer + s.Index + 10) != 0x0045004Du)
						{
							s.ExpectingCloseTag("SHORT-NAME");
						}
						// Moves past "</SHORT-NAME". A directly following '>' is taken in one
						// step; anything else goes to SkipClosingTag.
						s.Index += 12;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				else
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
				// SHORT-NAME is the only child whose absence throws MissingElement. All later
				// children are optional, and their absence just leaves the field null.
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				// Its name begins with SHORT-NAME. Because SHORT-NAME was already consumed above,
				// this probe only runs on what comes after it.
				s.Ensure(22);
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'H'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x0052004F00480053UL // "SHOR"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x0041004E002D0054UL // "T-NA"
					&& *(ulong*)(s.Buffer + s.Index + 9) == 0x0046002D0045004DUL // "ME-F"
					&& *(ulong*)(s.Buffer + s.Index + 13) == 0x004D004700410052UL // "RAGM"
					&& *(ulong*)(s.Buffer + s.Index + 17) == 0x00530054004E0045UL // "ENTS"
					&& s.IsNameEnd(21))
				{
					s.Index += 21;
					// Same pattern as SHORT-NAME: the parsed object is stored, then the close tag
					// is matched when the child reports content.
					o.m_SHORT_NAME_FRAGMENTS = DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(23);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x0052004F00480053UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x0041004E002D0054UL
							|| *(ulong*)(s.Buffer + s.Index + 10) != 0x0046002D0045004DUL
							|| *(ulong*)(s.Buffer + s.Index + 14) != 0x004D004700410052UL
							|| *(ulong*)(s.Buffer + s.Index + 18) != 0x00530054004E0045UL)
						{
							s.ExpectingCloseTag("SHORT-NAME-FRAGMENTS");
						}
						s.Index += 22;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				// Restores the depth whether or not SHORT-NAME-FRAGMENTS was present.
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "LONG-NAME";
				s.Ensure(11);
				// A child found out of the expected order does not match at this point. The probe
				// falls through to the next expected name.
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'O'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x0047004E004F004CUL // "LONG"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x004D0041004E002DUL // "-NAM"
					&& *(ushort*)(s.Buffer + s.Index + 9) == 'E'
					&& s.IsNameEnd(10))
				{
					s.Index += 10;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(12);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x0047004E004F004CUL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x004D0041004E002DUL
							|| *(ushort*)(s.Buffer + s.Index + 10) != 'E')
						{
							s.ExpectingCloseTag("LONG-NAME");
						}
						s.Index += 11;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "DESC";
				s.Ensure(6);
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'E'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x0043005300450044UL // "DESC"
					&& s.IsNameEnd(5))
				{
					s.Index += 5;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(7);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x0043005300450044UL)
						{
							s.ExpectingCloseTag("DESC");
						}
						s.Index += 6;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "CATEGORY";
				s.Ensure(10);
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'A'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x0045005400410043UL // "CATE"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x00590052004F0047UL // "GORY"
					&& s.IsNameEnd(9))
				{
					s.Index += 9;
					o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(11);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x0045005400410043UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x00590052004F0047UL)
						{
							s.ExpectingCloseTag("CATEGORY");
						}
						s.Index += 10;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "ADMIN-DATA";
				s.Ensure(12);
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'D'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x0049004D00440041UL // "ADMI"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x00410044002D004EUL // "N-DA"
					&& *(uint*)(s.Buffer + s.Index + 9) == 0x00410054u // "TA"
					&& s.IsNameEnd(11))
				{
					s.Index += 11;
					o.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(13);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x0049004D00440041UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x00410044002D004EUL
							|| *(uint*)(s.Buffer + s.Index + 10) != 0x00410054u)
						{
							s.ExpectingCloseTag("ADMIN-DATA");
						}
						s.Index += 12;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "INTRODUCTION";
				s.Ensure(14);
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'N'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x00520054004E0049UL // "INTR"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x004300550044004FUL // "ODUC"
					&& *(ulong*)(s.Buffer + s.Index + 9) == 0x004E004F00490054UL // "TION"
					&& s.IsNameEnd(13))
				{
					s.Index += 13;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(15);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x00520054004E0049UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x004300550044004FUL
							|| *(ulong*)(s.Buffer + s.Index + 10) != 0x004E004F00490054UL)
						{
							s.ExpectingCloseTag("INTRODUCTION");
						}
						s.Index += 14;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "ANNOTATIONS";
				s.Ensure(13);
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'N'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x004F004E004E0041UL // "ANNO"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x0049005400410054UL // "TATI"
					&& *(uint*)(s.Buffer + s.Index + 9) == 0x004E004Fu // "ON"
					&& *(ushort*)(s.Buffer + s.Index + 11) == 'S'
					&& s.IsNameEnd(12))
				{
					s.Index += 12;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(14);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x004F004E004E0041UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x0049005400410054UL
							|| *(uint*)(s.Buffer + s.Index + 10) != 0x004E004Fu
							|| *(ushort*)(s.Buffer + s.Index + 12) != 'S')
						{
							s.ExpectingCloseTag("ANNOTATIONS");
						}
						s.Index += 13;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "ACTIVATION-REASON-REPRESENTATION-REF";
				s.Ensure(38);
				// The longest name here. Ensure(38) covers '<', the 36 characters, and the
				// IsNameEnd check at offset 37.
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'C'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x0049005400430041UL // "ACTI"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x0049005400410056UL // "VATI"
					&& *(ulong*)(s.Buffer + s.Index + 9) == 0x0052002D004E004FUL // "ON-R"
					&& *(ulong*)(s.Buffer + s.Index + 13) == 0x004F005300410045UL // "EASO"
					&& *(ulong*)(s.Buffer + s.Index + 17) == 0x00450052002D004EUL // "N-RE"
					&& *(ulong*)(s.Buffer + s.Index + 21) == 0x0053004500520050UL // "PRES"
					&& *(ulong*)(s.Buffer + s.Index + 25) == 0x00410054004E0045UL // "ENTA"
					&& *(ulong*)(s.Buffer + s.Index + 29) == 0x004E004F00490054UL // "TION"
					&& *(ulong*)(s.Buffer + s.Index + 33) == 0x004600450052002DUL // "-REF"
					&& s.IsNameEnd(37))
				{
					s.Index += 37;
					o.m_ACTIVATION_REASON_REPRESENTATION_REF = DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(39);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x0049005400430041UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x0049005400410056UL
							|| *(ulong*)(s.Buffer + s.Index + 10) != 0x0052002D004E004FUL
							|| *(ulong*)(s.Buffer + s.Index + 14) != 0x004F005300410045UL
							|| *(ulong*)(s.Buffer + s.Index + 18) != 0x00450052002D004EUL
							|| *(ulong*)(s.Buffer + s.Index + 22) != 0x0053004500520050UL
							|| *(ulong*)(s.Buffer + s.Index + 26) != 0x00410054004E0045UL
							|| *(ulong*)(s.Buffer + s.Index + 30) != 0x004E004F00490054UL
							|| *(ulong*)(s.Buffer + s.Index + 34) != 0x004600450052002DUL)
						{
							s.ExpectingCloseTag("ACTIVATION-REASON-REPRESENTATION-REF");
						}
						s.Index += 38;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "DISABLED-MODE-IREFS";
				s.Ensure(21);
				// Tested after ACTIVATION-REASON-REPRESENTATION-REF and before START-ON-EVENT-REF,
				// matching the order ToXml writes.
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'I'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x0041005300490044UL // "DISA"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x00440045004C0042UL // "BLED"
					&& *(ulong*)(s.Buffer + s.Index + 9) == 0x0044004F004D002DUL // "-MOD"
					&& *(ulong*)(s.Buffer + s.Index + 13) == 0x00520049002D0045UL // "E-IR"
					&& *(uint*)(s.Buffer + s.Index + 17) == 0x00460045u // "EF"
					&& *(ushort*)(s.Buffer + s.Index + 19) == 'S'
					&& s.IsNameEnd(20))
				{
					s.Index += 20;
					o.m_DISABLED_MODE_IREFS = DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(22);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x0041005300490044UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x00440045004C0042UL
							|| *(ulong*)(s.Buffer + s.Index + 10) != 0x0044004F004D002DUL
							|| *(ulong*)(s.Buffer + s.Index + 14) != 0x00520049002D0045UL
							|| *(uint*)(s.Buffer + s.Index + 18) != 0x00460045u
							|| *(ushort*)(s.Buffer + s.Index + 20) != 'S')
						{
							s.ExpectingCloseTag("DISABLED-MODE-IREFS");
						}
						s.Index += 21;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "START-ON-EVENT-REF";
				s.Ensure(20);
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'T'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x0052004100540053UL // "STAR"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x004E004F002D0054UL // "T-ON"
					&& *(ulong*)(s.Buffer + s.Index + 9) == 0x004500560045002DUL // "-EVE"
					&& *(ulong*)(s.Buffer + s.Index + 13) == 0x0052002D0054004EUL // "NT-R"
					&& *(uint*)(s.Buffer + s.Index + 17) == 0x00460045u // "EF"
					&& s.IsNameEnd(19))
				{
					s.Index += 19;
					o.m_START_ON_EVENT_REF = DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(21);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x0052004100540053UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x004E004F002D0054UL
							|| *(ulong*)(s.Buffer + s.Index + 10) != 0x004500560045002DUL
							|| *(ulong*)(s.Buffer + s.Index + 14) != 0x0052002D0054004EUL
							|| *(uint*)(s.Buffer + s.Index + 18) != 0x00460045u)
						{
							s.ExpectingCloseTag("START-ON-EVENT-REF");
						}
						s.Index += 20;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "VARIATION-POINT";
				s.Ensure(17);
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'A'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x0049005200410056UL // "VARI"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x004F004900540041UL // "ATIO"
					&& *(ulong*)(s.Buffer + s.Index + 9) == 0x004F0050002D004EUL // "N-PO"
					&& *(uint*)(s.Buffer + s.Index + 13) == 0x004E0049u // "IN"
					&& *(ushort*)(s.Buffer + s.Index + 15) == 'T'
					&& s.IsNameEnd(16))
				{
					s.Index += 16;
					o.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(18);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x0049005200410056UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x004F004900540041UL
							|| *(ulong*)(s.Buffer + s.Index + 10) != 0x004F0050002D004EUL
							|| *(uint*)(s.Buffer + s.Index + 14) != 0x004E0049u
							|| *(ushort*)(s.Buffer + s.Index + 16) != 'T')
						{
							s.ExpectingCloseTag("VARIATION-POINT");
						}
						s.Index += 17;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;

				s.SkipW();
				s.Depth++;
				s.sTagStack[s.Depth] = "EVENT-SOURCE-REF";
				s.Ensure(18);
				// The final optional child. Only whitespace is consumed after it.
				if (*(ushort*)(s.Buffer + s.Index) == '<'
					&& *(ushort*)(s.Buffer + s.Index + 2) == 'V'
					&& *(ulong*)(s.Buffer + s.Index + 1) == 0x004E004500560045UL // "EVEN"
					&& *(ulong*)(s.Buffer + s.Index + 5) == 0x004F0053002D0054UL // "T-SO"
					&& *(ulong*)(s.Buffer + s.Index + 9) == 0x0045004300520055UL // "URCE"
					&& *(ulong*)(s.Buffer + s.Index + 13) == 0x004600450052002DUL // "-REF"
					&& s.IsNameEnd(17))
				{
					s.Index += 17;
					o.m_EVENT_SOURCE_REF = DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF.FromXml(s, out bool bScanTag);
					if (bScanTag)
					{
						s.Ensure(19);
						if (*(uint*)(s.Buffer + s.Index) != 0x002F003Cu
							|| *(ulong*)(s.Buffer + s.Index + 2) != 0x004E004500560045UL
							|| *(ulong*)(s.Buffer + s.Index + 6) != 0x004F0053002D0054UL
							|| *(ulong*)(s.Buffer + s.Index + 10) != 0x0045004300520055UL
							|| *(ulong*)(s.Buffer + s.Index + 14) != 0x004600450052002DUL)
						{
							s.ExpectingCloseTag("EVENT-SOURCE-REF");
						}
						s.Index += 18;
						if (*(ushort*)(s.Buffer + s.Index) == '>')
							s.Index += 1;
						else
							s.SkipClosingTag();
					}
				}
				s.Depth--;
			}
			// Skips trailing whitespace so the caller sees this element's close tag, or the next
			// sibling, directly at the index.
			s.SkipW();

			// The returned object has only the children that were found set. Unmatched ones stay
			// null.
			return o;
		}
		#endregion
	}
}
