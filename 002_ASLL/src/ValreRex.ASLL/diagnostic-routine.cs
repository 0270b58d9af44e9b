/*
 * Converts a diagnostic-routine record to XML text and back. ToXml_r writes a start tag with
 * optional S, T and UUID attributes, then each non-null child element in a fixed order. FromXml_r
 * reads the same layout from a character buffer, comparing tag names two or four 16-bit characters
 * at a time. Both public entry points call VToolbox.INSTANCE.require() and then hand off to their
 * recursive helper. Parsing state lives in the shared XmlParseContext: nXmlPos is the read
 * position, and nXmlNamePos with sXmlElementStack tracks the element names being read. Each
 * child's own FromXml_r parses that child, and this method then checks its closing tag, so the
 * reading order must match the writing order.
 */
using XmlParseContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_diagnostic_routine;
namespace ValreRex.ASLL
{
using ValreRex.Xml.Helper;

/// <summary>
/// S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS are
/// inherited fields, not declared here; ToXml_r and FromXml_r handle them together with the
/// routine-specific fields below.
/// </summary>
public class DIAGNOSTIC_ROUTINE : ARIdentifiable
{
	// MEMBERS

	protected DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
	/// <summary>
	/// Every child field may be null: FromXml_r leaves a field null when its element is absent, and
	/// ToXml_r writes an element only for fields that are not null.
	/// </summary>
	protected VARIATION_POINT	m_VARIATION_POINT;
	protected POSITIVE_INTEGER_VALUE_VARIATION_POINT	m_ID;
	protected DIAGNOSTIC_REQUEST_ROUTINE_RESULTS	m_REQUEST_RESULT;
	protected POSITIVE_INTEGER	m_ROUTINE_INFO;
	protected DIAGNOSTIC_START_ROUTINE	m_START;
	protected DIAGNOSTIC_STOP_ROUTINE	m_STOP;

	// PROPERTIES

	public DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
		// The accessors read and write the fields directly with no checks, so assigning null drops
		// that element from the next ToXml output.
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}

	public VARIATION_POINT VARIATION_POINT {
		get { return m_VARIATION_POINT; }
		set { m_VARIATION_POINT = value; }
	}

	public POSITIVE_INTEGER_VALUE_VARIATION_POINT ID {
		get { return m_ID; }
		set { m_ID = value; }
	}

	public DIAGNOSTIC_REQUEST_ROUTINE_RESULTS REQUEST_RESULT {
		get { return m_REQUEST_RESULT; }
		set { m_REQUEST_RESULT = value; }
	}

	public POSITIVE_INTEGER ROUTINE_INFO {
		get { return m_ROUTINE_INFO; }
		set { m_ROUTINE_INFO = value; }
	}

	public DIAGNOSTIC_START_ROUTINE START {
		get { return m_START; }
		set { m_START = value; }
	}

	public DIAGNOSTIC_STOP_ROUTINE STOP {
		get { return m_STOP; }
		set { m_STOP = value; }
	}

	// METHODS

	public override void ToXml (XmlStreamWriter sbXml,string sTag,string sType)
	{
		// Each public entry point makes this call before any other work; the recursive helpers
		// ToXml_r and FromXml_r do not make it themselves.
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();

		ToXml_r(sbXml,sTag,sType);

		// Only this public method appends the CRLF after the end tag; calling ToXml_r directly
		// leaves the output without it.
		sbXml.Append('\r','\n');
	}

	// Helper recursive function for ToXml
	internal void ToXml_r (XmlStreamWriter sbXml,string sTag,string sType)
	{
		int	iLength;
		// The estimate handed to Add before anything is appended is 5 + sTag length + 5, plus 8
		// per character of each non-null S, T and UUID, plus fixed terms. For sTag
		// "DIAGNOSTIC-ROUTINE" (18), S and T null and UUID "abc" (3): 5+18+5+0+5+0+8+24+18+12 =
		// 95. A null sTag throws NullReferenceException here.
		iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) + 18 + 12;
		sbXml.Add((uint)iLength);

