/*
 * Reads and writes one ADAPTIVE-SWC-INTERNAL-BEHAVIOR XML element. ToXml writes a start tag with
 * optional xsi:type, S, T and UUID attributes, then the child elements in a fixed order, then the
 * end tag. FromXml wraps the text in a scanner and calls FromXmlImplementation. That method first
 * reads attributes until '>' or '/>', then, unless the element closes itself, reads each known
 * child in that same fixed order. All parsing state lives in the scanner (_text, _index, _tags,
 * _tagDepth), which the child types' FromXmlImplementation methods advance in turn, so writer
 * order and reader order must stay in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ADAPTIVE_SWC_INTERNAL_BEHAVIOR;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ADAPTIVE_SWC_INTERNAL_BEHAVIOR : ARIdentifiable
	{
		// Data Elements
		protected ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// SERVICE-DEPENDENCYS child. When null, ToXml leaves the element out, and it stays null
		/// when the element is absent on read.
		/// </summary>
		protected ADAPTIVE_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS m_SERVICE_DEPENDENCYS;
		/// <summary>
		/// VARIATION-POINT child. It is the last child both written and read; null means absent.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		// Access Methods
		public ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// Setters accept null, which makes ToXml omit the element.
			set { m_SHORT_NAME_FRAGMENTS = value; }
			get { return m_SHORT_NAME_FRAGMENTS; }
		}
		public ADAPTIVE_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS SERVICE_DEPENDENCYS
		{
			set { m_SERVICE_DEPENDENCYS = value; }
			get { return m_SERVICE_DEPENDENCYS; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			set { m_VARIATION_POINT = value; }
			get { return m_VARIATION_POINT; }
		}

		/// <summary>
		/// Adds a newline after the closing tag, so an element written through ToXml is followed by
		/// a line break. ToXmlImplementation on its own does not add one.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlImplementation(sbXml, sTag, sType);
			sbXml.Append(System.Environment.NewLine);
		}

		internal void ToXmlImplementation(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity is reserved only for the start tag, counting eight characters per attribute
			// character. Example: tag "X", S null, T "ab", UUID null gives 5+1+5+0+5+16+8+0+30+12
			// = 82.
			uint iLen = (uint)(5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 0x1e + 0xC);

			sbXml.CheckCapacity(iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs. With sType
			// "ADAPTIVE-SWC-INTERNAL-BEHAVIOR" nothing is added; with any other string the
			// attribute appears.
			if (sType != "ADAPTIVE-SWC-INTERNAL-BEHAVIOR")
			{
				sbXml.Append(" xsi:type=\"ADAPTIVE-SWC-INTERNAL-BEHAVIOR\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				// The attribute value goes through AppendReplacingEscape, while the fixed
				// attribute name and quotes are appended directly.
				sbXml.AppendReplacingEscape(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendReplacingEscape(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendReplacingEscape(m_UUID);
				sbXml.Append('\"');
			}
			// Start tag closes with '>' and a newline even when every child is null, so the
			// element is never written self-closed.
			sbXml.Append('>');
			sbXml.Append(System.Environment.NewLine);

			// Child order here must match the order FromXmlImplementation tests names in, because
			// the reader checks each name once, in sequence. SHORT-NAME is skipped when null here,
			// while the reader requires it.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// Collection-style children such as SHORT-NAME-FRAGMENTS, ANNOTATIONS and
				// SERVICE-DEPENDENCYS are written with a tag only, without a type argument.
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
			if (m_SERVICE_DEPENDENCYS != null)
			{
				m_SERVICE_DEPENDENCYS.ToXml(sbXml, "SERVICE-DEPENDENCYS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			// EndTag writes the closing tag for sTag, the same name used for the opening tag.
			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Creates the data structure from a complete XML string.
		/// </summary>
		/// <param name="sXml">string containing the complete XML information.</param>
		/// <returns>The data structure created from Xml.</returns>
		public static new ADAPTIVE_SWC_INTERNAL_BEHAVIOR FromXml(string sXml)
		{
			// The scanner is disposed by the using block once parsing returns or throws.
			using (XmlScanner xs = new XmlScanner(sXml, "ADAPTIVE-SWC-INTERNAL-BEHAVIOR", false))
			{
				bool b;
				// The end-tag flag is not needed at top level, so it is discarded.
				return FromXmlImplementation(xs, out b);
			}
		}
		/// <summary>
		/// Expects s._index just past the element name. It returns the filled object and sets
		/// bScanEndTag true when the element has content, leaving the caller to match its closing
		/// tag. It is false when CheckForwardSingleEndTag reports otherwise.
		/// </summary>
		internal static unsafe ADAPTIVE_SWC_INTERNAL_BEHAVIOR FromXmlImplementation(XmlScanner s, out bool bScanEndTag)
		{
			ADAPTIVE_SWC_INTERNAL_BEHAVIOR ao = new ADAPTIVE_SWC_INTERNAL_BEHAVIOR();
			// One flag per attribute, used to reject a second occurrence of the same attribute.
			bool bS = false, bT = false, bUUID = false;

			while (true)
			{
				// Save runs before each attempt. CheckRemaining(5) covers the longest lookahead
				// below, "UUID=", which reads five characters.
				s.Save();
				s.CheckRemaining(5);

				// _xmlTag names the attribute currently being tested, and is reset to each
				// candidate before its comparison.
				s._xmlTag = "S";
				// Matches "S=" exactly, with no space before '='. A name like "SX=" fails this
				// test and the T and UUID tests, then reaches SkipUnknownAttribute.
				if (s._text[s._index + 0] == 'S' && s._text[s._index + 1] == '=')
				{
					s._index += 2;
					// A repeated S throws ERR_INVALID_ATTRIBUTE_DUP. The same rule applies to T
					// and UUID below.
					if (bS == true)
					{
						throw new XmlScanException(Error.ERR_INVALID_ATTRIBUTE_DUP, "S", s._xmlFile);
					}
					else
					{
						ao.m_S = s.ReadAttributeValue();
					}
					bS = true;
				}
				else
				{
					s._xmlTag = "T";
					if (s._text[s._index + 0] == 'T' && s._text[s._index + 1] == '=')
					{
						s._index += 2;
						if (bT == true)
						{
							throw new XmlScanException(Error.ERR_INVALID_ATTRIBUTE_DUP, "T", s._xmlFile);
						}
						else
						{
							ao.m_T = s.ReadAttributeValue();
						}
						bT = true;
					}
					else
					{
						s._xmlTag = "UUID";
						if (s._text[s._index + 0] == 'U' && s._text[s._index + 1] == 'U' && s._text[s._index + 2] == 'I' && s._text[s._index + 3] == 'D' && s._text[s._index + 4] == '=')
						{
							s._index += 5;
							if (bUUID == true)
							{
								throw new XmlScanException(Error.ERR_INVALID_ATTRIBUTE_DUP, "UUID", s._xmlFile);
							}
							else
							{
								ao.m_UUID = s.ReadAttributeValue();
							}
							bUUID = true;
						}
						else
						{
							// The loop ends only at '>' or '/>', leaving _index on that character.
							// Anything else, for example an xsi:type attribute, is passed to
							// SkipUnknownAttribute and the loop continues.
							if ((s._text[s._index] == '>') || (s._text[s._index] == '/' && s._text[s._index + 1] == '>'))
							{
								break;
							}
							else
							{
								s.SkipUnknownAttribute();
							}
						}
					}
				}
			}

			// Attribute scanning is over, so _xmlTag no longer names an attribute.
			s._xmlTag = null;
			bScanEndTag = true;

			// '>' means children follow and is consumed here. Otherwise _index sits on '/', and
			// CheckForwardSingleEndTag decides the flag.
			if (s._text[s._index] == '>')
			{
				s._index++;
			}
			else
			{
				bScanEndTag = s.CheckForwardSingleEndTag();
			}

			// Each child block below follows one pattern. Save, push the expected name onto _tags,
			// compare '<' plus the name character by character, call the child's parser, match its
			// end tag if needed, then pop _tagDepth.
			if (bScanEndTag == true)
			{
				s.Save();
				s._tags[++s._tagDepth] = "SHORT-NAME";
				// 12 = '<' plus the ten characters of SHORT-NAME (indexes 0 to 10) plus the
				// character at index 11 read by CheckNextVisibility.
				s.CheckRemaining(12);
				// The first eleven characters of "<SHORT-NAME-FRAGMENTS" also pass this
				// comparison, so only CheckNextVisibility(11) on the following character can tell
				// the two apart.
				if (s._text[s._index + 0] == '<' && s._text[s._index + 1] == 'S' && s._text[s._index + 2] == 'H' && s._text[s._index + 3] == 'O' && s._text[s._index + 4] == 'R' && s._text[s._index + 5] == 'T' && s._text[s._index + 6] == '-' && s._text[s._index + 7] == 'N' && s._text[s._index + 8] == 'A' && s._text[s._index + 9] == 'M' && s._text[s._index + 10] == 'E' && s.CheckNextVisibility(11))
				{
					// Skips "<SHORT-NAME" (11 characters), so the child parser starts on its
					// attributes or '>'.
					s._index += 11;
					bool bEndTag;
					ao.m_SHORT_NAME = IDENTIFIER.FromXmlImplementation(s, out bEndTag);
					if (bEndTag == true)
					{
						// 13 = "</SHORT-NAME" (12 characters) plus the character at index 12,
						// tested for '>' after the skip.
						s.CheckRemaining(13);
						// A fast character compare handles the usual closing tag. On any mismatch,
						// ScanEndTag is called with the expected name.
						if (s._text[s._index + 0] != '<' || s._text[s._index + 1] != '/' || s._text[s._index + 2] != 'S' || s._text[s._index + 3] != 'H' || s._text[s._index + 4] != 'O' || s._text[s._index + 5] != 'R' || s._text[s._index + 6] != 'T' || s._text[s._index + 7] != '-' || s._text[s._index + 8] != 'N' || s._text[s._index + 9] != 'A' || s._text[s._index + 10] != 'M' || s._text[s._index + 11] != 'E')
						{
							s.ScanEndTag("SHORT-NAME");
						}
						s._index += 12;
						// A '>' right after the name is consumed directly. Anything else is left
						// to ScanTagClose.
						if (s._text[s._index] == '>')
						{
							s._index++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child that throws when absent:
					// ERR_INVALID_REQUIRED_TAG. This check is reached only when the element has
					// content.
					throw new XmlScanException(Error.ERR_INVALID_REQUIRED_TAG, "SHORT-NAME", s._xmlFile);
				}
				// Each ++_tagDepth above is paired with this decrement on every non-throwing path,
				// keeping _tags balanced for the next child.
				s._tagDepth--;
				s.Save();
				// SHORT-NAME-FRAGMENTS and every later child are optional. With no match, the
				// field stays null and _index is unchanged, so the next test runs at the same
				// position.
				s._tags[++s._tagDepth] = "SHORT-NAME-FRAGMENTS";
				// 22 = '<' plus 20 name characters plus one character for CheckNextVisibility(21).
				s.CheckRemaining(22);
				if (s._text[s._index + 0] == '<' && s._text[s._index + 1] == 'S' && s._text[s._index + 2] == 'H' && s._text[s._index + 3] == 'O' && s._text[s._index + 4] == 'R' && s._text[s._index + 5] == 'T' && s._text[s._index + 6] == '-' && s._text[s._index + 7] == 'N' && s._text[s._index + 8] == 'A' && s._text[s._index + 9] == 'M' && s._text[s._index + 10] == 'E' && s._text[s._index + 11] == '-' && s._text[s._index + 12] == 'F' && s._text[s._index + 13] == 'R' && s._text[s._index + 14] == 'A' && s._text[s._index + 15] == 'G' && s._text[s._index + 16] == 'M' && s._text[s._index + 17] == 'E' && s._text[s._index + 18] == 'N' && s._text[s._index + 19] == 'T' && s._text[s._index + 20] == 'S' && s.CheckNextVisibility(21))
				{
					s._index += 21;
					bool bEndTag;
					ao.m_SHORT_NAME_FRAGMENTS = ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS.FromXmlImplementation(s, out bEndTag);
					if (bEndTag == true)
					{
						// 23 = "</SHORT-NAME-FRAGMENTS" (22 characters) plus the following
						// character.
						s.CheckRemaining(23);
						if (s._text[s._index + 0] != '<' || s._text[s._index + 1] != '/' || s._text[s._index + 2] != 'S' || s._text[s._index + 3] != 'H' || s._text[s._index + 4] != 'O' || s._text[s._index + 5] != 'R' || s._text[s._index + 6] != 'T' || s._text[s._index + 7] != '-' || s._text[s._index + 8] != 'N' || s._text[s._index + 9] != 'A' || s._text[s._index + 10] != 'M' || s._text[s._index + 11] != 'E' || s._text[s._index + 12] != '-' || s._text[s._index + 13] != 'F' || s._text[s._index + 14] != 'R' || s._text[s._index + 15] != 'A' || s._text[s._index + 16] != 'G' || s._text[s._index + 17] != 'M' || s._text[s._index + 18] != 'E' || s._text[s._index + 19] != 'N' || s._text[s._index + 20] != 'T' || s._text[s._index + 21] != 'S')
						{
							s.ScanEndTag("SHORT-NAME-FRAGMENTS");
						}
						s._index += 22;
						if (s._text[s._index] == '>')
						{
							s._index++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				s._tagDepth--;
				s.Save();
				s._tags[++s._tagDepth] = "LONG-NAME";
				// 11 = '<' plus nine characters of LONG-NAME plus one for CheckNextVisibility(10).
				s.CheckRemaining(11);
				if (s._text[s._index + 0] == '<' && s._text[s._index + 1] == 'L' && s._text[s._index + 2] == 'O' && s._text[s._index + 3] == 'N' && s._text[s._index + 4] == 'G' && s._text[s._index + 5] == '-' && s._text[s._index + 6] == 'N' && s._text[s._index + 7] == 'A' && s._text[s._index + 8] == 'M' && s._text[s._index + 9] == 'E' && s.CheckNextVisibility(10))
				{
					s._index += 10;
					bool bEndTag;
					// An element that appears out of this order fails the test at its expected
					// turn. Once later tests have moved _index past its slot, it is no longer
					// looked for.
					ao.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlImplementation(s, out bEndTag);
					if (bEndTag == true)
					{
						s.CheckRemaining(12);
						if (s._text[s._index + 0] != '<' || s._text[s._index + 1] != '/' || s._text[s._index + 2] != 'L' || s._text[s._index + 3] != 'O' || s._text[s._index + 4] != 'N' || s._text[s._index + 5] != 'G' || s._text[s._index + 6] != '-' || s._text[s._index + 7] != 'N' || s._text[s._index + 8] != 'A' || s._text[s._index + 9] != 'M' || s._text[s._index + 10] != 'E')
						{
							s.ScanEndTag("LONG-NAME");
						}
						s._index += 11;
						if (s._text[s._index] == '>')
						{
							s._index++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				s._tagDepth--;
				s.Save();
				s._tags[++s._tagDepth] = "DESC";
				// 6 = '<' plus four characters of DESC plus one for CheckNextVisibility(5).
				s.CheckRemaining(6);
				if (s._text[s._index + 0] == '<' && s._text[s._index + 1] == 'D' && s._text[s._index + 2] == 'E' && s._text[s._index + 3] == 'S' && s._text[s._index + 4] == 'C' && s.CheckNextVisibility(5))
				{
					s._index += 5;
					bool bEndTag;
					ao.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlImplementation(s, out bEndTag);
					if (bEndTag == true)
					{
						s.CheckRemaining(7);
						if (s._text[s._index + 0] != '<' || s._text[s._index + 1] != '/' || s._text[s._index + 2] != 'D' || s._text[s._index + 3] != 'E' || s._text[s._index + 4] != 'S' || s._text[s._index + 5] != 'C')
						{
							s.ScanEndTag("DESC");
						}
						s._index += 6;
						if (s._text[s._index] == '>')
						{
							s._index++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				s._tagDepth--;
				s.Save();
				s._tags[++s._tagDepth] = "CATEGORY";
				// 10 = '<' plus eight characters of CATEGORY plus one for CheckNextVisibility(9).
				s.CheckRemaining(10);
				if (s._text[s._index + 0] == '<' && s._text[s._index + 1] == 'C' && s._text[s._index + 2] == 'A' && s._text[s._index + 3] == 'T' && s._text[s._index + 4] == 'E' && s._text[s._index + 5] == 'G' && s._text[s._index + 6] == 'O' && s._text[s._index + 7] == 'R' && s._text[s._index + 8] == 'Y' && s.CheckNextVisibility(9))
				{
					s._index += 9;
					bool bEndTag;
					ao.m_CATEGORY = CATEGORY_STRING.FromXmlImplementation(s, out bEndTag);
					if (bEndTag == true)
					{
						s.CheckRemaining(11);
						if (s._text[s._index + 0] != '<' || s._text[s._index + 1] != '/' || s._text[s._index + 2] != 'C' || s._text[s._index + 3] != 'A' || s._text[s._index + 4] != 'T' || s._text[s._index + 5] != 'E' || s._text[s._index + 6] != 'G' || s._text[s._index + 7] != 'O' || s._text[s._index + 8] != 'R' || s._text[s._index + 9] != 'Y')
						{
							s.ScanEndTag("CATEGORY");
						}
						s._index += 10;
						if (s._text[s._index] == '>')
						{
							s._index++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				s._tagDepth--;
				s.Save();
				s._tags[++s._tagDepth] = "ADMIN-DATA";
				// 12 = '<' plus ten characters of ADMIN-DATA plus one for CheckNextVisibility(11).
				s.CheckRemaining(12);
				if (s._text[s._index + 0] == '<' && s._text[s._index + 1] == 'A' && s._text[s._index + 2] == 'D' && s._text[s._index + 3] == 'M' && s._text[s._index + 4] == 'I' && s._text[s._index + 5] == 'N' && s._text[s._index + 6] == '-' && s._text[s._index + 7] == 'D' && s._text[s._index + 8] == 'A' && s._text[s._index + 9] == 'T' && s._text[s._index + 10] == 'A' && s.CheckNextVisibility(11))
				{
					s._index += 11;
					bool bEndTag;
					ao.m_ADMIN_DATA = ADMIN_DATA.FromXmlImplementation(s, out bEndTag);
					if (bEndTag == true)
					{
						s.CheckRemaining(13);
						if (s._text[s._index + 0] != '<' || s._text[s._index + 1] != '/' || s._text[s._index + 2] != 'A' || s._text[s._index + 3] != 'D' || s._text[s._index + 4] != 'M' || s._text[s._index + 5] != 'I' || s._text[s._index + 6] != 'N' || s._text[s._index + 7] != '-' || s._text[s._index + 8] != 'D' || s._text[s._index + 9] != 'A' || s._text[s._index + 10] != 'T' || s._text[s._index + 11] != 'A')
						{
							s.ScanEndTag("ADMIN-DATA");
						}
						s._index += 12;
						if (s._text[s._index] == '>')
						{
							s._index++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				s._tagDepth--;
				s.Save();
				s._tags[++s._tagDepth] = "INTRODUCTION";
				// 14 = '<' plus twelve characters of INTRODUCTION plus one for
				// CheckNextVisibility(13).
				s.CheckRemaining(14);
				if (s._text[s._index + 0] == '<' && s._text[s._index + 1] == 'I' && s._text[s._index + 2] == 'N' && s._text[s._index + 3] == 'T' && s._text[s._index + 4] == 'R' && s._text[s._index + 5] == 'O' && s._text[s._index + 6] == 'D' && s._text[s._index + 7] == 'U' && s._text[s._index + 8] == 'C' && s._text[s._index + 9] == 'T' && s._text[s._index + 10] == 'I' && s._text[s._index + 11] == 'O' && s._text[s._index + 12] == 'N' && s.CheckNextVisibility(13))
				{
					s._index += 13;
					bool bEndTag;
					ao.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlImplementation(s, out bEndTag);
					if (bEndTag == true)
					{
						s.CheckRemaining(15);
						if (s._text[s._index + 0] != '<' || s._text[s._index + 1] != '/' || s._text[s._index + 2] != 'I' || s._text[s._index + 3] != 'N' || s._text[s._index + 4] != 'T' || s._text[s._index + 5] != 'R' || s._text[s._index + 6] != 'O' || s._text[s._index + 7] != 'D' || s._text[s._index + 8] != 'U' || s._text[s._index + 9] != 'C' || s._text[s._index + 10] != 'T' || s._text[s._index + 11] != 'I' || s._text[s._index + 12] != 'O' || s._text[s._index + 13] != 'N')
						{
							s.ScanEndTag("INTRODUCTION");
						}
						s._index += 14;
						if (s._text[s._index] == '>')
						{
							s._index++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				s._tagDepth--;
				s.Save();
				s._tags[++s._tagDepth] = "ANNOTATIONS";
				// 13 = '<' plus eleven characters of ANNOTATIONS plus one for
				// CheckNextVisibility(12).
				s.CheckRemaining(13);
				if (s._text[s._index + 0] == '<' && s._text[s._index + 1] == 'A' && s._text[s._index + 2] == 'N' && s._text[s._index + 3] == 'N' && s._text[s._index + 4] == 'O' && s._text[s._index + 5] == 'T' && s._text[s._index + 6] == 'A' && s._text[s._index + 7] == 'T' && s._text[s._index + 8] == 'I' && s._text[s._index + 9] == 'O' && s._text[s._index + 10] == 'N' && s._text[s._index + 11] == 'S' && s.CheckNextVisibility(12))
				{
					s._index += 12;
					bool bEndTag;
					ao.m_ANNOTATIONS = ANNOTATIONS.FromXmlImplementation(s, out bEndTag);
					if (bEndTag == true)
					{
						s.CheckRemaining(14);
						if (s._text[s._index + 0] != '<' || s._text[s._index + 1] != '/' || s._text[s._index + 2] != 'A' || s._text[s._index + 3] != 'N' || s._text[s._index + 4] != 'N' || s._text[s._index + 5] != 'O' || s._text[s._index + 6] != 'T' || s._text[s._index + 7] != 'A' || s._text[s._index + 8] != 'T' || s._text[s._index + 9] != 'I' || s._text[s._index + 10] != 'O' || s._text[s._index + 11] != 'N' || s._text[s._index + 12] != 'S')
						{
							s.ScanEndTag("ANNOTATIONS");
						}
						s._index += 13;
						if (s._text[s._index] == '>')
						{
							s._index++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				s._tagDepth--;
				s.Save();
				s._tags[++s._tagDepth] = "SERVICE-DEPENDENCYS";
				// 21 = '<' plus nineteen characters of SERVICE-DEPENDENCYS plus one for
				// CheckNextVisibility(20).
				s.CheckRemaining(21);
				if (s._text[s._index + 0] == '<' && s._text[s._index + 1] == 'S' && s._text[s._index + 2] == 'E' && s._text[s._index + 3] == 'R' && s._text[s._index + 4] == 'V' && s._text[s._index + 5] == 'I' && s._text[s._index + 6] == 'C' && s._text[s._index + 7] == 'E' && s._text[s._index + 8] == '-' && s._text[s._index + 9] == 'D' && s._text[s._index + 10] == 'E' && s._text[s._index + 11] == 'P' && s._text[s._index + 12] == 'E' && s._text[s._index + 13] == 'N' && s._text[s._index + 14] == 'D' && s._text[s._index + 15] == 'E' && s._text[s._index + 16] == 'N' && s._text[s._index + 17] == 'C' && s._text[s._index + 18] == 'Y' && s._text[s._index + 19] == 'S' && s.CheckNextVisibility(20))
				{
					s._index += 20;
					bool bEndTag;
					ao.m_SERVICE_DEPENDENCYS = ADAPTIVE_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS.FromXmlImplementation(s, out bEndTag);
					if (bEndTag == true)
					{
						s.CheckRemaining(22);
						if (s._text[s._index + 0] != '<' || s._text[s._index + 1] != '/' || s._text[s._index + 2] != 'S' || s._text[s._index + 3] != 'E' || s._text[s._index + 4] != 'R' || s._text[s._index + 5] != 'V' || s._text[s._index + 6] != 'I' || s._text[s._index + 7] != 'C' || s._text[s._index + 8] != 'E' || s._text[s._index + 9] != '-' || s._text[s._index + 10] != 'D' || s._text[s._index + 11] != 'E' || s._text[s._index + 12] != 'P' || s._text[s._index + 13] != 'E' || s._text[s._index + 14] != 'N' || s._text[s._index + 15] != 'D' || s._text[s._index + 16] != 'E' || s._text[s._index + 17] != 'N' || s._text[s._index + 18] != 'C' || s._text[s._index + 19] != 'Y' || s._text[s._index + 20] != 'S')
						{
							s.ScanEndTag("SERVICE-DEPENDENCYS");
						}
						s._index += 21;
						if (s._text[s._index] == '>')
						{
							s._index++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				s._tagDepth--;
				s.Save();
				s._tags[++s._tagDepth] = "VARIATION-POINT";
				// 17 = '<' plus fifteen characters of VARIATION-POINT plus one for
				// CheckNextVisibility(16).
				s.CheckRemaining(17);
				if (s._text[s._index + 0] == '<' && s._text[s._index + 1] == 'V' && s._text[s._index + 2] == 'A' && s._text[s._index + 3] == 'R' && s._text[s._index + 4] == 'I' && s._text[s._index + 5] == 'A' && s._text[s._index + 6] == 'T' && s._text[s._index + 7] == 'I' && s._text[s._index + 8] == 'O' && s._text[s._index + 9] == 'N' && s._text[s._index + 10] == '-' && s._text[s._index + 11] == 'P' && s._text[s._index + 12] == 'O' && s._text[s._index + 13] == 'I' && s._text[s._index + 14] == 'N' && s._text[s._index + 15] == 'T' && s.CheckNextVisibility(16))
				{
					s._index += 16;
					bool bEndTag;
					ao.m_VARIATION_POINT = VARIATION_POINT.FromXmlImplementation(s, out bEndTag);
					if (bEndTag == true)
					{
						s.CheckRemaining(18);
						if (s._text[s._index + 0] != '<' || s._text[s._index + 1] != '/' || s._text[s._index + 2] != 'V' || s._text[s._index + 3] != 'A' || s._text[s._index + 4] != 'R' || s._text[s._index + 5] != 'I' || s._text[s._index + 6] != 'A' || s._text[s._index + 7] != 'T' || s._text[s._index + 8] != 'I' || s._text[s._index + 9] != 'O' || s._text[s._index + 10] != 'N' || s._text[s._index + 11] != '-' || s._text[s._index + 12] != 'P' || s._text[s._index + 13] != 'O' || s._text[s._index + 14] != 'I' || s._text[s._index + 15] != 'N' || s._text[s._index + 16] != 'T')
						{
							s.ScanEndTag("VARIATION-POINT");
						}
						s._index += 17;
						if (s._text[s._index] == '>')
						{
							s._index++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				// After the last child, _index should rest on this element's own closing tag,
				// which the caller matches because bScanEndTag is true.
				s._tagDepth--;
				s.Save();
			}
			else
			{
				// On a self-closed element no child is read, not even SHORT-NAME, so its
				// required-tag check is skipped and every child field stays null.
				s.Save();
			}
			// The returned object holds only what was found. Attributes or children not present in
			// the text stay null.
			return ao;
		}
	}
}
