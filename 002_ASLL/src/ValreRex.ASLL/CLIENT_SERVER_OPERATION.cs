/*
 * Serializes a CLIENT_SERVER_OPERATION to the CLIENT-SERVER-OPERATION XML element and parses it
 * back. WriteXml writes the S, T and UUID attributes, then each non-null child in a fixed
 * sequence. FromXml(string) wraps the text in a scanner and passes it to the scanner-based
 * FromXml, which reads the attributes and then tests for each child exactly once, in that same
 * sequence. All parse state lives in the shared scanner: the position iChar, the depth iLevel and
 * the tag stack sTagStack, which each child step pushes and pops around the child's own FromXml. A
 * child written out of this order is not matched by its check.
 */
using __Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class CLIENT_SERVER_OPERATION : ARIdentifiable
   {
	/// <summary>
	/// A null in any of these fields means the element is absent: WriteXml skips it, and FromXml
	/// leaves it null when the tag is not found at its expected position.
	/// </summary>
	protected CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected CLIENT_SERVER_OPERATIONARGUMENTS m_ARGUMENTS;
	protected BOOLEAN m_DIAG_ARG_INTEGRITY;
	protected BOOLEAN m_FIRE_AND_FORGET;
	protected CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS m_POSSIBLE_AP_ERROR_REFS;
	protected CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS m_POSSIBLE_AP_ERROR_SET_REFS;
	protected CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS m_POSSIBLE_ERROR_REFS;
	protected VARIATION_POINT m_VARIATION_POINT;

	/// <summary>
	/// Each property here reads and writes its backing field directly, with no validation or
	/// copying. Setting null removes the child element from the next WriteXml output.
	/// </summary>
	public CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get {
			return m_SHORT_NAME_FRAGMENTS;
		}
		set {
			m_SHORT_NAME_FRAGMENTS = value;
		}
	}

	public CLIENT_SERVER_OPERATIONARGUMENTS ARGUMENTS
	{
		get {
			return m_ARGUMENTS;
		}
		set {
			m_ARGUMENTS = value;
		}
	}

	public BOOLEAN DIAG_ARG_INTEGRITY
	{
		get {
			return m_DIAG_ARG_INTEGRITY;
		}
		set {
			m_DIAG_ARG_INTEGRITY = value;
		}
	}

	public BOOLEAN FIRE_AND_FORGET
	{
		get {
			return m_FIRE_AND_FORGET;
		}
		set {
			m_FIRE_AND_FORGET = value;
		}
	}

	public CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS POSSIBLE_AP_ERROR_REFS
	{
		get {
			return m_POSSIBLE_AP_ERROR_REFS;
		}
		set {
			m_POSSIBLE_AP_ERROR_REFS = value;
		}
	}

	public CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS POSSIBLE_AP_ERROR_SET_REFS
	{
		get {
			return m_POSSIBLE_AP_ERROR_SET_REFS;
		}
		set {
			m_POSSIBLE_AP_ERROR_SET_REFS = value;
		}
	}

	public CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS POSSIBLE_ERROR_REFS
	{
		get {
			return m_POSSIBLE_ERROR_REFS;
		}
		set {
			m_POSSIBLE_ERROR_REFS = value;
		}
	}

	public VARIATION_POINT VARIATION_POINT
	{
		get {
			return m_VARIATION_POINT;
		}
		set {
			m_VARIATION_POINT = value;
		}
	}

	/// <summary>
	/// The element is written by WriteXml and then ended with a CR LF pair. WriteXml itself ends
	/// right after the closing tag, with no line break.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		WriteXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	/// <summary>
	/// Writes the start tag with its attributes, then the children in the same order FromXml reads
	/// them, then the end tag. Keep this order in step with FromXml, because each child is parsed
	/// only at one fixed point.
	/// </summary>
	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Capacity estimate for the start tag only. Each present attribute value counts eight
		// units per character, and fixed amounts are added for the tag and attribute names. For
		// example, with sTag "CLIENT-SERVER-OPERATION" (23 characters), S and T null and a
		// 36-character UUID: 5+23+5+5+8+288+23+12 = 369. Children are appended afterwards and are
		// not part of this figure.
		int iLength = 5 + sTag.Length +
		5 + (m_S == null ? 0 : (m_S.Length) * 2 * 4) +
		5 + (m_T == null ? 0 : (m_T.Length) * 2 * 4) +
		8 + (m_UUID == null ? 0 : (m_UUID.Length) * 2 * 4) +
		23 + 12;
		// Reserves room for the estimate before any writes. The children written later may still
		// grow the buffer further.
		sbXml.EnsureCapacity((uint)iLength);
		sbXml.Append('<'); sbXml.Append(sTag);
		// The xsi:type attribute is added only when the caller's sType differs from this element's
		// own type name. When this class is written in a slot declared with another type, the
		// output still records its actual type.
		if(sType != "CLIENT-SERVER-OPERATION") { sbXml.Append(" xsi:type=\"CLIENT-SERVER-OPERATION\""); }
		// Each attribute is written only when its value is non-null, and the value goes through
		// AppendEscaped. An empty but non-null string still produces an empty attribute.
		if(m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
		if(m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
		if(m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('"'); }
		// Closes the start tag and begins a new line, so the first child starts on its own line.
		sbXml.Append('>', '\r', '\n');
		// SHORT-NAME is written only if set. FromXml, however, throws XML_MISSING_TAG when it is
		// absent, so output without it cannot be read back.
		if(m_SHORT_NAME != null)
		{ m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
		if(m_SHORT_NAME_FRAGMENTS != null)
		{ m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
		if(m_LONG_NAME != null)
		{ m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
		if(m_DESC != null)
		{ m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
		if(m_CATEGORY != null)
		{ m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
		if(m_ADMIN_DATA != null)
		{ m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
		if(m_INTRODUCTION != null)
		{ m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
		if(m_ANNOTATIONS != null)
		{ m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
		if(m_ARGUMENTS != null)
		{ m_ARGUMENTS.ToXml(sbXml, "ARGUMENTS"); }
		// The two BOOLEAN children are tested against null like the other children, so an unset
		// flag is omitted entirely rather than written as a value.
		if(m_DIAG_ARG_INTEGRITY != null)
		{ m_DIAG_ARG_INTEGRITY.ToXml(sbXml, "DIAG-ARG-INTEGRITY", "BOOLEAN"); }
		if(m_FIRE_AND_FORGET != null)
		{ m_FIRE_AND_FORGET.ToXml(sbXml, "FIRE-AND-FORGET", "BOOLEAN"); }
		if(m_POSSIBLE_AP_ERROR_REFS != null)
		{ m_POSSIBLE_AP_ERROR_REFS.ToXml(sbXml, "POSSIBLE-AP-ERROR-REFS"); }
		if(m_POSSIBLE_AP_ERROR_SET_REFS != null)
		{ m_POSSIBLE_AP_ERROR_SET_REFS.ToXml(sbXml, "POSSIBLE-AP-ERROR-SET-REFS"); }
		if(m_POSSIBLE_ERROR_REFS != null)
		{ m_POSSIBLE_ERROR_REFS.ToXml(sbXml, "POSSIBLE-ERROR-REFS"); }
		if(m_VARIATION_POINT != null)
		{ m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
		// Closes the element opened above, using the same sTag the caller passed in.
		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// Parses a standalone text whose root is expected to be CLIENT-SERVER-OPERATION. The scanner
	/// is disposed by the using block even if parsing throws. The bScanEndTag result is not used
	/// here.
	/// </summary>
	public static CLIENT_SERVER_OPERATION FromXml(string sXml)
	{
		bool bScanEndTag;
		using(__Scanner s = new __Scanner(sXml, "CLIENT-SERVER-OPERATION", false))
		{ return CLIENT_SERVER_OPERATION.FromXml(s, out bScanEndTag); }
	}

	/// <summary>
	/// Reads the attributes of the current start tag, then, if the element has content, each known
	/// child in schema order. On return, bScanEndTag tells the caller whether the element had a
	/// body after its start tag. Pointer reads pull two or four UTF-16 characters from sChar at
	/// once, through uint or long reads, to compare against the expected names.
	/// </summary>
	internal static unsafe CLIENT_SERVER_OPERATION FromXml(__Scanner s, out bool bScanEndTag)
	{
		CLIENT_SERVER_OPERATION result = new CLIENT_SERVER_OPERATION();
		// These flags record which attributes have been seen. A second occurrence of the same
		// attribute throws XML_DUP_ATTRIBUTE instead of overwriting the value.
		bool s_flag = false, T_flag = false, UUID_flag = false;
		for (; ; )
		{
			// Each pass scans to the next attribute and then tries the three known names in turn.
			// A match consumes the name, reads the value and continues the loop.
			s.Scan();
			s.ScanElement(5);
			// sAttrName is set to the candidate name before each test and cleared to null once the
			// loop ends.
			s.sAttrName = "S";
			if (*((uint*)&s.sChar[s.iChar]) == 0x003d0053u)
			{
				// Found "S".
				s.iChar += 2;
				if (s_flag) { throw new XmlScanException(Error.XML_DUP_ATTRIBUTE, "S", s.sXml); }
				result.m_S = s.ScanStringValue();
				s_flag = true; continue;
			}
			s.sAttrName = "T";
			if (*((uint*)&s.sChar[s.iChar]) == 0x003d0054u)
			{
				// Found "T".
				s.iChar += 2;
				if (T_flag) { throw new XmlScanException(Error.XML_DUP_ATTRIBUTE, "T", s.sXml); }
				result.m_T = s.ScanStringValue();
				T_flag = true; continue;
			}
			s.sAttrName = "UUID";
			// The first test compares one character, the second compares four characters through a
			// long read, and the third checks the character after the name. Only when all three
			// match is the 4-character name taken, and iChar then advances by five.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x55u &&
				    *((long*)&s.sChar[s.iChar]) - 0x0044004900550055L == 0x0L &&
				    *((ushort*)&s.sChar[s.iChar + 4]) == 0x3du)
			{
				// Found "UUID".
				s.iChar += 5;
				if (UUID_flag) { throw new XmlScanException(Error.XML_DUP_ATTRIBUTE, "UUID", s.sXml); }
				result.m_UUID = s.ScanStringValue();
				UUID_flag = true; continue;
			}
			// The loop stops at either form of start-tag terminator, a single character or a
			// two-character pair. Any other attribute name is passed to SkipElement and ignored.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu || *((ushort*)&s.sChar[s.iChar]) == 0x2fu && *((ushort*)&s.sChar[s.iChar + 1]) == 0x3eu) { break; }
			s.SkipElement();
		}
		s.sAttrName = null;
		// The single-character terminator means the element has a body, so iChar is moved past it
		// and bScanEndTag stays true. For the two-character form, ScanElementEndning decides the
		// flag.
		bScanEndTag = true;
		if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
		{ s.iChar++; }
		else { bScanEndTag = s.ScanElementEndning(); }
		// Children are parsed only when a body follows. Otherwise the else branch only calls Scan
		// and returns the object with its attributes alone.
		if (bScanEndTag)
		{
			s.Scan();
			// Every child step follows the same pattern. It raises iLevel, records the expected
			// tag in sTagStack at that level, checks the start tag, lets the child's FromXml read
			// the content, checks the matching end tag if the child reports content, and then
			// lowers iLevel again.
			s.iLevel++;
			s.sTagStack[s.iLevel] = "SHORT-NAME";
			s.ScanElement(12);
			// The start-tag test compares the leading character and the ten characters of
			// SHORT-NAME, and then ScanTag(11u) confirms the tag. The 11 is one leading character
			// plus the 10-character name.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x53u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x0052004f00480053L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x0041004e002d0054L == 0x0L &&
				    *((uint*)&s.sChar[s.iChar + 9]) - 0x0045004du == 0x0u &&
				    s.ScanTag(11u))
			{
				// Skips the leading character and the tag name, so IDENTIFIER.FromXml starts right
				// after them.
				s.iChar += 11;
				bool IDENTIFIER_any;
				result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out IDENTIFIER_any);
				// When the child reports no content, no closing tag is checked here. Otherwise the
				// end tag must match exactly, or SlashFail reports it.
				if (IDENTIFIER_any)
				{
					s.ScanElement(13);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x0052004f00480053L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x0041004e002d0054L != 0x0L ||
						    *((uint*)&s.sChar[s.iChar + 10]) - 0x0045004du != 0x0u)
					{ s.SlashFail("SHORT-NAME"); }
					// The end-tag advance of 12 is two leading characters plus the 10-character
					// name. The next character must close the tag, or AngleFail is called.
					s.iChar += 12;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			else { throw new XmlScanException(Error.XML_MISSING_TAG, "SHORT-NAME", s.sXml); }
			// The depth is lowered here and then raised again for the next child. This keeps
			// iLevel balanced, so sTagStack always holds the tag being tested at the current
			// level.
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "SHORT-NAME-FRAGMENTS";
			s.ScanElement(22);
			// SHORT-NAME-FRAGMENTS has 20 characters, giving a start-tag advance of 21 and an
			// end-tag advance of 22. The first eleven characters are compared with the same values
			// as in the SHORT-NAME test.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x53u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x0052004f00480053L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x0041004e002d0054L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 9]) - 0x0046002d0045004dL == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 13]) - 0x004d004700410052L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 17]) - 0x00530054004e0045L == 0x0L &&
				    s.ScanTag(21u))
			{
				// If this check fails, the parser moves on to LONG-NAME at the same position, so a
				// misplaced SHORT-NAME-FRAGMENTS element is not picked up later.
				s.iChar += 21;
				bool CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS_any;
				result.m_SHORT_NAME_FRAGMENTS = CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS.FromXml(s, out CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS_any);
				if (CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS_any)
				{
					s.ScanElement(23);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x0052004f00480053L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x0041004e002d0054L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 10]) - 0x0046002d0045004dL != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 14]) - 0x004d004700410052L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 18]) - 0x00530054004e0045L != 0x0L)
					{ s.SlashFail("SHORT-NAME-FRAGMENTS"); }
					s.iChar += 22;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "LONG-NAME";
			s.ScanElement(11);
			// The LONG-NAME test checks its 9 characters in one character read, two long reads and
			// a final character read, and then calls ScanTag(10u).
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x4cu &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x0047004e004f004cL == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x004d0041004e002dL == 0x0L &&
				    *((ushort*)&s.sChar[s.iChar + 9]) == 0x45u &&
				    s.ScanTag(10u))
			{
				s.iChar += 10;
				bool MULTILANGUAGE_LONG_NAME_any;
				result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out MULTILANGUAGE_LONG_NAME_any);
				if (MULTILANGUAGE_LONG_NAME_any)
				{
					s.ScanElement(12);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x0047004e004f004cL != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x004d0041004e002dL != 0x0L ||
						    *((ushort*)&s.sChar[s.iChar + 10]) != 0x45u)
					{ s.SlashFail("LONG-NAME"); }
					s.iChar += 11;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "DESC";
			s.ScanElement(6);
			// DESC has only four name characters, so a single long read after the leading
			// character covers the whole name. The advances are 5 for the start tag and 6 for the
			// end tag.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x44u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x0043005300450044L == 0x0L &&
				    s.ScanTag(5u))
			{
				s.iChar += 5;
				bool MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_any;
				result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_any);
				if (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_any)
				{
					s.ScanElement(7);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x0043005300450044L != 0x0L)
					{ s.SlashFail("DESC"); }
					s.iChar += 6;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "CATEGORY";
			s.ScanElement(10);
			// CATEGORY has 8 characters, read as two longs. The advances are 9 for the start tag
			// and 10 for the end tag.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x43u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x0045005400410043L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x00590052004f0047L == 0x0L &&
				    s.ScanTag(9u))
			{
				s.iChar += 9;
				bool CATEGORY_STRING_any;
				result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out CATEGORY_STRING_any);
				if (CATEGORY_STRING_any)
				{
					s.ScanElement(11);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x0045005400410043L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x00590052004f0047L != 0x0L)
					{ s.SlashFail("CATEGORY"); }
					s.iChar += 10;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "ADMIN-DATA";
			s.ScanElement(12);
			// ADMIN-DATA is built through the fully qualified ValreRex.ASLL.ADMIN_DATA.FromXml,
			// which keeps the type name distinct from the inherited member of the same name.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x41u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x0049004d00440041L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x00410044002d004eL == 0x0L &&
				    *((uint*)&s.sChar[s.iChar + 9]) - 0x00410054u == 0x0u &&
				    s.ScanTag(11u))
			{
				s.iChar += 11;
				bool ADMIN_DATA_any;
				result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out ADMIN_DATA_any);
				if (ADMIN_DATA_any)
				{
					s.ScanElement(13);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x0049004d00440041L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x00410044002d004eL != 0x0L ||
						    *((uint*)&s.sChar[s.iChar + 10]) - 0x00410054u != 0x0u)
					{ s.SlashFail("ADMIN-DATA"); }
					s.iChar += 12;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "INTRODUCTION";
			s.ScanElement(14);
			// INTRODUCTION has 12 characters, read as three longs. The advances are 13 for the
			// start tag and 14 for the end tag, and the content is parsed as DOCUMENTATION_BLOCK.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x49u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x00520054004e0049L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x004300550044004fL == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 9]) - 0x004e004f00490054L == 0x0L &&
				    s.ScanTag(13u))
			{
				s.iChar += 13;
				bool DOCUMENTATION_BLOCK_any;
				result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out DOCUMENTATION_BLOCK_any);
				if (DOCUMENTATION_BLOCK_any)
				{
					s.ScanElement(15);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x00520054004e0049L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x004300550044004fL != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 10]) - 0x004e004f00490054L != 0x0L)
					{ s.SlashFail("INTRODUCTION"); }
					s.iChar += 14;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "ANNOTATIONS";
			s.ScanElement(13);
			// ANNOTATIONS has 11 characters, checked with two longs, one uint and one character
			// read. The advances are 12 for the start tag and 13 for the end tag.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x41u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x004f004e004e0041L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x0049005400410054L == 0x0L &&
				    *((uint*)&s.sChar[s.iChar + 9]) - 0x004e004fu == 0x0u &&
				    *((ushort*)&s.sChar[s.iChar + 11]) == 0x53u &&
				    s.ScanTag(12u))
			{
				s.iChar += 12;
				bool ANNOTATIONS_any;
				result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out ANNOTATIONS_any);
				if (ANNOTATIONS_any)
				{
					s.ScanElement(14);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x004f004e004e0041L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x0049005400410054L != 0x0L ||
						    *((uint*)&s.sChar[s.iChar + 10]) - 0x004e004fu != 0x0u ||
						    *((ushort*)&s.sChar[s.iChar + 12]) != 0x53u)
					{ s.SlashFail("ANNOTATIONS"); }
					s.iChar += 13;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "ARGUMENTS";
			s.ScanElement(11);
			// ARGUMENTS is parsed by CLIENT_SERVER_OPERATIONARGUMENTS.FromXml, the same type
			// WriteXml emits under this tag.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x41u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x0055004700520041L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x0054004e0045004dL == 0x0L &&
				    *((ushort*)&s.sChar[s.iChar + 9]) == 0x53u &&
				    s.ScanTag(10u))
			{
				s.iChar += 10;
				bool CLIENT_SERVER_OPERATIONARGUMENTS_any;
				result.m_ARGUMENTS = CLIENT_SERVER_OPERATIONARGUMENTS.FromXml(s, out CLIENT_SERVER_OPERATIONARGUMENTS_any);
				if (CLIENT_SERVER_OPERATIONARGUMENTS_any)
				{
					s.ScanElement(12);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x0055004700520041L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x0054004e0045004dL != 0x0L ||
						    *((ushort*)&s.sChar[s.iChar + 10]) != 0x53u)
					{ s.SlashFail("ARGUMENTS"); }
					s.iChar += 11;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "DIAG-ARG-INTEGRITY";
			s.ScanElement(20);
			// DIAG-ARG-INTEGRITY has 18 characters, checked with four longs and a uint. The
			// advances are 19 for the start tag and 20 for the end tag.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x44u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x0047004100490044L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x004700520041002dL == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 9]) - 0x0054004e0049002dL == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 13]) - 0x0049005200470045L == 0x0L &&
				    *((uint*)&s.sChar[s.iChar + 17]) - 0x00590054u == 0x0u &&
				    s.ScanTag(19u))
			{
				s.iChar += 19;
				// Each of the two BOOLEAN steps declares its own local flag in its own block, so
				// the same name BOOLEAN_any can be reused without a conflict.
				bool BOOLEAN_any;
				result.m_DIAG_ARG_INTEGRITY = BOOLEAN.FromXml(s, out BOOLEAN_any);
				if (BOOLEAN_any)
				{
					s.ScanElement(21);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x0047004100490044L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x004700520041002dL != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 10]) - 0x0054004e0049002dL != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 14]) - 0x0049005200470045L != 0x0L ||
						    *((uint*)&s.sChar[s.iChar + 18]) - 0x00590054u != 0x0u)
					{ s.SlashFail("DIAG-ARG-INTEGRITY"); }
					s.iChar += 20;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "FIRE-AND-FORGET";
			s.ScanElement(17);
			// FIRE-AND-FORGET has 15 characters, so the advances are 16 for the start tag and 17
			// for the end tag. Its content is read by the same BOOLEAN.FromXml as
			// DIAG-ARG-INTEGRITY.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x46u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x0045005200490046L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x0044004e0041002dL == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 9]) - 0x0052004f0046002dL == 0x0L &&
				    *((uint*)&s.sChar[s.iChar + 13]) - 0x00450047u == 0x0u &&
				    *((ushort*)&s.sChar[s.iChar + 15]) == 0x54u &&
				    s.ScanTag(16u))
			{
				s.iChar += 16;
				bool BOOLEAN_any;
				result.m_FIRE_AND_FORGET = BOOLEAN.FromXml(s, out BOOLEAN_any);
				if (BOOLEAN_any)
				{
					s.ScanElement(18);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x0045005200490046L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x0044004e0041002dL != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 10]) - 0x0052004f0046002dL != 0x0L ||
						    *((uint*)&s.sChar[s.iChar + 14]) - 0x00450047u != 0x0u ||
						    *((ushort*)&s.sChar[s.iChar + 16]) != 0x54u)
					{ s.SlashFail("FIRE-AND-FORGET"); }
					s.iChar += 17;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "POSSIBLE-AP-ERROR-REFS";
			s.ScanElement(24);
			// The three POSSIBLE-* reference lists share their first eight name characters, so
			// they compare the same first two long values. They diverge in the later reads, which
			// lets each test accept only its own tag.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x50u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x00530053004f0050L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x0045004c00420049L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 9]) - 0x002d00500041002dL == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 13]) - 0x004f005200520045L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 17]) - 0x00450052002d0052L == 0x0L &&
				    *((uint*)&s.sChar[s.iChar + 21]) - 0x00530046u == 0x0u &&
				    s.ScanTag(23u))
			{
				// POSSIBLE-AP-ERROR-REFS has 22 characters, giving 23 for the start-tag advance
				// here and 24 for the end tag below.
				s.iChar += 23;
				bool CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS_any;
				result.m_POSSIBLE_AP_ERROR_REFS = CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS.FromXml(s, out CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS_any);
				if (CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFS_any)
				{
					s.ScanElement(25);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x00530053004f0050L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x0045004c00420049L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 10]) - 0x002d00500041002dL != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 14]) - 0x004f005200520045L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 18]) - 0x00450052002d0052L != 0x0L ||
						    *((uint*)&s.sChar[s.iChar + 22]) - 0x00530046u != 0x0u)
					{ s.SlashFail("POSSIBLE-AP-ERROR-REFS"); }
					s.iChar += 24;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "POSSIBLE-AP-ERROR-SET-REFS";
			s.ScanElement(28);
			// POSSIBLE-AP-ERROR-SET-REFS is the longest tag in this element at 26 characters. The
			// advances are 27 for the start tag and 28 for the end tag, and its read at offset 17
			// differs from the POSSIBLE-AP-ERROR-REFS test.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x50u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x00530053004f0050L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x0045004c00420049L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 9]) - 0x002d00500041002dL == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 13]) - 0x004f005200520045L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 17]) - 0x00450053002d0052L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 21]) - 0x00450052002d0054L == 0x0L &&
				    *((uint*)&s.sChar[s.iChar + 25]) - 0x00530046u == 0x0u &&
				    s.ScanTag(27u))
			{
				s.iChar += 27;
				bool CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS_any;
				result.m_POSSIBLE_AP_ERROR_SET_REFS = CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS.FromXml(s, out CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS_any);
				if (CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFS_any)
				{
					s.ScanElement(29);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x00530053004f0050L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x0045004c00420049L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 10]) - 0x002d00500041002dL != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 14]) - 0x004f005200520045L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 18]) - 0x00450053002d0052L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 22]) - 0x00450052002d0054L != 0x0L ||
						    *((uint*)&s.sChar[s.iChar + 26]) - 0x00530046u != 0x0u)
					{ s.SlashFail("POSSIBLE-AP-ERROR-SET-REFS"); }
					s.iChar += 28;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "POSSIBLE-ERROR-REFS";
			s.ScanElement(21);
			// POSSIBLE-ERROR-REFS has 19 characters. The advances are 20 for the start tag and 21
			// for the end tag, and its third long read already separates it from the two AP lists.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x50u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x00530053004f0050L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x0045004c00420049L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 9]) - 0x005200520045002dL == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 13]) - 0x0052002d0052004fL == 0x0L &&
				    *((uint*)&s.sChar[s.iChar + 17]) - 0x00460045u == 0x0u &&
				    *((ushort*)&s.sChar[s.iChar + 19]) == 0x53u &&
				    s.ScanTag(20u))
			{
				s.iChar += 20;
				bool CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS_any;
				result.m_POSSIBLE_ERROR_REFS = CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS.FromXml(s, out CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS_any);
				if (CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS_any)
				{
					s.ScanElement(22);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x00530053004f0050L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x0045004c00420049L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 10]) - 0x005200520045002dL != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 14]) - 0x0052002d0052004fL != 0x0L ||
						    *((uint*)&s.sChar[s.iChar + 18]) - 0x00460045u != 0x0u ||
						    *((ushort*)&s.sChar[s.iChar + 20]) != 0x53u)
					{ s.SlashFail("POSSIBLE-ERROR-REFS"); }
					s.iChar += 21;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			s.iLevel--;
			s.Scan();
			s.iLevel++;
			s.sTagStack[s.iLevel] = "VARIATION-POINT";
			s.ScanElement(17);
			// VARIATION-POINT is the last child tested. It is parsed with the fully qualified type
			// name because the class also has a property called VARIATION_POINT.
			if (*((ushort*)&s.sChar[s.iChar]) == 0x3cu &&
				    *((ushort*)&s.sChar[s.iChar + 1]) == 0x56u &&
				    *((long*)&s.sChar[s.iChar + 1]) - 0x0049005200410056L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 5]) - 0x004f004900540041L == 0x0L &&
				    *((long*)&s.sChar[s.iChar + 9]) - 0x004f0050002d004eL == 0x0L &&
				    *((uint*)&s.sChar[s.iChar + 13]) - 0x004e0049u == 0x0u &&
				    *((ushort*)&s.sChar[s.iChar + 15]) == 0x54u &&
				    s.ScanTag(16u))
			{
				// Skips the leading character and the 15-character name before handing the scanner
				// to VARIATION_POINT.FromXml.
				s.iChar += 16;
				bool VARIATION_POINT_any;
				result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out VARIATION_POINT_any);
				if (VARIATION_POINT_any)
				{
					s.ScanElement(18);
					if (*((uint*)&s.sChar[s.iChar]) - 0x002f003cu != 0x0u ||
						    *((long*)&s.sChar[s.iChar + 2]) - 0x0049005200410056L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 6]) - 0x004f004900540041L != 0x0L ||
						    *((long*)&s.sChar[s.iChar + 10]) - 0x004f0050002d004eL != 0x0L ||
						    *((uint*)&s.sChar[s.iChar + 14]) - 0x004e0049u != 0x0u ||
						    *((ushort*)&s.sChar[s.iChar + 16]) != 0x54u)
					{ s.SlashFail("VARIATION-POINT"); }
					s.iChar += 17;
					if (*((ushort*)&s.sChar[s.iChar]) == 0x3eu)
					{ s.iChar++; }
					else { s.AngleFail(); }
				}
			}
			// Restores the depth of this element after the final child and scans on. Anything left
			// before this element's own end tag is for the caller to handle, since the caller gets
			// bScanEndTag as true.
			s.iLevel--;
			s.Scan();
		}
		else { s.Scan(); }
		// The returned object holds whatever was matched. Attributes that were absent and optional
		// children that were not found remain null.
		return result;
	}
   }
}