		sbXml.Append('<');
		sbXml.Append(sTag);
		// When the caller passes any type name other than "DIAGNOSTIC-ROUTINE", null included, the
		// start tag records the actual type through xsi:type.
		if (sType != "DIAGNOSTIC-ROUTINE")
			sbXml.Append(" xsi:type=\"DIAGNOSTIC-ROUTINE\"");

		// Null attributes are left out entirely, while an empty string is still written, as S="".
		// Values pass through AppendXmlEncoded rather than being appended raw.
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.AppendXmlEncoded(m_S);
			sbXml.Append('\"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.AppendXmlEncoded(m_T);
			sbXml.Append('\"');
		}
		if (m_UUID != null) {
			sbXml.Append(" UUID=\"");
			sbXml.AppendXmlEncoded(m_UUID);
			sbXml.Append('\"');
		}
		// The start tag is always closed with '>' and a CRLF, even when no child follows, so this
		// method never writes a self-closing tag; FromXml_r accepts both forms.
		sbXml.Append('>','\r','\n');

		// Children are written in the same order in which FromXml_r looks for them. The parser
		// tests each name only once, at its slot, so if these blocks were reordered, misplaced
		// elements would not be read back into their fields.
		if (m_SHORT_NAME != null)
			m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");

		if (m_SHORT_NAME_FRAGMENTS != null)
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");

		if (m_LONG_NAME != null)
			m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");

		if (m_DESC != null)
			m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

		if (m_CATEGORY != null)
			m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");

		if (m_ADMIN_DATA != null)
			m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");

		if (m_INTRODUCTION != null)
			m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");

		if (m_ANNOTATIONS != null)
			m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");

		if (m_VARIATION_POINT != null)
			m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");

		if (m_ID != null)
			m_ID.ToXml(sbXml,"ID","POSITIVE-INTEGER-VALUE-VARIATION-POINT");

		if (m_REQUEST_RESULT != null)
			m_REQUEST_RESULT.ToXml(sbXml,"REQUEST-RESULT","DIAGNOSTIC-REQUEST-ROUTINE-RESULTS");

		if (m_ROUTINE_INFO != null)
			m_ROUTINE_INFO.ToXml(sbXml,"ROUTINE-INFO","POSITIVE-INTEGER");

		if (m_START != null)
			m_START.ToXml(sbXml,"START","DIAGNOSTIC-START-ROUTINE");

		if (m_STOP != null)
			m_STOP.ToXml(sbXml,"STOP","DIAGNOSTIC-STOP-ROUTINE");

