/*
 * Maps a REST-INTEGER-PROPERTY-DEF XML element to and from an object that holds short-name
 * fragments, lower and upper limits, a resolution and a unit, along with identity fields and
 * attributes the class uses but does not declare here. ToXml and WriteXmlElement write the start
 * tag with optional xsi:type, S, T and UUID attributes, then each non-null child in one fixed
 * order, then the end tag. FromXml wraps a string in a scanner and hands it to ScanXml. ScanXml
 * reads the attributes in any order, then tries each child in that same fixed order, passing each
 * child's body to that child type's own ScanXml. ScanXml expects the scanner to sit inside the
 * start tag, just after the element name, so a parent scanner can call it directly on a shared
 * scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_INTEGER_PROPERTY_DEF;
using System;
using ValreRex.Xml.Helper; 
namespace ValreRex.ASLL
{
#pragma warning disable
	public partial class REST_INTEGER_PROPERTY_DEF : ARIdentifiable
	{
		/// <summary>
		/// Each child field stays null when its element is absent. WriteXmlElement skips null
		/// fields, and ScanXml only assigns a field when the matching element is found, so a
		/// missing element round-trips as null.
		/// </summary>
		protected REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// The lower and upper limits share the LIMIT_VALUE type but are told apart only by their
		/// element names, LOWER-LIMIT and UPPER-LIMIT.
		/// </summary>
		protected LIMIT_VALUE m_LOWER_LIMIT;
		protected FLOAT m_RESOLUTION;
		protected STRING m_UNIT;
		protected LIMIT_VALUE m_UPPER_LIMIT;

		public REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public LIMIT_VALUE LOWER_LIMIT
		{
			get { return m_LOWER_LIMIT; }
			set { m_LOWER_LIMIT = value; }
		}

		public FLOAT RESOLUTION
		{
			get { return m_RESOLUTION; }
			set { m_RESOLUTION = value; }
		}

		public STRING UNIT
		{
			get { return m_UNIT; }
			set { m_UNIT = value; }
		}

		public LIMIT_VALUE UPPER_LIMIT
		{
			get { return m_UPPER_LIMIT; }
			set { m_UPPER_LIMIT = value; }
		}

        /// <summary>
        /// Writes the element through WriteXmlElement and then a CRLF, so every top-level call ends
        /// on its own line. The runtime is initialised before anything is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.EnsureInitialized();
			WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// The capacity estimate covers only the start tag: fixed overhead plus the tag length,
		/// plus eight slots per character of S, T and UUID to allow for escaping. For example, a
		/// 10-character tag with no attributes reserves 5+10+5+5+8+25+12 = 70. Child elements
		/// reserve their own space when their ToXml runs.
		/// </summary>
		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int capacity = 5+sTag.Length+5+(m_S == null ? 0 : m_S.Length)*8+5+(m_T == null ? 0 : m_T.Length)*8+8+(m_UUID == null ? 0 : m_UUID.Length)*8+25+12; 

			// Speichermanagment 
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's type. A reader that knows only the declared type can then still
			// tell which concrete type was written.
			if (sType != "REST-INTEGER-PROPERTY-DEF")
			{
				sbXml.Append(" xsi:type=\"REST-INTEGER-PROPERTY-DEF\"");
			}
			// Attribute values go through AppendEscaped because they sit inside double quotes, and
			// a raw quote or markup character would break the tag.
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
			// The start tag is always closed with '>' and a line break, even when no child
			// follows. Unlike the scanner, the writer never produces a self-closing tag.
			sbXml.Append('>', '\r', '\n');
			// The children are written in the same order that ScanXml tries them. Changing the
			// order here without changing ScanXml would make written files fail to read back,
			// because the scanner does not look back for skipped elements.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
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
			// The fields declared in this class are written after the inherited-style identity
			// children (SHORT-NAME through ANNOTATIONS). Each one is passed its element name and
			// schema type name.
			if (m_LOWER_LIMIT != null)
			{
				m_LOWER_LIMIT.ToXml(sbXml, "LOWER-LIMIT", "LIMIT-VALUE");
			}
			if (m_RESOLUTION != null)
			{
				m_RESOLUTION.ToXml(sbXml, "RESOLUTION", "FLOAT");
			}
			if (m_UNIT != null)
			{
				m_UNIT.ToXml(sbXml, "UNIT", "STRING");
			}
			if (m_UPPER_LIMIT != null)
			{
				m_UPPER_LIMIT.ToXml(sbXml, "UPPER-LIMIT", "LIMIT-VALUE");
			}
			// Closes with the same tag name the caller supplied, which may differ from the type
			// name when xsi:type was written.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root is REST-INTEGER-PROPERTY-DEF. The end-tag flag
		/// from ScanXml is discarded, and the using block disposes the scanner even when parsing
		/// throws.
		/// </summary>
		public static REST_INTEGER_PROPERTY_DEF FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			using (XmlScanner s = new XmlScanner(sXml, "REST-INTEGER-PROPERTY-DEF", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Builds the object in two phases: an attribute loop, then a fixed sequence of child
		/// slots. The out flag tells the caller whether an end tag still has to be matched: true
		/// after '&gt;', or whatever ScanStartTagEnd returns otherwise. Only SHORT-NAME is
		/// required; every other child is optional. A child that appears out of order is not
		/// matched at its slot and is left unconsumed for the caller.
		/// </summary>
		unsafe internal static REST_INTEGER_PROPERTY_DEF ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			REST_INTEGER_PROPERTY_DEF o = new REST_INTEGER_PROPERTY_DEF();
			// These flags reject a repeated attribute. A second S, T or UUID throws
			// E_DuplicateAttribute instead of silently replacing the first value.
			bool __Found_S = false;
			bool __Found_T = false;
			bool __Found_UUID = false;
			while (true)
			{
				s.SkipWhitespace();
				// Five characters are made available because the longest attribute test reads five
				// characters.
				s.EnsureCapacity(5);
				s.CurrentAttribute = "S";
				// Reads two characters as one packed 32-bit value and compares them with a
				// constant. On a match, the two characters are consumed and ReadAttributeValue
				// reads the value.
				if (*(uint*)((char*)s.Buffer + s.Position) == 3997779U)
				{
					s.Position += 2;
					if (__Found_S)
					{
						throw new XmlScanException(Error.E_DuplicateAttribute, "S", s.Location);
					}
					o.m_S = s.ReadAttributeValue();
					__Found_S = true;
				}
				else 
				{
					s.CurrentAttribute = "T";
					if (*(uint*)((char*)s.Buffer + s.Position) == 3997780U)
					{
						s.Position += 2;
						if (__Found_T)
						{
							throw new XmlScanException(Error.E_DuplicateAttribute, "T", s.Location);
						}
						o.m_T = s.ReadAttributeValue();
						__Found_T = true;
					}
					else 
					{
						s.CurrentAttribute = "UUID";
						// The first-character test rejects most non-UUID input cheaply. The 64-bit
						// read covers four characters and the separate read covers the fifth,
						// which is why five characters are consumed on a match.
						if (((char*)s.Buffer)[s.Position] == 'U' && (*(long*)((char*)s.Buffer + s.Position) - 19140611954507861L | (((char*)s.Buffer)[s.Position + 4] - (long)'=')) == 0L)
						{
							s.Position += 5;
							if (__Found_UUID)
							{
								throw new XmlScanException(Error.E_DuplicateAttribute, "UUID", s.Location);
							}
							o.m_UUID = s.ReadAttributeValue();
							__Found_UUID = true;
						}
						else if (((char*)s.Buffer)[s.Position] == '>' || ((char*)s.Buffer)[s.Position] == '/' && ((char*)s.Buffer)[s.Position + 1] == '>')
						{
							break;
						}
						else
						{
							// Anything that matches no known attribute and is not the tag end is
							// skipped rather than rejected, so unknown attributes are tolerated.
							s.SkipUnknownAttribute();
						}
					}
				}
			}
			// CurrentAttribute is cleared so that later scanner state no longer refers to an
			// attribute.
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// '>' means content follows. Any other character leaves the decision to
			// ScanStartTagEnd, and when it returns false no children are read, so even the
			// required SHORT-NAME is not demanded.
			if (((char*)s.Buffer)[s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child slot raises Depth and records the child name being looked for in
				// ElementPath, then lowers Depth again afterwards. This keeps the scanner's path
				// pointing at the current slot.
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME";
				// Twelve characters are ensured: eleven for the packed comparison of the opening
				// name and one for IsTagNameEnd to inspect.
				s.EnsureCapacity(12);
				// IsTagNameEnd(11) checks that the name stops right after the eleven compared
				// characters. Without it, the opening of SHORT-NAME-FRAGMENTS would also pass as
				// SHORT-NAME.
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'S' && (*(long*)((char*)s.Buffer + s.Position + 1) - 23081287397408851L | *(long*)((char*)s.Buffer + s.Position + 5) - 18296208496590932L | (long)(*(uint*)((char*)s.Buffer + s.Position + 9) - 4522061U)) == 0L && s.IsTagNameEnd(11))
				{
					s.Position += 11;
					bool __Expect1 = true;
					// The child's ScanXml reads the body and reports through the flag whether a
					// closing tag still follows. A self-closing child sets it false, and the
					// closing-tag check is then skipped.
					o.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out __Expect1);
					if (__Expect1)
					{
						s.EnsureCapacity(13);
						// Checks the closing tag as packed characters starting at '</'. On a
						// match, 12 characters are consumed, the length of '</SHORT-NAME'.
						// Trailing whitespace before '>' is handled by SkipToTagEnd.
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 23081287397408851L | *(long*)((char*)s.Buffer + s.Position + 6) - 18296208496590932L | (long)(*(uint*)((char*)s.Buffer + s.Position + 10) - 4522061U)) != 0L)
						{
							s.ThrowUnexpectedEndTag("SHORT-NAME");
						}
						s.Position += 12;
						if (((char*)s.Buffer)[s.Position] == '>')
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
					// SHORT-NAME is the only slot that throws when absent. Every later slot simply
					// falls through when its element is not found.
					throw new XmlScanException(Error.E_unexpectedStartTag, "SHORT-NAME", s.Location);
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				// Same pattern as SHORT-NAME, with 21 characters compared and IsTagNameEnd(21)
				// guarding the end of the name.
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'S' && (*(long*)((char*)s.Buffer + s.Position + 1) - 23081287397408851L | *(long*)((char*)s.Buffer + s.Position + 5) - 18296208496590932L | *(long*)((char*)s.Buffer + s.Position + 9) - 19703441647796301L | *(long*)((char*)s.Buffer + s.Position + 13) - 21673878153658450L | *(long*)((char*)s.Buffer + s.Position + 17) - 23362783849349189L) == 0L && s.IsTagNameEnd(21))
				{
					s.Position += 21;
					bool __Expect4 = true;
					// The fragments are parsed by the class's own nested type, which writes them
					// back through a ToXml overload that takes no type argument.
					o.m_SHORT_NAME_FRAGMENTS = REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS.ScanXml(s, out __Expect4);
					if (__Expect4)
					{
						s.EnsureCapacity(23);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 23081287397408851L | *(long*)((char*)s.Buffer + s.Position + 6) - 18296208496590932L | *(long*)((char*)s.Buffer + s.Position + 10) - 19703441647796301L | *(long*)((char*)s.Buffer + s.Position + 14) - 21673878153658450L | *(long*)((char*)s.Buffer + s.Position + 18) - 23362783849349189L) != 0L)
						{
							s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "LONG-NAME";
				s.EnsureCapacity(11);
				// LONG-NAME is compared as nine packed characters plus a single trailing
				// character. The closing check below uses the same split, shifted two positions by
				// the '</' prefix.
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'L' && (*(long*)((char*)s.Buffer + s.Position + 1) - 19985058359083084L | *(long*)((char*)s.Buffer + s.Position + 5) - 21673852384706605L | (((char*)s.Buffer)[s.Position + 9] - (long)'E')) == 0L && s.IsTagNameEnd(10))
				{
					s.Position += 10;
					bool __Expect7 = true;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out __Expect7);
					if (__Expect7)
					{
						s.EnsureCapacity(12);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 19985058359083084L | *(long*)((char*)s.Buffer + s.Position + 6) - 21673852384706605L | (((char*)s.Buffer)[s.Position + 10] - (long)'E')) != 0L)
						{
							s.ThrowUnexpectedEndTag("LONG-NAME");
						}
						s.Position += 11;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "DESC";
				s.EnsureCapacity(6);
				// DESC needs only one 64-bit read because its opening '<' is checked separately
				// and the four-character name fits in the packed value.
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'D' && *(long*)((char*)s.Buffer + s.Position + 1) - 18859179926421572L == 0L && s.IsTagNameEnd(5))
				{
					s.Position += 5;
					bool __Expect10 = true;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out __Expect10);
					if (__Expect10)
					{
						s.EnsureCapacity(7);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 18859179926421572L) != 0L)
						{
							s.ThrowUnexpectedEndTag("DESC");
						}
						s.Position += 6;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "CATEGORY";
				s.EnsureCapacity(10);
				// CATEGORY follows the same slot pattern: an optional element, a packed name test,
				// and an end-name guard at nine characters.
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'C' && (*(long*)((char*)s.Buffer + s.Position + 1) - 19422134174548035L | *(long*)((char*)s.Buffer + s.Position + 5) - 25051625119744071L) == 0L && s.IsTagNameEnd(9))
				{
					s.Position += 9;
					bool __Expect13 = true;
					o.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out __Expect13);
					if (__Expect13)
					{
						s.EnsureCapacity(11);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 19422134174548035L | *(long*)((char*)s.Buffer + s.Position + 6) - 25051625119744071L) != 0L)
						{
							s.ThrowUnexpectedEndTag("CATEGORY");
						}
						s.Position += 10;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ADMIN-DATA";
				s.EnsureCapacity(12);
				// ADMIN-DATA uses a fully qualified type name when calling ScanXml, so the call
				// resolves to the type and not to the field-backed member of the same name.
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'A' && (*(long*)((char*)s.Buffer + s.Position + 1) - 20548004016816193L | *(long*)((char*)s.Buffer + s.Position + 5) - 18296165546917966L | (long)(*(uint*)((char*)s.Buffer + s.Position + 9) - 4259924U)) == 0L && s.IsTagNameEnd(11))
				{
					s.Position += 11;
					bool __Expect16 = true;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out __Expect16);
					if (__Expect16)
					{
						s.EnsureCapacity(13);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 20548004016816193L | *(long*)((char*)s.Buffer + s.Position + 6) - 18296165546917966L | (long)(*(uint*)((char*)s.Buffer + s.Position + 10) - 4259924U)) != 0L)
						{
							s.ThrowUnexpectedEndTag("ADMIN-DATA");
						}
						s.Position += 12;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "INTRODUCTION";
				s.EnsureCapacity(14);
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'I' && (*(long*)((char*)s.Buffer + s.Position + 1) - 23081308872638537L | *(long*)((char*)s.Buffer + s.Position + 5) - 18859188516290639L | *(long*)((char*)s.Buffer + s.Position + 9) - 21955387490631764L) == 0L && s.IsTagNameEnd(13))
				{
					s.Position += 13;
					bool __Expect19 = true;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out __Expect19);
					if (__Expect19)
					{
						s.EnsureCapacity(15);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 23081308872638537L | *(long*)((char*)s.Buffer + s.Position + 6) - 18859188516290639L | *(long*)((char*)s.Buffer + s.Position + 10) - 21955387490631764L) != 0L)
						{
							s.ThrowUnexpectedEndTag("INTRODUCTION");
						}
						s.Position += 14;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "ANNOTATIONS";
				s.EnsureCapacity(13);
				// ANNOTATIONS is also fully qualified. Its name needs a 64-bit, a 64-bit, a 32-bit
				// and a single-character comparison to cover all twelve characters.
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'A' && (*(long*)((char*)s.Buffer + s.Position + 1) - 22236858172702785L | *(long*)((char*)s.Buffer + s.Position + 5) - 20548034081390676L | (long)(*(uint*)((char*)s.Buffer + s.Position + 9) - 5111887U) | (((char*)s.Buffer)[s.Position + 11] - (long)'S')) == 0L && s.IsTagNameEnd(12))
				{
					s.Position += 12;
					bool __Expect22 = true;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out __Expect22);
					if (__Expect22)
					{
						s.EnsureCapacity(14);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 22236858172702785L | *(long*)((char*)s.Buffer + s.Position + 6) - 20548034081390676L | (long)(*(uint*)((char*)s.Buffer + s.Position + 10) - 5111887U) | (((char*)s.Buffer)[s.Position + 12] - (long)'S')) != 0L)
						{
							s.ThrowUnexpectedEndTag("ANNOTATIONS");
						}
						s.Position += 13;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "LOWER-LIMIT";
				s.EnsureCapacity(13);
				// LOWER-LIMIT and UPPER-LIMIT share their trailing packed constants because only
				// their first word differs. Only the first 64-bit constant tells them apart.
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'L' && (*(long*)((char*)s.Buffer + s.Position + 1) - 19422147060367436L | *(long*)((char*)s.Buffer + s.Position + 5) - 20547999720341586L | (long)(*(uint*)((char*)s.Buffer + s.Position + 9) - 4784205U) | (((char*)s.Buffer)[s.Position + 11] - (long)'T')) == 0L && s.IsTagNameEnd(12))
				{
					s.Position += 12;
					bool __Expect25 = true;
					o.m_LOWER_LIMIT = LIMIT_VALUE.ScanXml(s, out __Expect25);
					if (__Expect25)
					{
						s.EnsureCapacity(14);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 19422147060367436L | *(long*)((char*)s.Buffer + s.Position + 6) - 20547999720341586L | (long)(*(uint*)((char*)s.Buffer + s.Position + 10) - 4784205U) | (((char*)s.Buffer)[s.Position + 12] - (long)'T')) != 0L)
						{
							s.ThrowUnexpectedEndTag("LOWER-LIMIT");
						}
						s.Position += 13;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "RESOLUTION";
				s.EnsureCapacity(12);
				// RESOLUTION is read as a FLOAT. Its value format is left entirely to
				// FLOAT.ScanXml.
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'R' && (*(long*)((char*)s.Buffer + s.Position + 1) - 22236879646949458L | *(long*)((char*)s.Buffer + s.Position + 5) - 20548034082701388L | (long)(*(uint*)((char*)s.Buffer + s.Position + 9) - 5111887U)) == 0L && s.IsTagNameEnd(11))
				{
					s.Position += 11;
					bool __Expect28 = true;
					o.m_RESOLUTION = FLOAT.ScanXml(s, out __Expect28);
					if (__Expect28)
					{
						s.EnsureCapacity(13);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 22236879646949458L | *(long*)((char*)s.Buffer + s.Position + 6) - 20548034082701388L | (long)(*(uint*)((char*)s.Buffer + s.Position + 10) - 5111887U)) != 0L)
						{
							s.ThrowUnexpectedEndTag("RESOLUTION");
						}
						s.Position += 12;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "UNIT";
				s.EnsureCapacity(6);
				// UNIT is a single 64-bit comparison like DESC, followed by the end-name guard at
				// five characters.
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'U' && *(long*)((char*)s.Buffer + s.Position + 1) - 23644211581419605L == 0L && s.IsTagNameEnd(5))
				{
					s.Position += 5;
					bool __Expect31 = true;
					o.m_UNIT = STRING.ScanXml(s, out __Expect31);
					if (__Expect31)
					{
						s.EnsureCapacity(7);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 23644211581419605L) != 0L)
						{
							s.ThrowUnexpectedEndTag("UNIT");
						}
						s.Position += 6;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "UPPER-LIMIT";
				s.EnsureCapacity(13);
				if (((char*)s.Buffer)[s.Position] == '<' && ((char*)s.Buffer)[s.Position + 1] == 'U' && (*(long*)((char*)s.Buffer + s.Position + 1) - 19422116995661909L | *(long*)((char*)s.Buffer + s.Position + 5) - 20547999720341586L | (long)(*(uint*)((char*)s.Buffer + s.Position + 9) - 4784205U) | (((char*)s.Buffer)[s.Position + 11] - (long)'T')) == 0L && s.IsTagNameEnd(12))
				{
					s.Position += 12;
					bool __Expect34 = true;
					// UPPER-LIMIT is the last slot. Anything after it, including an out-of-order
					// child, stays at Position for the caller to deal with.
					o.m_UPPER_LIMIT = LIMIT_VALUE.ScanXml(s, out __Expect34);
					if (__Expect34)
					{
						s.EnsureCapacity(14);
						if (((long)(*(uint*)((char*)s.Buffer + s.Position) - 3080252U) | *(long*)((char*)s.Buffer + s.Position + 2) - 19422116995661909L | *(long*)((char*)s.Buffer + s.Position + 6) - 20547999720341586L | (long)(*(uint*)((char*)s.Buffer + s.Position + 10) - 4784205U) | (((char*)s.Buffer)[s.Position + 12] - (long)'T')) != 0L)
						{
							s.ThrowUnexpectedEndTag("UPPER-LIMIT");
						}
						s.Position += 13;
						if (((char*)s.Buffer)[s.Position] == '>')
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
				// Whitespace is skipped after the last slot, so the caller finds Position at the
				// next markup. That is normally this element's own end tag, which the caller must
				// match because the flag is true.
				s.SkipWhitespace();
			}
			else
			{
				// When there is no content, only whitespace is skipped and the flag stays false,
				// so the caller does not look for an end tag.
				s.SkipWhitespace();
			}

			return o;
		}
	}
}
#pragma warning restore
