/*
 * Writes an EVENT-MAPPING element to an XmlStreamWriter and reads one back from an
 * XmlStreamScanner, mapping the S, T and UUID attributes and a fixed sequence of child elements
 * onto the object's fields. ToXml adds a trailing line break after ToXmlInternal, which emits the
 * start tag, then each non-null child through that child type's own ToXml, then the end tag.
 * FromXml(string) opens a scanner over the text and passes it to the scanner overload. That
 * overload reads attributes in any order and then reads children strictly in the order
 * ToXmlInternal writes them. Only SHORT-NAME is required; any other child may be absent and leaves
 * its field null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EVENT_MAPPING;
using System;
using ValreRex.Toolbox.DevTools;

using ValreRex.Xml.Helper;
using BDecimal = System.Decimal;
namespace ValreRex.ASLL
{
	public partial class EVENT_MAPPING: ARIdentifiable
	{
		/// <summary>
		/// Child values specific to this type. ToXmlInternal skips a child whose field is null, and
		/// the field stays null after parsing when that child element is absent.
		/// </summary>
		protected EVENT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected EVENT_MAPPINGDATA_ELEMENT_REF m_DATA_ELEMENT_REF;
		protected EVENT_MAPPINGEVENT_REF m_EVENT_REF;

		public EVENT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
		public EVENT_MAPPINGDATA_ELEMENT_REF DATA_ELEMENT_REF { get => m_DATA_ELEMENT_REF; set => m_DATA_ELEMENT_REF = value; }
		public EVENT_MAPPINGEVENT_REF EVENT_REF { get => m_EVENT_REF; set => m_EVENT_REF = value; }

		/// <summary>
		/// Public entry point for writing. It traces the call, writes the complete element, then
		/// writes a CRLF so the next element starts on its own line. sTag is the element name to
		/// use, and sType is the type the caller expects at that position.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			TTRACE.MethodEntry();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		} //function ToXml()

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag only: fixed counts for the markup, plus eight
			// characters for each attribute character so AppendEscaped has space to lengthen a
			// value. For example, with tag "EVENT-MAPPING" (13 chars), S and UUID null and T "ab":
			// 5+13+5+0+5+16+8+0+13+12 = 77. Child elements are not counted here.
			int iCapacityNeeded = 5 + sTag.Length + 5 +
				((m_S != null) ? m_S.Length * 8 : 0) + 5 +
				((m_T != null) ? m_T.Length * 8 : 0) + 8 +
				((m_UUID != null) ? m_UUID.Length * 8 : 0) + 13 + 12;
			sbXml.EnsureCapacity((uint)iCapacityNeeded);
			sbXml.Append('<'); sbXml.Append(sTag);
			// When the position expects some other type, the concrete type is written as xsi:type.
			// Calling with sType "EVENT-MAPPING" omits it.
			if(sType != "EVENT-MAPPING") sbXml.Append(" xsi:type=\"EVENT-MAPPING\"");
			if(m_S != null)
			{ sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
			if(m_T != null)
			{ sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
			if(m_UUID != null)
			{ sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('"'); }
			// The start tag always closes with '>' and a line break. So even an object with every
			// child null is written as an open and end tag pair, never as "<tag/>".
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same fixed order that the scanner overload of FromXml
			// tries them. A child written out of this order is not matched at its own step by that
			// parser.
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
			if(m_DATA_ELEMENT_REF != null)
			{ m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "EVENT-MAPPINGDATA-ELEMENT-REF"); }
			if(m_EVENT_REF != null)
			{ m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "EVENT-MAPPINGEVENT-REF"); }
			// Closes the element with the same tag name the start tag used.
			sbXml.AppendEndTag(sTag);
		} //function ToXmlInternal

		/// <summary>
		/// Parses a string whose root element is EVENT-MAPPING. The using block disposes the
		/// scanner when parsing returns or throws, and the out flag is discarded.
		/// </summary>
		public static EVENT_MAPPING FromXml(string sXml)
		{
			TTRACE.MethodEntry();
			using(XmlScan s = new XmlScan(sXml, "EVENT-MAPPING", false))
				return FromXml(s, out bool bDummy);
		} //function FromXml()

		/// <summary>
		/// Expects s.Pos just past the element name, at the attributes. It returns the filled
		/// object with s.Pos after the last child and any whitespace, in front of the element's end
		/// tag. bScanEndTag tells the caller whether an end tag still has to be consumed; it is
		/// false when ScanStartTagEnd returns false.
		/// </summary>
		internal static unsafe EVENT_MAPPING FromXml(XmlScan s, out bool bScanEndTag)
		{
			EVENT_MAPPING o = new EVENT_MAPPING();
			// One flag per known attribute, so a second occurrence throws AttributeRepeated
			// instead of overwriting the first value.
			bool
				bS=false,
				bT=false,
				bUUID=false;
			while(true)
			{
				s.SkipWhiteChars();
				// Five characters is the widest lookahead in this loop: "UUID=" reads up to s.Pos
				// + 4.
				s.CheckRequiredChars(5);
				s.AttributeName = "S";
				// A name matches only when '=' follows immediately. "S =" with whitespace before
				// '=' fails every test, reaches ScanAttribute and is not stored in m_S.
				if(s.Chars[s.Pos] == 'S' &&
					s.Chars[s.Pos + 1] == '=' )
				{
					s.Pos += 2;
					if(bS) throw new XmlScanException(Error.AttributeRepeated, "S", s.Location);
					o.m_S = s.ScanAttributeValue();
					bS = true;
				}
				else
				{
					s.AttributeName = "T";
					if(s.Chars[s.Pos] == 'T' &&
						s.Chars[s.Pos + 1] == '=')
					{
						s.Pos += 2;
						if(bT) throw new XmlScanException(Error.AttributeRepeated, "T", s.Location);
						o.m_T = s.ScanAttributeValue();
						bT = true;
					}
					else
					{
						s.AttributeName = "UUID";
						// The loop ends at '>' or "/>"; because && binds tighter than ||, the test
						// reads '>' or ('/' followed by '>'). Any other attribute, such as
						// xsi:type, is consumed by ScanAttribute and is not assigned to any field
						// of o here.
						if(s.Chars[s.Pos] == 'U' &&
							s.Chars[s.Pos + 1] == 'U' &&
							s.Chars[s.Pos + 2] == 'I' &&
							s.Chars[s.Pos + 3] == 'D' &&
							s.Chars[s.Pos + 4] == '=' )
						{
							s.Pos += 5;
							if(bUUID) throw new XmlScanException(Error.AttributeRepeated, "UUID", s.Location);
							o.m_UUID = s.ScanAttributeValue();
							bUUID = true;
						}
						else if(s.Chars[s.Pos] == '>' ||
							s.Chars[s.Pos] == '/' &&
							s.Chars[s.Pos + 1] == '>')
							break;
						else s.ScanAttribute();
					}
				}
			}
			// Attribute scanning is finished, so AttributeName no longer names a current
			// attribute.
			s.AttributeName = null;
			// A plain '>' means content follows, and it is consumed here. Otherwise
			// ScanStartTagEnd handles the rest of the start tag, and its result decides whether
			// children and an end tag follow.
			bScanEndTag = true;
			if(s.Chars[s.Pos] == '>') ++s.Pos;
			else bScanEndTag = s.ScanStartTagEnd();
			// Each child step below pushes the child's name onto TagStack, tries to match it at
			// s.Pos, then pops it. TagDepth is therefore back to its entry value after every step,
			// whether or not the child was present.
			if(bScanEndTag)
			{
				s.SkipWhiteChars();
				++s.TagDepth; s.TagStack[s.TagDepth] = "SHORT-NAME";
				// Twelve is the length of "<SHORT-NAME" (11) plus one. Each child step below asks
				// for its open-tag length plus one in the same way, e.g. 6 for "<DESC".
				s.CheckRequiredChars(12);
				// SHORT-NAME is the only required child: if it is not next, ElementMissing is
				// thrown. The final FindCharPlusWhiteChars(11) tests what follows the name,
				// because the first eleven characters alone would also match
				// "<SHORT-NAME-FRAGMENTS".
				if(s.Chars[s.Pos] == '<' &&
					s.Chars[s.Pos + 4] == 'R' &&
					s.Chars[s.Pos + 1] == 'S' &&
					s.Chars[s.Pos + 2] == 'H' &&
					s.Chars[s.Pos + 3] == 'O' &&
					s.Chars[s.Pos + 5] == 'T' &&
					s.Chars[s.Pos + 6] == '-' &&
					s.Chars[s.Pos + 7] == 'N' &&
					s.Chars[s.Pos + 8] == 'A' &&
					s.Chars[s.Pos + 9] == 'M' &&
					s.Chars[s.Pos + 10] == 'E' &&
					s.FindCharPlusWhiteChars(11))
					{
					s.Pos += 11;
					// IDENTIFIER parses its own attributes and content. When it reports that an
					// end tag follows, "</SHORT-NAME" must come next; when it reports false, there
					// is no end tag to check.
					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScanEndTagIDENTIFIER);
					if(bScanEndTagIDENTIFIER)
					{
						// Thirteen is "</SHORT-NAME" (12) plus the '>' that is read after s.Pos +=
						// 12.
						s.CheckRequiredChars(13);
						if(s.Chars[s.Pos] != '<' ||
							s.Chars[s.Pos + 1] != '/' ||
							s.Chars[s.Pos + 2] != 'S' ||
							s.Chars[s.Pos + 3] != 'H' ||
							s.Chars[s.Pos + 4] != 'O' ||
							s.Chars[s.Pos + 5] != 'R' ||
							s.Chars[s.Pos + 6] != 'T' ||
							s.Chars[s.Pos + 7] != '-' ||
							s.Chars[s.Pos + 8] != 'N' ||
							s.Chars[s.Pos + 9] != 'A' ||
							s.Chars[s.Pos + 10] != 'M' ||
							s.Chars[s.Pos + 11] != 'E')
								s.LexemError("SHORT-NAME");
						s.Pos += 12;
						// Whitespace between the closing name and '>' is not skipped; any
						// character other than '>' goes to ScanError.
						if(s.Chars[s.Pos] == '>')
							++s.Pos;
						else s.ScanError();
					}
				}
				else throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.Location);
				// Pops the SHORT-NAME entry before the optional children are tried.
				--s.TagDepth;
				s.SkipWhiteChars();
				// From here on each child is optional. When the next tag is not
				// SHORT-NAME-FRAGMENTS, s.Pos is left unchanged and the field stays null, so the
				// following step sees the same tag. For example, input that goes straight from
				// SHORT-NAME to DESC passes the fragment and LONG-NAME steps untouched and is
				// matched by the DESC step.
				++s.TagDepth; s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
				s.CheckRequiredChars(22);
				if(s.Chars[s.Pos] == '<' &&
					s.Chars[s.Pos + 4] == 'R' &&
					s.Chars[s.Pos + 1] == 'S' &&
					s.Chars[s.Pos + 2] == 'H' &&
					s.Chars[s.Pos + 3] == 'O' &&
					s.Chars[s.Pos + 5] == 'T' &&
					s.Chars[s.Pos + 6] == '-' &&
					s.Chars[s.Pos + 7] == 'N' &&
					s.Chars[s.Pos + 8] == 'A' &&
					s.Chars[s.Pos + 9] == 'M' &&
					s.Chars[s.Pos + 10] == 'E' &&
					s.Chars[s.Pos + 11] == '-' &&
					s.Chars[s.Pos + 12] == 'F' &&
					s.Chars[s.Pos + 13] == 'R' &&
					s.Chars[s.Pos + 14] == 'A' &&
					s.Chars[s.Pos + 15] == 'G' &&
					s.Chars[s.Pos + 16] == 'M' &&
					s.Chars[s.Pos + 17] == 'E' &&
					s.Chars[s.Pos + 18] == 'N' &&
					s.Chars[s.Pos + 19] == 'T' &&
					s.Chars[s.Pos + 20] == 'S' &&
					s.FindCharPlusWhiteChars(21))
					{
					s.Pos += 21;
					// The child parser gets the scanner positioned just after
					// "<SHORT-NAME-FRAGMENTS", the same starting point this method expects for its
					// own attributes.
					o.m_SHORT_NAME_FRAGMENTS = EVENT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanEndTagEVENT_MAPPINGSHORT_NAME_FRAGMENTS);
					if(bScanEndTagEVENT_MAPPINGSHORT_NAME_FRAGMENTS)
					{
						s.CheckRequiredChars(23);
						if(s.Chars[s.Pos] != '<' ||
							s.Chars[s.Pos + 1] != '/' ||
							s.Chars[s.Pos + 2] != 'S' ||
							s.Chars[s.Pos + 3] != 'H' ||
							s.Chars[s.Pos + 4] != 'O' ||
							s.Chars[s.Pos + 5] != 'R' ||
							s.Chars[s.Pos + 6] != 'T' ||
							s.Chars[s.Pos + 7] != '-' ||
							s.Chars[s.Pos + 8] != 'N' ||
							s.Chars[s.Pos + 9] != 'A' ||
							s.Chars[s.Pos + 10] != 'M' ||
							s.Chars[s.Pos + 11] != 'E' ||
							s.Chars[s.Pos + 12] != '-' ||
							s.Chars[s.Pos + 13] != 'F' ||
							s.Chars[s.Pos + 14] != 'R' ||
							s.Chars[s.Pos + 15] != 'A' ||
							s.Chars[s.Pos + 16] != 'G' ||
							s.Chars[s.Pos + 17] != 'M' ||
							s.Chars[s.Pos + 18] != 'E' ||
							s.Chars[s.Pos + 19] != 'N' ||
							s.Chars[s.Pos + 20] != 'T' ||
							s.Chars[s.Pos + 21] != 'S')
								s.LexemError("SHORT-NAME-FRAGMENTS");
						s.Pos += 22;
						if(s.Chars[s.Pos] == '>')
							++s.Pos;
						else s.ScanError();
					}
				}
				--s.TagDepth;
				s.SkipWhiteChars();
				// LONG-NAME, DESC and CATEGORY follow the same optional pattern with their own
				// fixed lengths. Each asks for the open-tag length plus one, and for the close-tag
				// length plus one to cover the closing '>'.
				++s.TagDepth; s.TagStack[s.TagDepth] = "LONG-NAME";
				s.CheckRequiredChars(11);
				if(s.Chars[s.Pos] == '<' &&
					s.Chars[s.Pos + 4] == 'G' &&
					s.Chars[s.Pos + 1] == 'L' &&
					s.Chars[s.Pos + 2] == 'O' &&
					s.Chars[s.Pos + 3] == 'N' &&
					s.Chars[s.Pos + 5] == '-' &&
					s.Chars[s.Pos + 6] == 'N' &&
					s.Chars[s.Pos + 7] == 'A' &&
					s.Chars[s.Pos + 8] == 'M' &&
					s.Chars[s.Pos + 9] == 'E' &&
					s.FindCharPlusWhiteChars(10))
					{
					s.Pos += 10;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScanEndTagMULTILANGUAGE_LONG_NAME);
					if(bScanEndTagMULTILANGUAGE_LONG_NAME)
					{
						s.CheckRequiredChars(12);
						if(s.Chars[s.Pos] != '<' ||
							s.Chars[s.Pos + 1] != '/' ||
							s.Chars[s.Pos + 2] != 'L' ||
							s.Chars[s.Pos + 3] != 'O' ||
							s.Chars[s.Pos + 4] != 'N' ||
							s.Chars[s.Pos + 5] != 'G' ||
							s.Chars[s.Pos + 6] != '-' ||
							s.Chars[s.Pos + 7] != 'N' ||
							s.Chars[s.Pos + 8] != 'A' ||
							s.Chars[s.Pos + 9] != 'M' ||
							s.Chars[s.Pos + 10] != 'E')
								s.LexemError("LONG-NAME");
						s.Pos += 11;
						if(s.Chars[s.Pos] == '>')
							++s.Pos;
						else s.ScanError();
					}
				}
				--s.TagDepth;
				s.SkipWhiteChars();
				++s.TagDepth; s.TagStack[s.TagDepth] = "DESC";
				s.CheckRequiredChars(6);
				if(s.Chars[s.Pos] == '<' &&
					s.Chars[s.Pos + 4] == 'C' &&
					s.Chars[s.Pos + 1] == 'D' &&
					s.Chars[s.Pos + 2] == 'E' &&
					s.Chars[s.Pos + 3] == 'S' &&
					s.FindCharPlusWhiteChars(5))
					{
					s.Pos += 5;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
					if(bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
					{
						s.CheckRequiredChars(7);
						if(s.Chars[s.Pos] != '<' ||
							s.Chars[s.Pos + 1] != '/' ||
							s.Chars[s.Pos + 2] != 'D' ||
							s.Chars[s.Pos + 3] != 'E' ||
							s.Chars[s.Pos + 4] != 'S' ||
							s.Chars[s.Pos + 5] != 'C')
								s.LexemError("DESC");
						// "</DESC" is six characters, so s.Pos += 6 lands on the expected '>'.
						s.Pos += 6;
						if(s.Chars[s.Pos] == '>')
							++s.Pos;
						else s.ScanError();
					}
				}
				--s.TagDepth;
				s.SkipWhiteChars();
				++s.TagDepth; s.TagStack[s.TagDepth] = "CATEGORY";
				s.CheckRequiredChars(10);
				if(s.Chars[s.Pos] == '<' &&
					s.Chars[s.Pos + 4] == 'E' &&
					s.Chars[s.Pos + 1] == 'C' &&
					s.Chars[s.Pos + 2] == 'A' &&
					s.Chars[s.Pos + 3] == 'T' &&
					s.Chars[s.Pos + 5] == 'G' &&
					s.Chars[s.Pos + 6] == 'O' &&
					s.Chars[s.Pos + 7] == 'R' &&
					s.Chars[s.Pos + 8] == 'Y' &&
					s.FindCharPlusWhiteChars(9))
					{
					s.Pos += 9;
					o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScanEndTagCATEGORY_STRING);
					if(bScanEndTagCATEGORY_STRING)
					{
						s.CheckRequiredChars(11);
						if(s.Chars[s.Pos] != '<' ||
							s.Chars[s.Pos + 1] != '/' ||
							s.Chars[s.Pos + 2] != 'C' ||
							s.Chars[s.Pos + 3] != 'A' ||
							s.Chars[s.Pos + 4] != 'T' ||
							s.Chars[s.Pos + 5] != 'E' ||
							s.Chars[s.Pos + 6] != 'G' ||
							s.Chars[s.Pos + 7] != 'O' ||
							s.Chars[s.Pos + 8] != 'R' ||
							s.Chars[s.Pos + 9] != 'Y')
								s.LexemError("CATEGORY");
						s.Pos += 10;
						if(s.Chars[s.Pos] == '>')
							++s.Pos;
						else s.ScanError();
					}
				}
				--s.TagDepth;
				s.SkipWhiteChars();
				++s.TagDepth; s.TagStack[s.TagDepth] = "ADMIN-DATA";
				s.CheckRequiredChars(12);
				if(s.Chars[s.Pos] == '<' &&
					s.Chars[s.Pos + 4] == 'I' &&
					s.Chars[s.Pos + 1] == 'A' &&
					s.Chars[s.Pos + 2] == 'D' &&
					s.Chars[s.Pos + 3] == 'M' &&
					s.Chars[s.Pos + 5] == 'N' &&
					s.Chars[s.Pos + 6] == '-' &&
					s.Chars[s.Pos + 7] == 'D' &&
					s.Chars[s.Pos + 8] == 'A' &&
					s.Chars[s.Pos + 9] == 'T' &&
					s.Chars[s.Pos + 10] == 'A' &&
					s.FindCharPlusWhiteChars(11))
					{
					s.Pos += 11;
					// Qualified with the namespace so the name resolves to the type rather than to
					// any member of this class named ADMIN_DATA. ANNOTATIONS below is qualified
					// the same way.
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bScanEndTagADMIN_DATA);
					if(bScanEndTagADMIN_DATA)
					{
						s.CheckRequiredChars(13);
						if(s.Chars[s.Pos] != '<' ||
							s.Chars[s.Pos + 1] != '/' ||
							s.Chars[s.Pos + 2] != 'A' ||
							s.Chars[s.Pos + 3] != 'D' ||
							s.Chars[s.Pos + 4] != 'M' ||
							s.Chars[s.Pos + 5] != 'I' ||
							s.Chars[s.Pos + 6] != 'N' ||
							s.Chars[s.Pos + 7] != '-' ||
							s.Chars[s.Pos + 8] != 'D' ||
							s.Chars[s.Pos + 9] != 'A' ||
							s.Chars[s.Pos + 10] != 'T' ||
							s.Chars[s.Pos + 11] != 'A')
								s.LexemError("ADMIN-DATA");
						s.Pos += 12;
						if(s.Chars[s.Pos] == '>')
							++s.Pos;
						else s.ScanError();
					}
				}
				--s.TagDepth;
				s.SkipWhiteChars();
				++s.TagDepth; s.TagStack[s.TagDepth] = "INTRODUCTION";
				s.CheckRequiredChars(14);
				if(s.Chars[s.Pos] == '<' &&
					s.Chars[s.Pos + 4] == 'R' &&
					s.Chars[s.Pos + 1] == 'I' &&
					s.Chars[s.Pos + 2] == 'N' &&
					s.Chars[s.Pos + 3] == 'T' &&
					s.Chars[s.Pos + 5] == 'O' &&
					s.Chars[s.Pos + 6] == 'D' &&
					s.Chars[s.Pos + 7] == 'U' &&
					s.Chars[s.Pos + 8] == 'C' &&
					s.Chars[s.Pos + 9] == 'T' &&
					s.Chars[s.Pos + 10] == 'I' &&
					s.Chars[s.Pos + 11] == 'O' &&
					s.Chars[s.Pos + 12] == 'N' &&
					s.FindCharPlusWhiteChars(13))
					{
					s.Pos += 13;
					// The INTRODUCTION tag is parsed as a DOCUMENTATION_BLOCK. ToXmlInternal
					// writes it back under the same tag with type "DOCUMENTATION-BLOCK".
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScanEndTagDOCUMENTATION_BLOCK);
					if(bScanEndTagDOCUMENTATION_BLOCK)
					{
						s.CheckRequiredChars(15);
						if(s.Chars[s.Pos] != '<' ||
							s.Chars[s.Pos + 1] != '/' ||
							s.Chars[s.Pos + 2] != 'I' ||
							s.Chars[s.Pos + 3] != 'N' ||
							s.Chars[s.Pos + 4] != 'T' ||
							s.Chars[s.Pos + 5] != 'R' ||
							s.Chars[s.Pos + 6] != 'O' ||
							s.Chars[s.Pos + 7] != 'D' ||
							s.Chars[s.Pos + 8] != 'U' ||
							s.Chars[s.Pos + 9] != 'C' ||
							s.Chars[s.Pos + 10] != 'T' ||
							s.Chars[s.Pos + 11] != 'I' ||
							s.Chars[s.Pos + 12] != 'O' ||
							s.Chars[s.Pos + 13] != 'N')
								s.LexemError("INTRODUCTION");
						s.Pos += 14;
						if(s.Chars[s.Pos] == '>')
							++s.Pos;
						else s.ScanError();
					}
				}
				--s.TagDepth;
				s.SkipWhiteChars();
				++s.TagDepth; s.TagStack[s.TagDepth] = "ANNOTATIONS";
				s.CheckRequiredChars(13);
				if(s.Chars[s.Pos] == '<' &&
					s.Chars[s.Pos + 4] == 'O' &&
					s.Chars[s.Pos + 1] == 'A' &&
					s.Chars[s.Pos + 2] == 'N' &&
					s.Chars[s.Pos + 3] == 'N' &&
					s.Chars[s.Pos + 5] == 'T' &&
					s.Chars[s.Pos + 6] == 'A' &&
					s.Chars[s.Pos + 7] == 'T' &&
					s.Chars[s.Pos + 8] == 'I' &&
					s.Chars[s.Pos + 9] == 'O' &&
					s.Chars[s.Pos + 10] == 'N' &&
					s.Chars[s.Pos + 11] == 'S' &&
					s.FindCharPlusWhiteChars(12))
					{
					s.Pos += 12;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bScanEndTagANNOTATIONS);
					if(bScanEndTagANNOTATIONS)
					{
						s.CheckRequiredChars(14);
						if(s.Chars[s.Pos] != '<' ||
							s.Chars[s.Pos + 1] != '/' ||
							s.Chars[s.Pos + 2] != 'A' ||
							s.Chars[s.Pos + 3] != 'N' ||
							s.Chars[s.Pos + 4] != 'N' ||
							s.Chars[s.Pos + 5] != 'O' ||
							s.Chars[s.Pos + 6] != 'T' ||
							s.Chars[s.Pos + 7] != 'A' ||
							s.Chars[s.Pos + 8] != 'T' ||
							s.Chars[s.Pos + 9] != 'I' ||
							s.Chars[s.Pos + 10] != 'O' ||
							s.Chars[s.Pos + 11] != 'N' ||
							s.Chars[s.Pos + 12] != 'S')
								s.LexemError("ANNOTATIONS");
						s.Pos += 13;
						if(s.Chars[s.Pos] == '>')
							++s.Pos;
						else s.ScanError();
					}
				}
				--s.TagDepth;
				s.SkipWhiteChars();
				// The two references come last, DATA-ELEMENT-REF before EVENT-REF, matching the
				// write order. Each uses a reference type specific to this class.
				++s.TagDepth; s.TagStack[s.TagDepth] = "DATA-ELEMENT-REF";
				s.CheckRequiredChars(18);
				if(s.Chars[s.Pos] == '<' &&
					s.Chars[s.Pos + 4] == 'A' &&
					s.Chars[s.Pos + 1] == 'D' &&
					s.Chars[s.Pos + 2] == 'A' &&
					s.Chars[s.Pos + 3] == 'T' &&
					s.Chars[s.Pos + 5] == '-' &&
					s.Chars[s.Pos + 6] == 'E' &&
					s.Chars[s.Pos + 7] == 'L' &&
					s.Chars[s.Pos + 8] == 'E' &&
					s.Chars[s.Pos + 9] == 'M' &&
					s.Chars[s.Pos + 10] == 'E' &&
					s.Chars[s.Pos + 11] == 'N' &&
					s.Chars[s.Pos + 12] == 'T' &&
					s.Chars[s.Pos + 13] == '-' &&
					s.Chars[s.Pos + 14] == 'R' &&
					s.Chars[s.Pos + 15] == 'E' &&
					s.Chars[s.Pos + 16] == 'F' &&
					s.FindCharPlusWhiteChars(17))
					{
					s.Pos += 17;
					o.m_DATA_ELEMENT_REF = EVENT_MAPPINGDATA_ELEMENT_REF.FromXml(s, out bool bScanEndTagEVENT_MAPPINGDATA_ELEMENT_REF);
					if(bScanEndTagEVENT_MAPPINGDATA_ELEMENT_REF)
					{
						s.CheckRequiredChars(19);
						if(s.Chars[s.Pos] != '<' ||
							s.Chars[s.Pos + 1] != '/' ||
							s.Chars[s.Pos + 2] != 'D' ||
							s.Chars[s.Pos + 3] != 'A' ||
							s.Chars[s.Pos + 4] != 'T' ||
							s.Chars[s.Pos + 5] != 'A' ||
							s.Chars[s.Pos + 6] != '-' ||
							s.Chars[s.Pos + 7] != 'E' ||
							s.Chars[s.Pos + 8] != 'L' ||
							s.Chars[s.Pos + 9] != 'E' ||
							s.Chars[s.Pos + 10] != 'M' ||
							s.Chars[s.Pos + 11] != 'E' ||
							s.Chars[s.Pos + 12] != 'N' ||
							s.Chars[s.Pos + 13] != 'T' ||
							s.Chars[s.Pos + 14] != '-' ||
							s.Chars[s.Pos + 15] != 'R' ||
							s.Chars[s.Pos + 16] != 'E' ||
							s.Chars[s.Pos + 17] != 'F')
								s.LexemError("DATA-ELEMENT-REF");
						s.Pos += 18;
						if(s.Chars[s.Pos] == '>')
							++s.Pos;
						else s.ScanError();
					}
				}
				--s.TagDepth;
				s.SkipWhiteChars();
				++s.TagDepth; s.TagStack[s.TagDepth] = "EVENT-REF";
				s.CheckRequiredChars(11);
				if(s.Chars[s.Pos] == '<' &&
					s.Chars[s.Pos + 4] == 'N' &&
					s.Chars[s.Pos + 1] == 'E' &&
					s.Chars[s.Pos + 2] == 'V' &&
					s.Chars[s.Pos + 3] == 'E' &&
					s.Chars[s.Pos + 5] == 'T' &&
					s.Chars[s.Pos + 6] == '-' &&
					s.Chars[s.Pos + 7] == 'R' &&
					s.Chars[s.Pos + 8] == 'E' &&
					s.Chars[s.Pos + 9] == 'F' &&
					s.FindCharPlusWhiteChars(10))
					{
					s.Pos += 10;
					o.m_EVENT_REF = EVENT_MAPPINGEVENT_REF.FromXml(s, out bool bScanEndTagEVENT_MAPPINGEVENT_REF);
					if(bScanEndTagEVENT_MAPPINGEVENT_REF)
					{
						s.CheckRequiredChars(12);
						if(s.Chars[s.Pos] != '<' ||
							s.Chars[s.Pos + 1] != '/' ||
							s.Chars[s.Pos + 2] != 'E' ||
							s.Chars[s.Pos + 3] != 'V' ||
							s.Chars[s.Pos + 4] != 'E' ||
							s.Chars[s.Pos + 5] != 'N' ||
							s.Chars[s.Pos + 6] != 'T' ||
							s.Chars[s.Pos + 7] != '-' ||
							s.Chars[s.Pos + 8] != 'R' ||
							s.Chars[s.Pos + 9] != 'E' ||
							s.Chars[s.Pos + 10] != 'F')
								s.LexemError("EVENT-REF");
						s.Pos += 11;
						if(s.Chars[s.Pos] == '>')
							++s.Pos;
						else s.ScanError();
					}
				}
				// After the final child, trailing whitespace is skipped so s.Pos rests on this
				// element's end tag, which the caller checks when bScanEndTag is true.
				--s.TagDepth;
				s.SkipWhiteChars();
			} //if
			else
			{ s.SkipWhiteChars(); }
			// With no content (bScanEndTag false), only whitespace was skipped. The returned
			// object then carries just its attributes, with every child field null.
			return o;
		} //function FromXml
	} //class
} //namespace