		// AppendEndTag closes the element with the same sTag that the start tag used.
		sbXml.AppendEndTag(sTag);
	}

	public static DIAGNOSTIC_ROUTINE FromXml (string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();

		// The using block disposes the context when parsing ends, including when an
		// XmlScanException escapes.
		using (XmlParseContext Xml = new XmlParseContext(sXml,"DIAGNOSTIC-ROUTINE",false))
		{
			bool bScanEndTag;
			// The end-tag flag is discarded here; the caller gets only the returned object.
			return FromXml_r(Xml,out bScanEndTag);
		}
	}

	// Helper recursive function for FromXml
	internal static unsafe DIAGNOSTIC_ROUTINE FromXml_r (XmlParseContext Xml,out bool bScanEndTag)
	{
		// Obj starts with every field null; only the attributes and elements actually found get
		// filled in.
		DIAGNOSTIC_ROUTINE	Obj = new DIAGNOSTIC_ROUTINE();
		// These flags catch an attribute given twice in one start tag.
		bool		bXmlS = false;		// set if "S" is found
		bool		bXmlT = false;		// set if "T" is found
		bool		bXmlUUID = false;		// set if "UUID" is found

		// scan attributes
while (true) {
	// Each pass skips whitespace, then tries S, T and UUID in turn. The loop ends only at '>' or
	// '/>'. Any other attribute, including the xsi:type that ToXml_r may write, is passed over by
	// UnknownAttrSkipValue.
	Xml.SkipSpaces();

	// Five characters cover the widest read below: the four-character UUID comparison plus the '='
	// at offset 4.
	Xml.MinXmlBuffer(5);

	// sCurrentXmlElement names the attribute being tried at each test and is reset to null once
	// the attribute list has ended.
	Xml.sCurrentXmlElement = "S";
	// One 32-bit read compares two 16-bit characters, the first in the low half: 'S' at nXmlPos
	// and '=' right after it. A name matches only when '=' follows it directly, so S ="x" with a
	// space takes the unknown-attribute path.
	if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) == ('S'|'='<<16)) {
		Xml.nXmlPos += 2;
		// A repeat throws after the name and '=' are consumed but before its value is read, so the
		// first value stays in place.
		if (bXmlS)
			throw new XmlScanException(Error.XML_ATTRIBUTE_ALREADY_DEFINED_IN_THIS_ELEMENT,"S",Xml.CurrentXmlDescr);
		Obj.m_S = Xml.ScanString();
		bXmlS = true;
	} else {
		Xml.sCurrentXmlElement = "T";
		if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) == ('T'|'='<<16)) {
			Xml.nXmlPos += 2;
			if (bXmlT)
				throw new XmlScanException(Error.XML_ATTRIBUTE_ALREADY_DEFINED_IN_THIS_ELEMENT,"T",Xml.CurrentXmlDescr);
			Obj.m_T = Xml.ScanString();
			bXmlT = true;
		} else {
			Xml.sCurrentXmlElement = "UUID";
			// The 64-bit read compares U, U, I, D at once and the 16-bit read checks '=' at offset
			// 4; a match moves the position past all five characters.
			if (*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos) == ('U'|'U'<<16|(ulong)'I'<<32|(ulong)'D'<<48) &&
				*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos+4) == '=') {
				Xml.nXmlPos += 5;
				if (bXmlUUID)
					throw new XmlScanException(Error.XML_ATTRIBUTE_ALREADY_DEFINED_IN_THIS_ELEMENT,"UUID",Xml.CurrentXmlDescr);
				Obj.m_UUID = Xml.ScanString();
				bXmlUUID = true;
			} else {
				// This is the only exit from the loop. At '>' the element has content, at '/>' it
				// is empty, and the position is left on that character for the code below.
				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>' ||
					*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) == ('/'|'>'<<16))
					break;	// scan end tag
				Xml.UnknownAttrSkipValue();
			}
		}
	}
}

		Xml.sCurrentXmlElement = null;
		bScanEndTag = true;
			// bScanEndTag starts true. A plain '>' is consumed here and keeps it true. The '/>'
			// case goes to ScanTageEnd, whose result decides, here and for the caller through the
			// out parameter, whether children and a closing tag are read.
			if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
				Xml.nXmlPos += 1;
			else
				bScanEndTag = Xml.ScanTageEnd();

