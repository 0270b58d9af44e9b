/*
 * Reads and writes one RPT-EXECUTABLE-ENTITY-EVENT XML element, keeping each child element in a
 * protected field behind a plain property. Writing runs from ToXml into WriteXml, which emits the
 * start tag with the optional S, T and UUID attributes, then every non-null child in a fixed
 * order, then the end tag. Reading runs from FromXml(string), which wraps the text in a scanner,
 * into the internal FromXml(scanner). That method reads the attributes, then tries each child
 * element once, in the same fixed order. It passes each child's content to that type's own FromXml
 * and matches the child's end tag itself. The scanner's position, level and hierarchy are shared
 * state that every step advances, and the ReadChar, ReadPair and ReadQuad helpers compare its
 * UTF-16 buffer at that position.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY_EVENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>RPT Event.<br/></summary>
	public partial class RPT_EXECUTABLE_ENTITY_EVENT : ARIdentifiable
	{
		/// <summary>
		/// A field stays null when its child element is absent; WriteXml skips null fields, and
		/// FromXml leaves a field null when its element is not found.
		/// </summary>
		protected RPT_EXECUTABLE_ENTITY_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFS m_EXECUTION_CONTEXT_REFS;
		protected RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS m_MC_DATA_ASSIGNMENTS;
		protected POSITIVE_INTEGER m_RPT_EVENT_ID;
		protected RPT_EXECUTABLE_ENTITY_PROPERTIES m_RPT_EXECUTABLE_ENTITY_PROPERTIES;
		protected RPT_IMPL_POLICY m_RPT_IMPL_POLICY;
		protected RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFS m_RPT_SERVICE_POINT_POST_REFS;
		protected RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS m_RPT_SERVICE_POINT_PRE_REFS;
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>Short name variations<br/></summary>
		public RPT_EXECUTABLE_ENTITY_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {get {return m_SHORT_NAME_FRAGMENTS; } set {m_SHORT_NAME_FRAGMENTS = value; }}
		/// <summary>Contexts in which a RPT Event is executed.<br/></summary>
		public RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFS EXECUTION_CONTEXT_REFS {get {return m_EXECUTION_CONTEXT_REFS; } set {m_EXECUTION_CONTEXT_REFS = value; }}
		/// <summary>Data assignments for the contexts in which the RPT Event is executable.<br/></summary>
		public RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS MC_DATA_ASSIGNMENTS {get {return m_MC_DATA_ASSIGNMENTS; } set {m_MC_DATA_ASSIGNMENTS = value; }}
		/// <summary>ID of the RPT Event.<br/></summary>
		public POSITIVE_INTEGER RPT_EVENT_ID {get {return m_RPT_EVENT_ID; } set {m_RPT_EVENT_ID = value; }}
		/// <summary>Non-functional properties of the executable entity.<br/></summary>
		public RPT_EXECUTABLE_ENTITY_PROPERTIES RPT_EXECUTABLE_ENTITY_PROPERTIES {get {return m_RPT_EXECUTABLE_ENTITY_PROPERTIES; } set {m_RPT_EXECUTABLE_ENTITY_PROPERTIES = value; }}
		/// <summary>Implementation policy for the RPT Event.<br/></summary>
		public RPT_IMPL_POLICY RPT_IMPL_POLICY {get {return m_RPT_IMPL_POLICY; } set {m_RPT_IMPL_POLICY = value; }}
		/// <summary>Service point post to be used at the end of an RPT Event action.<br/></summary>
		public RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFS RPT_SERVICE_POINT_POST_REFS {get {return m_RPT_SERVICE_POINT_POST_REFS; } set {m_RPT_SERVICE_POINT_POST_REFS = value; }}
		/// <summary>Service point pre to be used at the beginning of an RPT Event action.<br/></summary>
		public RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS RPT_SERVICE_POINT_PRE_REFS {get {return m_RPT_SERVICE_POINT_PRE_REFS; } set {m_RPT_SERVICE_POINT_PRE_REFS = value; }}
		/// <summary>Can be used to mark an executable element with the information that it is a application relevant variation point.<br/></summary>
		public VARIATION_POINT VARIATION_POINT {get {return m_VARIATION_POINT; } set {m_VARIATION_POINT = value; }}

		/// <summary>Creates the XML file fragment for this object.<br/></summary>
		/// <param name="sbXml">Writer receiving the XML text.<br/></param>
		/// <param name="sTag">Tag of the XML element.<br/></param>
		/// <param name="sType">xsi:type.<br/></param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag="RPT-EXECUTABLE-ENTITY-EVENT", string sType="RPT-EXECUTABLE-ENTITY-EVENT")
		{
			// WriteXml writes the element without a line break, and ToXml then adds CR LF after
			// it.
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>Writes the XML element for this object without the trailing line break.<br/></summary>
		/// <param name="sbXml">Writer receiving the XML text.<br/></param>
		/// <param name="sTag">Tag of the XML element.<br/></param>
		/// <param name="sType">xsi:type.<br/></param>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Rough size of the start tag: fixed overheads plus eight units for each character of
			// an attribute value. Example: the default tag of 27 characters, with S and T null and
			// a 36-character UUID, gives 5+27+5+0+5+0+8+288+27+12 = 377.
			int iLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length*8) +
			                               5 + (m_T == null ? 0 : m_T.Length*8) +
			                               8 + (m_UUID == null ? 0 : m_UUID.Length*8) +
			                              27 +
			                              12;
			// The estimate is handed to Test before anything is appended; adding or removing an
			// attribute below means changing the sum above.
			sbXml.Test((uint)iLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// Only when the caller's expected type differs from this class's type is the actual
			// type written out, so a reader can tell which type it has; with the default sType
			// nothing extra is written.
			if (sType != "RPT-EXECUTABLE-ENTITY-EVENT") // xsi:type
				sbXml.Append(" xsi:type=\"RPT-EXECUTABLE-ENTITY-EVENT\"");
			// Each attribute is written only when its value is non-null, so an empty string still
			// produces S="". Values go through AppendEscaped.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			// The start tag is always closed with '>' and a line break, even when no children
			// follow, so the element is never written self-closed.
			sbXml.Append('>', '\r', '\n');

			// The children are written in the order that FromXml expects. The reader tries each
			// child once, in sequence, and never goes back, so an element moved ahead of one it
			// follows would not be matched. FromXml also requires SHORT-NAME whenever content
			// follows.
			if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_EXECUTION_CONTEXT_REFS != null)
                m_EXECUTION_CONTEXT_REFS.ToXml(sbXml, "EXECUTION-CONTEXT-REFS");
			if (m_MC_DATA_ASSIGNMENTS != null)
                m_MC_DATA_ASSIGNMENTS.ToXml(sbXml, "MC-DATA-ASSIGNMENTS");
			if (m_RPT_EVENT_ID != null)
                m_RPT_EVENT_ID.ToXml(sbXml, "RPT-EVENT-ID", "POSITIVE-INTEGER");
			if (m_RPT_EXECUTABLE_ENTITY_PROPERTIES != null)
                m_RPT_EXECUTABLE_ENTITY_PROPERTIES.ToXml(sbXml, "RPT-EXECUTABLE-ENTITY-PROPERTIES", "RPT-EXECUTABLE-ENTITY-PROPERTIES");
			if (m_RPT_IMPL_POLICY != null)
                m_RPT_IMPL_POLICY.ToXml(sbXml, "RPT-IMPL-POLICY", "RPT-IMPL-POLICY");
			if (m_RPT_SERVICE_POINT_POST_REFS != null)
                m_RPT_SERVICE_POINT_POST_REFS.ToXml(sbXml, "RPT-SERVICE-POINT-POST-REFS");
			if (m_RPT_SERVICE_POINT_PRE_REFS != null)
                m_RPT_SERVICE_POINT_PRE_REFS.ToXml(sbXml, "RPT-SERVICE-POINT-PRE-REFS");
			if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// Closes the element with the same sTag that opened it.
			sbXml.EndElement(sTag);
		}

		/// <summary>Create new instance of RPT_EXECUTABLE_ENTITY_EVENT from given XML data.<br/></summary>
		/// <param name="sXml">String containig XML data.<br/></param>
		/// <returns>The RPT_EXECUTABLE_ENTITY_EVENT created.<br/></returns>
		public static RPT_EXECUTABLE_ENTITY_EVENT FromXml(string sXml)
		{
			// The scanner is created for the root name RPT-EXECUTABLE-ENTITY-EVENT and disposed by
			// the using block; the end-tag flag from the inner FromXml is discarded here.
			using (XmlStringScanner scanner = new XmlStringScanner(sXml, "RPT-EXECUTABLE-ENTITY-EVENT", false))
				return FromXml(scanner, out _);
		}

		/// <summary>Reads one UTF-16 unit at the given offset from the scan position.<br/></summary>
		private static unsafe ushort ReadChar(XmlStringScanner s, uint uOffset)
		{
			// UTF-16 units are two bytes each, so the byte offset is (position + offset) * 2; for
			// example, position 10 and offset 3 read bytes 26 and 27. No bounds check happens
			// here, and every read in this file comes after a Test call whose count reaches past
			// the furthest offset read.
			return *(ushort*)((byte*)s.m_szXml + (s.m_uPos + uOffset) * 2ul);
		}

		/// <summary>Reads two UTF-16 units at the given offset from the scan position.<br/></summary>
		private static unsafe uint ReadPair(XmlStringScanner s, uint uOffset)
		{
			// Reads two units as one uint. On a little-endian machine the first character lands in
			// the low 16 bits, so "S=" compares as 0x003D0053.
			return *(uint*)((byte*)s.m_szXml + (s.m_uPos + uOffset) * 2ul);
		}

		/// <summary>Reads four UTF-16 units at the given offset from the scan position.<br/></summary>
		private static unsafe long ReadQuad(XmlStringScanner s, uint uOffset)
		{
			// Reads four units as one long, with the first character in the lowest 16 bits. One
			// 64-bit compare checks four characters of a name at once.
			return *(long*)((byte*)s.m_szXml + (s.m_uPos + uOffset) * 2ul);
		}

		/// <summary>
		/// Called with the scanner just past the element name in its start tag, as the child blocks
		/// below do for their own types. bScanEndTag is true when content follows the start tag,
		/// and the caller must then match the end tag. When it is false, no children are read and
		/// the caller skips the end-tag check.
		/// </summary>
		internal static RPT_EXECUTABLE_ENTITY_EVENT FromXml(XmlStringScanner s, out bool bScanEndTag)
		{
			RPT_EXECUTABLE_ENTITY_EVENT _o = new RPT_EXECUTABLE_ENTITY_EVENT();
			// These flags record which known attributes have been seen, so that a repeated one can
			// be reported.
			bool S=false, T=false, UUID=false;

			#region Attributes

			// Each pass skips whitespace and tries S, T and UUID in that order. It stops at '>' or
			// '/>', and otherwise hands the text to ScanAttribute. Test(5) covers offset 4, the
			// furthest position that the UUID check reads.
			for (;;)
			{
				s.SkipWhiteSpace();
				s.Test(5);
				// The attribute name being tried is stored on the scanner before its value is
				// read; it is reset to null when the loop ends.
				s.m_TagName = "S";
				// This matches only when '=' directly follows the name; "S =" with a space falls
				// through to ScanAttribute.
				if (ReadPair(s, 0) == 0x003D0053) // "S="
				{
					// Skips the name and '=' (two units), so ScanAttributeValue starts right after
					// the '='.
					s.m_uPos += 2;
					// A second S attribute throws DoubleAttribute instead of overwriting the first
					// value.
					if (S)
						throw new XmlScanException(Error.DoubleAttribute, "S", s.m_Location);
					_o.m_S = s.ScanAttributeValue();
					S = true;
					continue;
				}
				s.m_TagName = "T";
				if (ReadPair(s, 0) == 0x003D0054) // "T="
				{
					s.m_uPos += 2;
					if (T)
						throw new XmlScanException(Error.DoubleAttribute, "T", s.m_Location);
					_o.m_T = s.ScanAttributeValue();
					T = true;
					continue;
				}
				s.m_TagName = "UUID";
				// The cheap 'U' check comes before the 64-bit compare, and the whole test requires
				// exactly "UUID=" (five units), hence the advance of 5.
				if (ReadChar(s, 0) == 'U' &&
					ReadQuad(s, 0) == 0x0044004900550055 && // "UUID"
					ReadChar(s, 4) == '=')
				{
					s.m_uPos += 5;
					if (UUID)
						throw new XmlScanException(Error.DoubleAttribute, "UUID", s.m_Location);
					_o.m_UUID = s.ScanAttributeValue();
					UUID = true;
					continue;
				}
				// The position is left on '>' or '/' so that the element section can tell the two
				// cases apart.
				if (ReadChar(s, 0) == '>' || (ReadChar(s, 0) == '/' && ReadChar(s, 1) == '>'))
					break;
				// Any other attribute goes to ScanAttribute, and its value is not stored on this
				// object.
				s.ScanAttribute();
			}
			s.m_TagName = null;
			#endregion

			#region Elements

			// A plain '>' means content follows and is consumed here; any other case is decided by
			// ScanOpenTag's result.
			bScanEndTag = true;
			if (ReadChar(s, 0) == '>')
				++s.m_uPos;
			else
				bScanEndTag = s.ScanOpenTag();
			// When no content follows, every field stays null. The requirement that SHORT-NAME be
			// present is not applied in that case.
			if (bScanEndTag)
			{
				#region Shall be Element SHORT_NAME

				// Each child block follows the same pattern. It skips whitespace, pushes the name
				// onto m_Hierarchy at the next level and compares "<" plus the name. It checks
				// that the name ends there, advances past it, calls the child's FromXml, then
				// matches "</" plus the name and a closing '>'. Last, it pops the level.
				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "SHORT-NAME";
				// "<SHORT-NAME" is 11 units, and IsEndOfName examines offset 11, so 12 units are
				// tested.
				s.Test(12);
				// IsEndOfName(11) keeps "<SHORT-NAME-FRAGMENTS" from being taken as SHORT-NAME,
				// since that longer name has '-' at offset 11.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'S' &&
					ReadQuad(s, 1) == 0x0052004F00480053 && // "SHOR"
					ReadQuad(s, 5) == 0x0041004E002D0054 && // "T-NA"
					ReadPair(s, 9) == 0x0045004D && // "ME"
					s.IsEndOfName(11))
				{
					// 11 = '<' plus the 10 letters of SHORT-NAME.
					s.m_uPos += 11;
					_o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScanEndTag_IDENTIFIER);
					if (bScanEndTag_IDENTIFIER)
					{
						// "</SHORT-NAME" is 12 units, plus one more for the '>' check that
						// follows.
						s.Test(13);
						// The end tag is compared at fixed offsets, two further than in the start
						// tag because of "</".
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x0052004F00480053 ||
							ReadQuad(s, 6) != 0x0041004E002D0054 ||
							ReadPair(s, 10) != 0x0045004D)
							s.WrongElement("SHORT-NAME");
						s.m_uPos += 12; // "</SHORT-NAME"
						// A '>' directly after the name is consumed here; anything else goes to
						// ScanCloseTag.
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				else
					throw new XmlScanException(Error.UnknownTag, "SHORT-NAME", s.m_Location);
				// SHORT-NAME is the only required child: when it is missing, the UnknownTag
				// exception leaves before the level is popped.
				--s.m_Level;
				#endregion

				#region May be Element SHORT_NAME_FRAGMENTS

				// Optional elements consume nothing but whitespace when absent, and their field
				// stays null; the level is pushed and popped either way.
				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "SHORT-NAME-FRAGMENTS";
				// "<SHORT-NAME-FRAGMENTS" is 21 units plus one for IsEndOfName(21).
				s.Test(22);
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'S' &&
					ReadQuad(s, 1) == 0x0052004F00480053 && // "SHOR"
					ReadQuad(s, 5) == 0x0041004E002D0054 && // "T-NA"
					ReadQuad(s, 9) == 0x0046002D0045004D && // "ME-F"
					ReadQuad(s, 13) == 0x004D004700410052 && // "RAGM"
					ReadQuad(s, 17) == 0x00530054004E0045 && // "ENTS"
					s.IsEndOfName(21))
				{
					s.m_uPos += 21;
					_o.m_SHORT_NAME_FRAGMENTS = RPT_EXECUTABLE_ENTITY_EVENTSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanEndTag_SHORT_NAME_FRAGMENTS);
					if (bScanEndTag_SHORT_NAME_FRAGMENTS)
					{
						s.Test(23);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x0052004F00480053 ||
							ReadQuad(s, 6) != 0x0041004E002D0054 ||
							ReadQuad(s, 10) != 0x0046002D0045004D ||
							ReadQuad(s, 14) != 0x004D004700410052 ||
							ReadQuad(s, 18) != 0x00530054004E0045)
							s.WrongElement("SHORT-NAME-FRAGMENTS");
						// 22 = "</" plus the 20 letters of SHORT-NAME-FRAGMENTS.
						s.m_uPos += 22; // "</SHORT-NAME-FRAGMENTS"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element LONG_NAME

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "LONG-NAME";
				s.Test(11);
				// LONG-NAME has nine letters: two quads cover offsets 1 to 8, and a single
				// character covers offset 9.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'L' &&
					ReadQuad(s, 1) == 0x0047004E004F004C && // "LONG"
					ReadQuad(s, 5) == 0x004D0041004E002D && // "-NAM"
					ReadChar(s, 9) == 'E' &&
					s.IsEndOfName(10))
				{
					s.m_uPos += 10;
					_o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScanEndTag_MULTILANGUAGE_LONG_NAME);
					if (bScanEndTag_MULTILANGUAGE_LONG_NAME)
					{
						// 12 = "</LONG-NAME" (11 units) plus one for the '>' check.
						s.Test(12);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x0047004E004F004C ||
							ReadQuad(s, 6) != 0x004D0041004E002D ||
							ReadChar(s, 10) != 'E')
							s.WrongElement("LONG-NAME");
						s.m_uPos += 11; // "</LONG-NAME"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element DESC

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "DESC";
				s.Test(6);
				// DESC fits in one quad, so the name needs only offsets 1 to 4 and IsEndOfName(5).
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'D' &&
					ReadQuad(s, 1) == 0x0043005300450044 && // "DESC"
					s.IsEndOfName(5))
				{
					s.m_uPos += 5;
					_o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
					if (bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
					{
						s.Test(7);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x0043005300450044)
							s.WrongElement("DESC");
						s.m_uPos += 6; // "</DESC"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element CATEGORY

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "CATEGORY";
				s.Test(10);
				// CATEGORY fills exactly two quads, at offsets 1 and 5.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'C' &&
					ReadQuad(s, 1) == 0x0045005400410043 && // "CATE"
					ReadQuad(s, 5) == 0x00590052004F0047 && // "GORY"
					s.IsEndOfName(9))
				{
					s.m_uPos += 9;
					_o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScanEndTag_CATEGORY_STRING);
					if (bScanEndTag_CATEGORY_STRING)
					{
						s.Test(11);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x0045005400410043 ||
							ReadQuad(s, 6) != 0x00590052004F0047)
							s.WrongElement("CATEGORY");
						s.m_uPos += 10; // "</CATEGORY"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element ADMIN_DATA

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "ADMIN-DATA";
				s.Test(12);
				// ADMIN-DATA ends with a pair at offset 9, so the name covers offsets 1 to 10.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'A' &&
					ReadQuad(s, 1) == 0x0049004D00440041 && // "ADMI"
					ReadQuad(s, 5) == 0x00410044002D004E && // "N-DA"
					ReadPair(s, 9) == 0x00410054 && // "TA"
					s.IsEndOfName(11))
				{
					s.m_uPos += 11;
					_o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bScanEndTag_ADMIN_DATA);
					if (bScanEndTag_ADMIN_DATA)
					{
						s.Test(13);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x0049004D00440041 ||
							ReadQuad(s, 6) != 0x00410044002D004E ||
							ReadPair(s, 10) != 0x00410054)
							s.WrongElement("ADMIN-DATA");
						s.m_uPos += 12; // "</ADMIN-DATA"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element INTRODUCTION

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "INTRODUCTION";
				s.Test(14);
				// INTRODUCTION fills three quads, so IsEndOfName is checked at offset 13.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'I' &&
					ReadQuad(s, 1) == 0x00520054004E0049 && // "INTR"
					ReadQuad(s, 5) == 0x004300550044004F && // "ODUC"
					ReadQuad(s, 9) == 0x004E004F00490054 && // "TION"
					s.IsEndOfName(13))
				{
					s.m_uPos += 13;
					_o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScanEndTag_DOCUMENTATION_BLOCK);
					if (bScanEndTag_DOCUMENTATION_BLOCK)
					{
						s.Test(15);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x00520054004E0049 ||
							ReadQuad(s, 6) != 0x004300550044004F ||
							ReadQuad(s, 10) != 0x004E004F00490054)
							s.WrongElement("INTRODUCTION");
						s.m_uPos += 14; // "</INTRODUCTION"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element ANNOTATIONS

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "ANNOTATIONS";
				s.Test(13);
				// ANNOTATIONS needs two quads, a pair and a single 'S' to cover its 11 letters.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'A' &&
					ReadQuad(s, 1) == 0x004F004E004E0041 && // "ANNO"
					ReadQuad(s, 5) == 0x0049005400410054 && // "TATI"
					ReadPair(s, 9) == 0x004E004F && // "ON"
					ReadChar(s, 11) == 'S' &&
					s.IsEndOfName(12))
				{
					s.m_uPos += 12;
					_o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bScanEndTag_ANNOTATIONS);
					if (bScanEndTag_ANNOTATIONS)
					{
						s.Test(14);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x004F004E004E0041 ||
							ReadQuad(s, 6) != 0x0049005400410054 ||
							ReadPair(s, 10) != 0x004E004F ||
							ReadChar(s, 12) != 'S')
							s.WrongElement("ANNOTATIONS");
						s.m_uPos += 13; // "</ANNOTATIONS"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element EXECUTION_CONTEXT_REFS

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "EXECUTION-CONTEXT-REFS";
				s.Test(24);
				// EXECUTION-CONTEXT-REFS is 22 letters: five quads and one pair, so IsEndOfName is
				// checked at offset 23.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'E' &&
					ReadQuad(s, 1) == 0x0043004500580045 && // "EXEC"
					ReadQuad(s, 5) == 0x004F004900540055 && // "UTIO"
					ReadQuad(s, 9) == 0x004F0043002D004E && // "N-CO"
					ReadQuad(s, 13) == 0x005800450054004E && // "NTEX"
					ReadQuad(s, 17) == 0x00450052002D0054 && // "T-RE"
					ReadPair(s, 21) == 0x00530046 && // "FS"
					s.IsEndOfName(23))
				{
					s.m_uPos += 23;
					_o.m_EXECUTION_CONTEXT_REFS = RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFS.FromXml(s, out bool bScanEndTag_EXECUTION_CONTEXT_REFS);
					if (bScanEndTag_EXECUTION_CONTEXT_REFS)
					{
						s.Test(25);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x0043004500580045 ||
							ReadQuad(s, 6) != 0x004F004900540055 ||
							ReadQuad(s, 10) != 0x004F0043002D004E ||
							ReadQuad(s, 14) != 0x005800450054004E ||
							ReadQuad(s, 18) != 0x00450052002D0054 ||
							ReadPair(s, 22) != 0x00530046)
							s.WrongElement("EXECUTION-CONTEXT-REFS");
						s.m_uPos += 24; // "</EXECUTION-CONTEXT-REFS"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element MC_DATA_ASSIGNMENTS

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "MC-DATA-ASSIGNMENTS";
				s.Test(21);
				// MC-DATA-ASSIGNMENTS is 19 letters: four quads, a pair and a single 'S'.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'M' &&
					ReadQuad(s, 1) == 0x0044002D0043004D && // "MC-D"
					ReadQuad(s, 5) == 0x002D004100540041 && // "ATA-"
					ReadQuad(s, 9) == 0x0049005300530041 && // "ASSI"
					ReadQuad(s, 13) == 0x0045004D004E0047 && // "GNME"
					ReadPair(s, 17) == 0x0054004E && // "NT"
					ReadChar(s, 19) == 'S' &&
					s.IsEndOfName(20))
				{
					s.m_uPos += 20;
					_o.m_MC_DATA_ASSIGNMENTS = RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS.FromXml(s, out bool bScanEndTag_MC_DATA_ASSIGNMENTS);
					if (bScanEndTag_MC_DATA_ASSIGNMENTS)
					{
						s.Test(22);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x0044002D0043004D ||
							ReadQuad(s, 6) != 0x002D004100540041 ||
							ReadQuad(s, 10) != 0x0049005300530041 ||
							ReadQuad(s, 14) != 0x0045004D004E0047 ||
							ReadPair(s, 18) != 0x0054004E ||
							ReadChar(s, 20) != 'S')
							s.WrongElement("MC-DATA-ASSIGNMENTS");
						s.m_uPos += 21; // "</MC-DATA-ASSIGNMENTS"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element RPT_EVENT_ID

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "RPT-EVENT-ID";
				s.Test(14);
				// RPT-EVENT-ID shares "<R" and "RPT-" with the next three elements, and the quad
				// at offset 5 tells them apart.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'R' &&
					ReadQuad(s, 1) == 0x002D005400500052 && // "RPT-"
					ReadQuad(s, 5) == 0x004E004500560045 && // "EVEN"
					ReadQuad(s, 9) == 0x00440049002D0054 && // "T-ID"
					s.IsEndOfName(13))
				{
					s.m_uPos += 13;
					// The event id is parsed by POSITIVE_INTEGER's own FromXml, which reads the
					// element content.
					_o.m_RPT_EVENT_ID = POSITIVE_INTEGER.FromXml(s, out bool bScanEndTag_POSITIVE_INTEGER);
					if (bScanEndTag_POSITIVE_INTEGER)
					{
						s.Test(15);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x002D005400500052 ||
							ReadQuad(s, 6) != 0x004E004500560045 ||
							ReadQuad(s, 10) != 0x00440049002D0054)
							s.WrongElement("RPT-EVENT-ID");
						s.m_uPos += 14; // "</RPT-EVENT-ID"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element RPT_EXECUTABLE_ENTITY_PROPERTIES

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "RPT-EXECUTABLE-ENTITY-PROPERTIES";
				// RPT-EXECUTABLE-ENTITY-PROPERTIES, at 32 letters, is the longest name here, hence
				// Test(34) and IsEndOfName(33).
				s.Test(34);
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'R' &&
					ReadQuad(s, 1) == 0x002D005400500052 && // "RPT-"
					ReadQuad(s, 5) == 0x0043004500580045 && // "EXEC"
					ReadQuad(s, 9) == 0x0042004100540055 && // "UTAB"
					ReadQuad(s, 13) == 0x0045002D0045004C && // "LE-E"
					ReadQuad(s, 17) == 0x005400490054004E && // "NTIT"
					ReadQuad(s, 21) == 0x00520050002D0059 && // "Y-PR"
					ReadQuad(s, 25) == 0x005200450050004F && // "OPER"
					ReadQuad(s, 29) == 0x0053004500490054 && // "TIES"
					s.IsEndOfName(33))
				{
					s.m_uPos += 33;
					_o.m_RPT_EXECUTABLE_ENTITY_PROPERTIES = ValreRex.ASLL.RPT_EXECUTABLE_ENTITY_PROPERTIES.FromXml(s, out bool bScanEndTag_RPT_EXECUTABLE_ENTITY_PROPERTIES);
					if (bScanEndTag_RPT_EXECUTABLE_ENTITY_PROPERTIES)
					{
						s.Test(35);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x002D005400500052 ||
							ReadQuad(s, 6) != 0x0043004500580045 ||
							ReadQuad(s, 10) != 0x0042004100540055 ||
							ReadQuad(s, 14) != 0x0045002D0045004C ||
							ReadQuad(s, 18) != 0x005400490054004E ||
							ReadQuad(s, 22) != 0x00520050002D0059 ||
							ReadQuad(s, 26) != 0x005200450050004F ||
							ReadQuad(s, 30) != 0x0053004500490054)
							s.WrongElement("RPT-EXECUTABLE-ENTITY-PROPERTIES");
						// 34 = "</" plus 32 letters; one more unit, covered by Test(35), is read
						// for the '>' check.
						s.m_uPos += 34; // "</RPT-EXECUTABLE-ENTITY-PROPERTIES"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element RPT_IMPL_POLICY

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "RPT-IMPL-POLICY";
				s.Test(17);
				// RPT-IMPL-POLICY is 15 letters, so IsEndOfName is checked at offset 16.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'R' &&
					ReadQuad(s, 1) == 0x002D005400500052 && // "RPT-"
					ReadQuad(s, 5) == 0x004C0050004D0049 && // "IMPL"
					ReadQuad(s, 9) == 0x004C004F0050002D && // "-POL"
					ReadPair(s, 13) == 0x00430049 && // "IC"
					ReadChar(s, 15) == 'Y' &&
					s.IsEndOfName(16))
				{
					s.m_uPos += 16;
					_o.m_RPT_IMPL_POLICY = ValreRex.ASLL.RPT_IMPL_POLICY.FromXml(s, out bool bScanEndTag_RPT_IMPL_POLICY);
					if (bScanEndTag_RPT_IMPL_POLICY)
					{
						s.Test(18);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x002D005400500052 ||
							ReadQuad(s, 6) != 0x004C0050004D0049 ||
							ReadQuad(s, 10) != 0x004C004F0050002D ||
							ReadPair(s, 14) != 0x00430049 ||
							ReadChar(s, 16) != 'Y')
							s.WrongElement("RPT-IMPL-POLICY");
						s.m_uPos += 17; // "</RPT-IMPL-POLICY"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element RPT_SERVICE_POINT_POST_REFS

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "RPT-SERVICE-POINT-POST-REFS";
				s.Test(29);
				// The POST and PRE reference lists share their first 16 units, up to "T-P", and
				// the quad at offset 17 decides between them.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'R' &&
					ReadQuad(s, 1) == 0x002D005400500052 && // "RPT-"
					ReadQuad(s, 5) == 0x0056005200450053 && // "SERV"
					ReadQuad(s, 9) == 0x002D004500430049 && // "ICE-"
					ReadQuad(s, 13) == 0x004E0049004F0050 && // "POIN"
					ReadQuad(s, 17) == 0x004F0050002D0054 && // "T-PO"
					ReadQuad(s, 21) == 0x0052002D00540053 && // "ST-R"
					ReadPair(s, 25) == 0x00460045 && // "EF"
					ReadChar(s, 27) == 'S' &&
					s.IsEndOfName(28))
				{
					s.m_uPos += 28;
					_o.m_RPT_SERVICE_POINT_POST_REFS = RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFS.FromXml(s, out bool bScanEndTag_RPT_SERVICE_POINT_POST_REFS);
					if (bScanEndTag_RPT_SERVICE_POINT_POST_REFS)
					{
						s.Test(30);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x002D005400500052 ||
							ReadQuad(s, 6) != 0x0056005200450053 ||
							ReadQuad(s, 10) != 0x002D004500430049 ||
							ReadQuad(s, 14) != 0x004E0049004F0050 ||
							ReadQuad(s, 18) != 0x004F0050002D0054 ||
							ReadQuad(s, 22) != 0x0052002D00540053 ||
							ReadPair(s, 26) != 0x00460045 ||
							ReadChar(s, 28) != 'S')
							s.WrongElement("RPT-SERVICE-POINT-POST-REFS");
						// 29 = "</" plus the 27 letters of RPT-SERVICE-POINT-POST-REFS.
						s.m_uPos += 29; // "</RPT-SERVICE-POINT-POST-REFS"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element RPT_SERVICE_POINT_PRE_REFS

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "RPT-SERVICE-POINT-PRE-REFS";
				s.Test(28);
				// The PRE name is one letter shorter than POST, so its checks end at offset 27
				// instead of 28.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'R' &&
					ReadQuad(s, 1) == 0x002D005400500052 && // "RPT-"
					ReadQuad(s, 5) == 0x0056005200450053 && // "SERV"
					ReadQuad(s, 9) == 0x002D004500430049 && // "ICE-"
					ReadQuad(s, 13) == 0x004E0049004F0050 && // "POIN"
					ReadQuad(s, 17) == 0x00520050002D0054 && // "T-PR"
					ReadQuad(s, 21) == 0x00450052002D0045 && // "E-RE"
					ReadPair(s, 25) == 0x00530046 && // "FS"
					s.IsEndOfName(27))
				{
					s.m_uPos += 27;
					_o.m_RPT_SERVICE_POINT_PRE_REFS = RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS.FromXml(s, out bool bScanEndTag_RPT_SERVICE_POINT_PRE_REFS);
					if (bScanEndTag_RPT_SERVICE_POINT_PRE_REFS)
					{
						s.Test(29);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x002D005400500052 ||
							ReadQuad(s, 6) != 0x0056005200450053 ||
							ReadQuad(s, 10) != 0x002D004500430049 ||
							ReadQuad(s, 14) != 0x004E0049004F0050 ||
							ReadQuad(s, 18) != 0x00520050002D0054 ||
							ReadQuad(s, 22) != 0x00450052002D0045 ||
							ReadPair(s, 26) != 0x00530046)
							s.WrongElement("RPT-SERVICE-POINT-PRE-REFS");
						// 28 = "</" plus the 26 letters of RPT-SERVICE-POINT-PRE-REFS.
						s.m_uPos += 28; // "</RPT-SERVICE-POINT-PRE-REFS"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				#region May be Element VARIATION_POINT

				s.SkipWhiteSpace();
				s.m_Hierarchy[++s.m_Level] = "VARIATION-POINT";
				s.Test(17);
				// VARIATION-POINT is the last child tried; anything after it is left for the
				// caller.
				if (ReadChar(s, 0) == '<' && ReadChar(s, 1) == 'V' &&
					ReadQuad(s, 1) == 0x0049005200410056 && // "VARI"
					ReadQuad(s, 5) == 0x004F004900540041 && // "ATIO"
					ReadQuad(s, 9) == 0x004F0050002D004E && // "N-PO"
					ReadPair(s, 13) == 0x004E0049 && // "IN"
					ReadChar(s, 15) == 'T' &&
					s.IsEndOfName(16))
				{
					s.m_uPos += 16;
					_o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bScanEndTag_VARIATION_POINT);
					if (bScanEndTag_VARIATION_POINT)
					{
						s.Test(18);
						if (ReadPair(s, 0) != 0x002F003C || // "</"
							ReadQuad(s, 2) != 0x0049005200410056 ||
							ReadQuad(s, 6) != 0x004F004900540041 ||
							ReadQuad(s, 10) != 0x004F0050002D004E ||
							ReadPair(s, 14) != 0x004E0049 ||
							ReadChar(s, 16) != 'T')
							s.WrongElement("VARIATION-POINT");
						// 17 = "</" plus the 15 letters of VARIATION-POINT.
						s.m_uPos += 17; // "</VARIATION-POINT"
						if (ReadChar(s, 0) == '>')
							++s.m_uPos;
						else
							s.ScanCloseTag();
					}
				}
				--s.m_Level;
				#endregion

				// Trailing whitespace is skipped, so the caller's end-tag check starts at "</".
				s.SkipWhiteSpace();
            }
            else
            {
				// With no content, only whitespace is skipped, and the caller does not look for an
				// end tag.
				s.SkipWhiteSpace();
            }
			#endregion
			// The object is returned with every child that was not found left null.
			return _o;
		}
	} // RPT_EXECUTABLE_ENTITY_EVENT
} // ValreRex.ASLL
