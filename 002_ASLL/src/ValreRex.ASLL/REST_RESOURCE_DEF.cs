/*
 * Reads and writes a REST-RESOURCE-DEF XML element. ToXml and ToXmlInternal write the S, T and
 * UUID attributes, then the child elements in a fixed order. FromXml hands a string to a scanner,
 * and Static rebuilds an instance by walking the same order. Any part left null is skipped on
 * output, and Static leaves a field null when its optional element is absent, so written and read
 * shapes match. Static reads the scanner's UTF-16 buffer through raw pointers at curPos and shares
 * the scanner's tagStack and elementStackPos with the child Static methods it calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_RESOURCE_DEF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REST_RESOURCE_DEF: ARIdentifiable
	{
	
		/// <summary>
		/// These five child parts can each be null: Static leaves a field null when its element is
		/// not in the input, and ToXmlInternal writes a part only when its field is non-null.
		/// </summary>
		protected REST_RESOURCE_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected REST_RESOURCE_DEFELEMENTS m_ELEMENTS;

		protected REST_RESOURCE_DEFENDPOINTS m_ENDPOINTS;

		protected REST_RESOURCE_DEFRESOURCES m_RESOURCES;

		protected REST_RESOURCE_DEFSYSTEM_TRIGGERED_EVENTS m_SYSTEM_TRIGGERED_EVENTS;

		/// <summary>
		/// This and the other four properties are plain accessors with no checks; setting one to
		/// null drops that element from the next ToXml output.
		/// </summary>
		public REST_RESOURCE_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS=value;
			}
		}

		public REST_RESOURCE_DEFELEMENTS ELEMENTS
		{
			get
			{
				return m_ELEMENTS;
			}
			set
			{
				m_ELEMENTS=value;
			}
		}

		public REST_RESOURCE_DEFENDPOINTS ENDPOINTS
		{
			get
			{
				return m_ENDPOINTS;
			}
			set
			{
				m_ENDPOINTS=value;
			}
		}

		public REST_RESOURCE_DEFRESOURCES RESOURCES
		{
			get
			{
				return m_RESOURCES;
			}
			set
			{
				m_RESOURCES=value;
			}
		}

		public REST_RESOURCE_DEFSYSTEM_TRIGGERED_EVENTS SYSTEM_TRIGGERED_EVENTS
		{
			get
			{
				return m_SYSTEM_TRIGGERED_EVENTS;
			}
			set
			{
				m_SYSTEM_TRIGGERED_EVENTS=value;
			}
		}

		/// <summary>
		/// Writes the element through ToXmlInternal and then adds a carriage return and line feed
		/// after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, the attributes and every non-null child, then the end tag, with no
		/// trailing line break; ToXml is the variant that adds one.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size and passes it to Check: fixed amounts per piece, plus
			// eight units per character of each non-null attribute. For example, with sTag
			// "REST-RESOURCE-DEF" (17), S and T null and a 36-character UUID:
			// 5+17+5+0+5+0+8+288+17+12 = 357.
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 17 + 12;
			sbXml.Check((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// A plain string comparison: when the caller's expected type name is anything other
			// than "REST-RESOURCE-DEF", an xsi:type attribute names the real type.
			if (sType != "REST-RESOURCE-DEF")
			{
				sbXml.Append(" xsi:type=\"REST-RESOURCE-DEF\"");
			}
			// Each attribute is written only when non-null, so an empty string still produces an
			// attribute with an empty value, while null produces none.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeValue(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeValue(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendAttributeValue(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is closed and followed by a line break before any child is written.
			sbXml.Append('>', '\r', '\n');
			// Static looks for each child only once and in exactly this sequence, so this write
			// order and the read order in Static must be changed together.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// Collection-style parts take only a tag name, while single-value parts also
				// receive the type name they are written as.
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
			if (m_ELEMENTS != null)
			{
				m_ELEMENTS.ToXml(sbXml, "ELEMENTS");
			}
			if (m_ENDPOINTS != null)
			{
				m_ENDPOINTS.ToXml(sbXml, "ENDPOINTS");
			}
			if (m_RESOURCES != null)
			{
				m_RESOURCES.ToXml(sbXml, "RESOURCES");
			}
			if (m_SYSTEM_TRIGGERED_EVENTS != null)
			{
				m_SYSTEM_TRIGGERED_EVENTS.ToXml(sbXml, "SYSTEM-TRIGGERED-EVENTS");
			}
			// Closes the element with the same tag name the caller passed in, not a fixed name.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete string whose root element must be REST-RESOURCE-DEF.
		/// </summary>
		public static REST_RESOURCE_DEF FromXml(string sXml)
		{
			// The using block disposes the scanner even when parsing throws; the bScanEndTag
			// result is not needed at the top level and is dropped.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "REST-RESOURCE-DEF", false))
			{
				bool bScanEndTag;
				return Static(xmlScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name, inside the attribute area. It
		/// returns a new instance and reports through bScanEndTag whether content and a closing tag
		/// follow, so the caller can check that closing tag the way this method checks its own
		/// children's.
		/// </summary>
		internal unsafe static REST_RESOURCE_DEF Static(XmlScanner s, out bool bScanEndTag)
		{
			REST_RESOURCE_DEF rEST_RESOURCE_DEF = new REST_RESOURCE_DEF();
			// One flag per attribute (S, T, UUID in that order) rejects a second occurrence of the
			// same attribute.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			while (true)
			{
				// Attributes may come in any order. Each pass skips whitespace and calls
				// Check(5u), because the widest test below, the UUID one, reads five UTF-16 units
				// from curPos.
				s.ScanWhiteSpace();
				s.Check(5u);
				// scanAttribute is set to the candidate name before each test and cleared once the
				// attribute list ends.
				s.scanAttribute = "S";
				// Two UTF-16 units are compared at once as a single 32-bit read. On a match, the
				// position advances past both units and the value is scanned.
				if (*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) == 3997779)
				{
					s.curPos += 2u;
					// A repeated attribute throws XmlScanException with DuplicateAttribute and the
					// attribute name.
					if (flag)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.xmlSource);
					}
					rEST_RESOURCE_DEF.m_S = s.ScanAttributeValue();
					flag = true;
					continue;
				}
				s.scanAttribute = "T";
				if (*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) == 3997780)
				{
					s.curPos += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.xmlSource);
					}
					rEST_RESOURCE_DEF.m_T = s.ScanAttributeValue();
					flag2 = true;
					continue;
				}
				s.scanAttribute = "UUID";
				// The first unit is tested alone. Then a 64-bit read covering four units and a
				// 16-bit read at offset four are subtracted from constants and ORed together. The
				// result is zero only when all five units match, and those five units are then
				// skipped.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 85 && ((*(long*)((long)s.xmlBufferAddress + s.curPos * 2L) - 19140611954507861L) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) - 61)) == 0L)
				{
					s.curPos += 5u;
					if (flag3)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.xmlSource);
					}
					rEST_RESOURCE_DEF.m_UUID = s.ScanAttributeValue();
					flag3 = true;
					continue;
				}
				// The loop ends only on the one-unit terminator or the two-unit terminator. Any
				// other text at this point goes to ErrorUnexpectedAttribute.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62 || (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 47 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) == 62))
				{
					break;
				}
				s.ErrorUnexpectedAttribute();
			}
			s.scanAttribute = null;
			// bScanEndTag starts true. The one-unit terminator is consumed directly and keeps it
			// true; otherwise ScanEndElement decides it.
			bScanEndTag = true;
			if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
			{
				s.curPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndElement();
			}
			// Children are scanned only when the element has content. The else branch only skips
			// whitespace.
			if (bScanEndTag)
			{
				s.ScanWhiteSpace();
				// Each child test pushes its tag name onto tagStack and pops it afterwards, so
				// nested Static calls and error messages see the current element path.
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "SHORT-NAME";
				// The start-tag test reads eleven units: the first unit, then "SHORT-NAME"'s ten
				// characters covered by unit 4 and two 64-bit reads plus one 32-bit read. That is
				// why Check asks for 12 and a match advances 11.
				s.Check(12u);
				// SHORT-NAME is the one required child. If it is not matched, the else branch
				// throws ExpectedElementStart.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 82 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 23081287397408851L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 18296208496590932L) | (long)(*(uint*)((long)s.xmlBufferAddress + (s.curPos + 9) * 2L) - 4522061u)) == 0L && s.IsAvailable(11u))
				{
					s.curPos += 11u;
					bool b;
					// The child's Static reports through b whether a closing tag must follow. When
					// b is false, the element had no content and nothing more is checked.
					rEST_RESOURCE_DEF.m_SHORT_NAME = IDENTIFIER.Static(s, out b);
					if (b)
					{
						s.Check(13u);
						// The closing-tag test starts with a 32-bit read of two leading units,
						// then the same name constants. A mismatch goes to ErrorInvalidElementEnd,
						// and a match advances 12, which is 2 plus the ten name characters.
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 23081287397408851L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 18296208496590932L) | (long)(*(uint*)((long)s.xmlBufferAddress + (s.curPos + 10) * 2L) - 4522061u)) != 0L)
						{
							s.ErrorInvalidElementEnd("SHORT-NAME");
						}
						s.curPos += 12u;
						// A terminator right after the name is consumed here. Anything else, such
						// as trailing text inside the closing tag, is handled by
						// ScanEndElementWithNoWhiteSpace.
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				else
				{
					throw new XmlScanException(Error.ExpectedElementStart, "SHORT-NAME", s.xmlSource);
				}
				// Pops the tag and skips whitespace between siblings, so each optional test starts
				// at the next non-blank position.
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "SHORT-NAME-FRAGMENTS";
				s.Check(22u);
				// The optional children have no else branch. When the test fails, curPos is
				// unchanged, the field stays null, and the next test examines the same position.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 82 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 23081287397408851L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 18296208496590932L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 9) * 2L) - 19703441647796301L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 13) * 2L) - 21673878153658450L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 17) * 2L) - 23362783849349189L)) == 0L && s.IsAvailable(21u))
				{
					s.curPos += 21u;
					bool b2;
					rEST_RESOURCE_DEF.m_SHORT_NAME_FRAGMENTS = REST_RESOURCE_DEFSHORT_NAME_FRAGMENTS.Static(s, out b2);
					if (b2)
					{
						s.Check(23u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 23081287397408851L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 18296208496590932L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 10) * 2L) - 19703441647796301L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 14) * 2L) - 21673878153658450L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 18) * 2L) - 23362783849349189L)) != 0L)
						{
							s.ErrorInvalidElementEnd("SHORT-NAME-FRAGMENTS");
						}
						s.curPos += 22u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "LONG-NAME";
				s.Check(11u);
				// LONG-NAME has nine characters, so the start test spans ten units and advances
				// 10, and the end test advances 11.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 71 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 19985058359083084L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 21673852384706605L) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 9) * 2L) - 69)) == 0L && s.IsAvailable(10u))
				{
					s.curPos += 10u;
					bool b3;
					rEST_RESOURCE_DEF.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Static(s, out b3);
					if (b3)
					{
						s.Check(12u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 19985058359083084L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 21673852384706605L) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 10) * 2L) - 69)) != 0L)
						{
							s.ErrorInvalidElementEnd("LONG-NAME");
						}
						s.curPos += 11u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "DESC";
				s.Check(6u);
				// DESC is short enough for one 64-bit comparison plus the unit checks. The start
				// advances 5 and the end advances 6.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 67 && (*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 18859179926421572L) == 0L && s.IsAvailable(5u))
				{
					s.curPos += 5u;
					bool b4;
					rEST_RESOURCE_DEF.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Static(s, out b4);
					if (b4)
					{
						s.Check(7u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 18859179926421572L)) != 0L)
						{
							s.ErrorInvalidElementEnd("DESC");
						}
						s.curPos += 6u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "CATEGORY";
				s.Check(10u);
				// CATEGORY has eight characters, so the start advances 9 and the end advances 10,
				// each after a Check one unit larger.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 69 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 19422134174548035L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 25051625119744071L)) == 0L && s.IsAvailable(9u))
				{
					s.curPos += 9u;
					bool b5;
					rEST_RESOURCE_DEF.m_CATEGORY = CATEGORY_STRING.Static(s, out b5);
					if (b5)
					{
						s.Check(11u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 19422134174548035L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 25051625119744071L)) != 0L)
						{
							s.ErrorInvalidElementEnd("CATEGORY");
						}
						s.curPos += 10u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "ADMIN-DATA";
				s.Check(12u);
				// ADMIN-DATA follows the same scheme: ten characters, so the start advances 11 and
				// the end advances 12.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 73 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 20548004016816193L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 18296165546917966L) | (long)(*(uint*)((long)s.xmlBufferAddress + (s.curPos + 9) * 2L) - 4259924u)) == 0L && s.IsAvailable(11u))
				{
					s.curPos += 11u;
					bool b6;
					rEST_RESOURCE_DEF.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Static(s, out b6);
					if (b6)
					{
						s.Check(13u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 20548004016816193L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 18296165546917966L) | (long)(*(uint*)((long)s.xmlBufferAddress + (s.curPos + 10) * 2L) - 4259924u)) != 0L)
						{
							s.ErrorInvalidElementEnd("ADMIN-DATA");
						}
						s.curPos += 12u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "INTRODUCTION";
				s.Check(14u);
				// INTRODUCTION is read into a documentation block. Twelve characters give start
				// and end advances of 13 and 14.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 82 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 23081308872638537L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 18859188516290639L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 9) * 2L) - 21955387490631764L)) == 0L && s.IsAvailable(13u))
				{
					s.curPos += 13u;
					bool b7;
					rEST_RESOURCE_DEF.m_INTRODUCTION = DOCUMENTATION_BLOCK.Static(s, out b7);
					if (b7)
					{
						s.Check(15u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 23081308872638537L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 18859188516290639L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 10) * 2L) - 21955387490631764L)) != 0L)
						{
							s.ErrorInvalidElementEnd("INTRODUCTION");
						}
						s.curPos += 14u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "ANNOTATIONS";
				s.Check(13u);
				// ANNOTATIONS is eleven characters: two 64-bit reads, one 32-bit read and one
				// 16-bit read after the first unit. The advances are 12 and 13.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 79 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 22236858172702785L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 20548034081390676L) | (long)(*(uint*)((long)s.xmlBufferAddress + (s.curPos + 9) * 2L) - 5111887u) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 11) * 2L) - 83)) == 0L && s.IsAvailable(12u))
				{
					s.curPos += 12u;
					bool b8;
					rEST_RESOURCE_DEF.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Static(s, out b8);
					if (b8)
					{
						s.Check(14u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 22236858172702785L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 20548034081390676L) | (long)(*(uint*)((long)s.xmlBufferAddress + (s.curPos + 10) * 2L) - 5111887u) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 12) * 2L) - 83)) != 0L)
						{
							s.ErrorInvalidElementEnd("ANNOTATIONS");
						}
						s.curPos += 13u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "ELEMENTS";
				s.Check(10u);
				// ELEMENTS is the first of the four resource-specific children, which are matched
				// in the order ELEMENTS, ENDPOINTS, RESOURCES, SYSTEM-TRIGGERED-EVENTS.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 77 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 21673869564444741L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 23362783849349189L)) == 0L && s.IsAvailable(9u))
				{
					s.curPos += 9u;
					bool b9;
					rEST_RESOURCE_DEF.m_ELEMENTS = REST_RESOURCE_DEFELEMENTS.Static(s, out b9);
					if (b9)
					{
						s.Check(11u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 21673869564444741L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 23362783849349189L)) != 0L)
						{
							s.ErrorInvalidElementEnd("ELEMENTS");
						}
						s.curPos += 10u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "ENDPOINTS";
				s.Check(11u);
				// ENDPOINTS and RESOURCES are both nine characters, so each uses Check(11u) and
				// advances 10 for the start tag, then Check(12u) and advances 11 for the end tag.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 80 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 22518290199740485L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 23644233055928399L) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 9) * 2L) - 83)) == 0L && s.IsAvailable(10u))
				{
					s.curPos += 10u;
					bool b10;
					rEST_RESOURCE_DEF.m_ENDPOINTS = REST_RESOURCE_DEFENDPOINTS.Static(s, out b10);
					if (b10)
					{
						s.Check(12u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 22518290199740485L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 23644233055928399L) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 10) * 2L) - 83)) != 0L)
						{
							s.ErrorInvalidElementEnd("ENDPOINTS");
						}
						s.curPos += 11u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "RESOURCES";
				s.Check(11u);
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 79 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 22236879646949458L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 19422061161218133L) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 9) * 2L) - 83)) == 0L && s.IsAvailable(10u))
				{
					s.curPos += 10u;
					bool b11;
					rEST_RESOURCE_DEF.m_RESOURCES = REST_RESOURCE_DEFRESOURCES.Static(s, out b11);
					if (b11)
					{
						s.Check(12u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 22236879646949458L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 19422061161218133L) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 10) * 2L) - 83)) != 0L)
						{
							s.ErrorInvalidElementEnd("RESOURCES");
						}
						s.curPos += 11u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				s.elementStackPos--;
				s.ScanWhiteSpace();
				s.elementStackPos++;
				s.tagStack[s.elementStackPos] = "SYSTEM-TRIGGERED-EVENTS";
				s.Check(25u);
				// SYSTEM-TRIGGERED-EVENTS is the longest name at 23 characters. The start test
				// needs Check(25u) and advances 24, and the end test needs Check(26u) and advances
				// 25.
				if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 60 && *(ushort*)((long)s.xmlBufferAddress + (s.curPos + 4) * 2L) == 84 && ((*(long*)((long)s.xmlBufferAddress + (s.curPos + 1) * 2L) - 23644254531813459L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 5) * 2L) - 23644091322269765L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 9) * 2L) - 19985028293918802L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 13) * 2L) - 19140594774442053L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 17) * 2L) - 19422142764744749L) | (long)(*(uint*)((long)s.xmlBufferAddress + (s.curPos + 21) * 2L) - 5505102u) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 23) * 2L) - 83)) == 0L && s.IsAvailable(24u))
				{
					s.curPos += 24u;
					bool b12;
					rEST_RESOURCE_DEF.m_SYSTEM_TRIGGERED_EVENTS = REST_RESOURCE_DEFSYSTEM_TRIGGERED_EVENTS.Static(s, out b12);
					if (b12)
					{
						s.Check(26u);
						if (((long)(*(uint*)((long)s.xmlBufferAddress + s.curPos * 2L) - 3080252u) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 2) * 2L) - 23644254531813459L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 6) * 2L) - 23644091322269765L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 10) * 2L) - 19985028293918802L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 14) * 2L) - 19140594774442053L) | (*(long*)((long)s.xmlBufferAddress + (s.curPos + 18) * 2L) - 19422142764744749L) | (long)(*(uint*)((long)s.xmlBufferAddress + (s.curPos + 22) * 2L) - 5505102u) | (long)(uint)(*(ushort*)((long)s.xmlBufferAddress + (s.curPos + 24) * 2L) - 83)) != 0L)
						{
							s.ErrorInvalidElementEnd("SYSTEM-TRIGGERED-EVENTS");
						}
						s.curPos += 25u;
						if (*(ushort*)((long)s.xmlBufferAddress + s.curPos * 2L) == 62)
						{
							s.curPos++;
						}
						else
						{
							s.ScanEndElementWithNoWhiteSpace();
						}
					}
				}
				// After the last child is popped and trailing whitespace skipped, the scanner sits
				// at this element's own closing tag, which is left for the caller to verify.
				s.elementStackPos--;
				s.ScanWhiteSpace();
			}
			else
			{
				// For an element with no content, only the whitespace after it is skipped, and
				// every child field stays null.
				s.ScanWhiteSpace();
			}
			// The instance may hold only the attributes and SHORT-NAME; every other part may still
			// be null.
			return rEST_RESOURCE_DEF;
		}
	}
}