// When bScanEndTag is false, no child is read, so the SHORT-NAME requirement below does not apply
// and every child field stays null.
if (bScanEndTag) {

		Xml.SkipSpaces();

		// sub elements - group blocks as per sub elements
		Xml.nXmlNamePos++;
		// Each child block pushes its element name onto sXmlElementStack by raising nXmlNamePos
		// and pops it after the block, whether or not the element is present. This keeps the depth
		// unchanged between children.
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "SHORT-NAME";
		// 12 characters cover the start-tag test: '<' at 0, S,H,O,R at 1-4, T,-,N,A at 5-8, M,E at
		// 9-10 and the name-end check at 11. Every later block sizes its MinXmlBuffer call the
		// same way from its tag length.
		Xml.MinXmlBuffer(12);

		// The first 11 characters of <SHORT-NAME-FRAGMENTS are identical, so the character
		// comparisons alone would also accept that tag; only the IsEndOfTagName check at offset 11
		// can tell the two apart.
		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('S'|'H'<<16|(ulong)'O'<<32|(ulong)'R'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == ('T'|'-'<<16|(ulong)'N'<<32|(ulong)'A'<<48) &&
			*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+9) == ('M'|'E'<<16) &&
			Xml.IsEndOfTagName(11)) {
			// Skips '<' and the 10-character name, leaving nXmlPos on what follows the name so the
			// child's FromXml_r can read its attributes.
			Xml.nXmlPos += 11;

			bool bScanEndTag2;
			// The child must leave its closing tag unread, since the check below expects
			// '</SHORT-NAME' at the current position. It reports through bScanEndTag2 whether such
			// a tag follows.
			Obj.m_SHORT_NAME = IDENTIFIER.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				// 13 = the 12 characters of </SHORT-NAME plus the '>' tested right after them.
				Xml.MinXmlBuffer(13);
				// Any mismatch in the closing name is reported through
				// XmlScanExceptionExpectedEndTagOf with the expected element name.
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('S'|'H'<<16|(ulong)'O'<<32|(ulong)'R'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != ('T'|'-'<<16|(ulong)'N'<<32|(ulong)'A'<<48) ||
					*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+10) != ('M'|'E'<<16))
					Xml.XmlScanExceptionExpectedEndTagOf("SHORT-NAME");
				Xml.nXmlPos += 12;

				// A '>' right after the name is consumed directly; anything else is left to
				// ScanTagEndExpected to finish the closing tag.
				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		} else
			throw new XmlScanException(Error.EXPECTED_ELEMENT_OF_TYPE,"SHORT-NAME",Xml.CurrentXmlDescr);
		// SHORT-NAME is the one required child: its absence threw above, so this pop is reached
		// only after it was read.
		Xml.nXmlNamePos--;

		// The same SkipSpaces runs before each child test, so whitespace between elements never
		// blocks a match.
		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "SHORT-NAME-FRAGMENTS";
		// 22 = '<', the 20-character name and the name-end check at offset 21.
		Xml.MinXmlBuffer(22);

		// From here every child is optional. If its start tag is not next, its field stays null
		// and the scan moves on to the next name in the fixed order.
		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('S'|'H'<<16|(ulong)'O'<<32|(ulong)'R'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == ('T'|'-'<<16|(ulong)'N'<<32|(ulong)'A'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+9) == ('M'|'E'<<16|(ulong)'-'<<32|(ulong)'F'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+13) == ('R'|'A'<<16|(ulong)'G'<<32|(ulong)'M'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+17) == ('E'|'N'<<16|(ulong)'T'<<32|(ulong)'S'<<48) &&
			Xml.IsEndOfTagName(21)) {
			Xml.nXmlPos += 21;

			bool bScanEndTag2;
			Obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(23);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('S'|'H'<<16|(ulong)'O'<<32|(ulong)'R'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != ('T'|'-'<<16|(ulong)'N'<<32|(ulong)'A'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+10) != ('M'|'E'<<16|(ulong)'-'<<32|(ulong)'F'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+14) != ('R'|'A'<<16|(ulong)'G'<<32|(ulong)'M'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+18) != ('E'|'N'<<16|(ulong)'T'<<32|(ulong)'S'<<48))
					Xml.XmlScanExceptionExpectedEndTagOf("SHORT-NAME-FRAGMENTS");
				Xml.nXmlPos += 22;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "LONG-NAME";
		Xml.MinXmlBuffer(11);

		// LONG-NAME has 9 characters, so after two 4-character reads the final 'E' at offset 9 is
		// checked with a single 16-bit read.
		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('L'|'O'<<16|(ulong)'N'<<32|(ulong)'G'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == ('-'|'N'<<16|(ulong)'A'<<32|(ulong)'M'<<48) &&
			*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos+9) == 'E' &&
			Xml.IsEndOfTagName(10)) {
			Xml.nXmlPos += 10;

			bool bScanEndTag2;
			Obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(12);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('L'|'O'<<16|(ulong)'N'<<32|(ulong)'G'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != ('-'|'N'<<16|(ulong)'A'<<32|(ulong)'M'<<48) ||
					*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos+10) != 'E')
					Xml.XmlScanExceptionExpectedEndTagOf("LONG-NAME");
				Xml.nXmlPos += 11;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "DESC";
		Xml.MinXmlBuffer(6);

		// DESC has 4 characters, so one 64-bit read after '<' covers the whole name.
		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('D'|'E'<<16|(ulong)'S'<<32|(ulong)'C'<<48) &&
			Xml.IsEndOfTagName(5)) {
			Xml.nXmlPos += 5;

			bool bScanEndTag2;
			Obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(7);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('D'|'E'<<16|(ulong)'S'<<32|(ulong)'C'<<48))
					Xml.XmlScanExceptionExpectedEndTagOf("DESC");
				Xml.nXmlPos += 6;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "CATEGORY";
		Xml.MinXmlBuffer(10);

		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('C'|'A'<<16|(ulong)'T'<<32|(ulong)'E'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == ('G'|'O'<<16|(ulong)'R'<<32|(ulong)'Y'<<48) &&
			Xml.IsEndOfTagName(9)) {
			Xml.nXmlPos += 9;

			bool bScanEndTag2;
			Obj.m_CATEGORY = CATEGORY_STRING.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(11);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('C'|'A'<<16|(ulong)'T'<<32|(ulong)'E'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != ('G'|'O'<<16|(ulong)'R'<<32|(ulong)'Y'<<48))
					Xml.XmlScanExceptionExpectedEndTagOf("CATEGORY");
				Xml.nXmlPos += 10;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "ADMIN-DATA";
		Xml.MinXmlBuffer(12);

		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('A'|'D'<<16|(ulong)'M'<<32|(ulong)'I'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == ('N'|'-'<<16|(ulong)'D'<<32|(ulong)'A'<<48) &&
			*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+9) == ('T'|'A'<<16) &&
			Xml.IsEndOfTagName(11)) {
			Xml.nXmlPos += 11;

			bool bScanEndTag2;
			Obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(13);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('A'|'D'<<16|(ulong)'M'<<32|(ulong)'I'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != ('N'|'-'<<16|(ulong)'D'<<32|(ulong)'A'<<48) ||
					*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+10) != ('T'|'A'<<16))
					Xml.XmlScanExceptionExpectedEndTagOf("ADMIN-DATA");
				Xml.nXmlPos += 12;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "INTRODUCTION";
		Xml.MinXmlBuffer(14);

		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('I'|'N'<<16|(ulong)'T'<<32|(ulong)'R'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == ('O'|'D'<<16|(ulong)'U'<<32|(ulong)'C'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+9) == ('T'|'I'<<16|(ulong)'O'<<32|(ulong)'N'<<48) &&
			Xml.IsEndOfTagName(13)) {
			Xml.nXmlPos += 13;

			bool bScanEndTag2;
			Obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(15);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('I'|'N'<<16|(ulong)'T'<<32|(ulong)'R'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != ('O'|'D'<<16|(ulong)'U'<<32|(ulong)'C'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+10) != ('T'|'I'<<16|(ulong)'O'<<32|(ulong)'N'<<48))
					Xml.XmlScanExceptionExpectedEndTagOf("INTRODUCTION");
				Xml.nXmlPos += 14;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "ANNOTATIONS";
		Xml.MinXmlBuffer(13);

		// ANNOTATIONS has 11 characters and is compared in pieces of 4, 4, 2 and 1, with the
		// name-end check at offset 12.
		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('A'|'N'<<16|(ulong)'N'<<32|(ulong)'O'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == ('T'|'A'<<16|(ulong)'T'<<32|(ulong)'I'<<48) &&
			*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+9) == ('O'|'N'<<16) &&
			*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos+11) == 'S' &&
			Xml.IsEndOfTagName(12)) {
			Xml.nXmlPos += 12;

			bool bScanEndTag2;
			Obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(14);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('A'|'N'<<16|(ulong)'N'<<32|(ulong)'O'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != ('T'|'A'<<16|(ulong)'T'<<32|(ulong)'I'<<48) ||
					*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+10) != ('O'|'N'<<16) ||
					*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos+12) != 'S')
					Xml.XmlScanExceptionExpectedEndTagOf("ANNOTATIONS");
				Xml.nXmlPos += 13;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "VARIATION-POINT";
		Xml.MinXmlBuffer(17);

		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('V'|'A'<<16|(ulong)'R'<<32|(ulong)'I'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == ('A'|'T'<<16|(ulong)'I'<<32|(ulong)'O'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+9) == ('N'|'-'<<16|(ulong)'P'<<32|(ulong)'O'<<48) &&
			*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+13) == ('I'|'N'<<16) &&
			*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos+15) == 'T' &&
			Xml.IsEndOfTagName(16)) {
			Xml.nXmlPos += 16;

			bool bScanEndTag2;
			Obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(18);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('V'|'A'<<16|(ulong)'R'<<32|(ulong)'I'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != ('A'|'T'<<16|(ulong)'I'<<32|(ulong)'O'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+10) != ('N'|'-'<<16|(ulong)'P'<<32|(ulong)'O'<<48) ||
					*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+14) != ('I'|'N'<<16) ||
					*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos+16) != 'T')
					Xml.XmlScanExceptionExpectedEndTagOf("VARIATION-POINT");
				Xml.nXmlPos += 17;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "ID";
		Xml.MinXmlBuffer(4);

		// The two-character ID fits one 32-bit read; 4 = '<', I, D and the name-end check at
		// offset 3.
		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('I'|'D'<<16) &&
			Xml.IsEndOfTagName(3)) {
			Xml.nXmlPos += 3;

			bool bScanEndTag2;
			Obj.m_ID = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				// 5 = the four characters of </ID plus the '>' checked after them.
				Xml.MinXmlBuffer(5);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|('/'<<16)) ||
				*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('I'|('D'<<16)))
					Xml.XmlScanExceptionExpectedEndTagOf("ID");
				Xml.nXmlPos += 4;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "REQUEST-RESULT";
		Xml.MinXmlBuffer(16);

		// REQUEST-RESULT has 14 characters, compared as 4, 4, 4 and 2, so 16 = '<', the name and
		// the name-end check at offset 15.
		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('R'|'E'<<16|(ulong)'Q'<<32|(ulong)'U'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == ('E'|'S'<<16|(ulong)'T'<<32|(ulong)'-'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+9) == ('R'|'E'<<16|(ulong)'S'<<32|(ulong)'U'<<48) &&
			*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+13) == ('L'|'T'<<16) &&
			Xml.IsEndOfTagName(15)) {
			Xml.nXmlPos += 15;

			bool bScanEndTag2;
			Obj.m_REQUEST_RESULT = DIAGNOSTIC_REQUEST_ROUTINE_RESULTS.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(17);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('R'|'E'<<16|(ulong)'Q'<<32|(ulong)'U'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != ('E'|'S'<<16|(ulong)'T'<<32|(ulong)'-'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+10) != ('R'|'E'<<16|(ulong)'S'<<32|(ulong)'U'<<48) ||
					*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos+14) != ('L'|'T'<<16))
					Xml.XmlScanExceptionExpectedEndTagOf("REQUEST-RESULT");
				Xml.nXmlPos += 16;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "ROUTINE-INFO";
		Xml.MinXmlBuffer(14);

		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('R'|'O'<<16|(ulong)'U'<<32|(ulong)'T'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == ('I'|'N'<<16|(ulong)'E'<<32|(ulong)'-'<<48) &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+9) == ('I'|'N'<<16|(ulong)'F'<<32|(ulong)'O'<<48) &&
			Xml.IsEndOfTagName(13)) {
			Xml.nXmlPos += 13;

			bool bScanEndTag2;
			Obj.m_ROUTINE_INFO = POSITIVE_INTEGER.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(15);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('R'|'O'<<16|(ulong)'U'<<32|(ulong)'T'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != ('I'|'N'<<16|(ulong)'E'<<32|(ulong)'-'<<48) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+10) != ('I'|'N'<<16|(ulong)'F'<<32|(ulong)'O'<<48))
					Xml.XmlScanExceptionExpectedEndTagOf("ROUTINE-INFO");
				Xml.nXmlPos += 14;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "START";
		Xml.MinXmlBuffer(7);

		// START has 5 characters, taking a 64-bit read plus a 16-bit read for the last 'T'; STOP
		// below, with 4, needs only the 64-bit read.
		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('S'|'T'<<16|(ulong)'A'<<32|(ulong)'R'<<48) &&
			*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos+5) == 'T' &&
			Xml.IsEndOfTagName(6)) {
			Xml.nXmlPos += 6;

			bool bScanEndTag2;
			Obj.m_START = DIAGNOSTIC_START_ROUTINE.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(8);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('S'|'T'<<16|(ulong)'A'<<32|(ulong)'R'<<48) ||
					*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos+6) != 'T')
					Xml.XmlScanExceptionExpectedEndTagOf("START");
				Xml.nXmlPos += 7;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		Xml.nXmlNamePos--;

		Xml.SkipSpaces();

		Xml.nXmlNamePos++;
		Xml.sXmlElementStack[Xml.nXmlNamePos] = "STOP";
		Xml.MinXmlBuffer(6);

		if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '<' &&
			*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+1) == ('S'|'T'<<16|(ulong)'O'<<32|(ulong)'P'<<48) &&
			Xml.IsEndOfTagName(5)) {
			Xml.nXmlPos += 5;

			bool bScanEndTag2;
			Obj.m_STOP = DIAGNOSTIC_STOP_ROUTINE.FromXml_r(Xml,out bScanEndTag2);

			if (bScanEndTag2){
				Xml.MinXmlBuffer(7);
				if (*(uint*)(Xml.nXmlBuffer+Xml.nXmlPos) != ('<'|'/'<<16) ||
					*(ulong*)(Xml.nXmlBuffer+Xml.nXmlPos+2) != ('S'|'T'<<16|(ulong)'O'<<32|(ulong)'P'<<48))
					Xml.XmlScanExceptionExpectedEndTagOf("STOP");
				Xml.nXmlPos += 6;

				if (*(ushort*)(Xml.nXmlBuffer+Xml.nXmlPos) == '>')
					Xml.nXmlPos += 1;
				else
					Xml.ScanTagEndExpected();
			}
		}
		// The last pop returns nXmlNamePos to the depth it had on entry.
		Xml.nXmlNamePos--;

		// Whitespace after the last child is skipped so nXmlPos rests on the '<' of this element's
		// closing tag. The caller tests that tag at once without skipping spaces itself, as each
		// child block above does.
		Xml.SkipSpaces();

} else {
		// The empty-element branch also ends with whitespace skipped, so both branches leave the
		// position on the next markup for the caller.
		Xml.SkipSpaces();
} // scanendtag

		// When bScanEndTag is true, this element's own closing tag is still unread here and is
		// left to the caller to check.
		return Obj;
	}

}

} // ValreRex.ASLL
