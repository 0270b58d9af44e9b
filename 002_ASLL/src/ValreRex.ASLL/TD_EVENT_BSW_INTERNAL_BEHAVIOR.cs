/*
 * Converts a TD-EVENT-BSW-INTERNAL-BEHAVIOR element between this object and XML text. ToXml writes
 * the opening tag with its optional S, T and UUID attributes, then each non-null child in a fixed
 * sequence through that child's own ToXml. FromXml wraps a string in a scanner and passes it to
 * FromScanner. FromScanner reads the attributes, then tries each child in that same sequence and
 * hands each one to the child type's FromScanner. The scanner's cursor, depth and tag-name slots
 * are shared with those child parsers, so each step must leave the cursor just past what it
 * consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_INTERNAL_BEHAVIOR;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TD_EVENT_BSW_INTERNAL_BEHAVIOR : ARIdentifiable
	{
	    
		/// <summary>
		/// Child values serialized below. A null field is skipped by ToXmlCore, and it stays null
		/// when FromScanner finds no matching element.
		/// </summary>
		protected 			TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected 			VARIATION_POINT m_VARIATION_POINT;

		protected 			TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;

		protected 			TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF m_BSW_MODULE_ENTITY_REF;

		protected 			TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM m_TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE;	

		/// <summary>
		/// These properties are plain field accessors with no checks. Assigning null removes that
		/// child from the next ToXml output.
		/// </summary>
		public TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
		{
			get
			{
			    return m_OCCURRENCE_EXPRESSION;
			}
			set
			{
			    m_OCCURRENCE_EXPRESSION = value;
			}
		}

		public TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF BSW_MODULE_ENTITY_REF
		{
			get
			{
			    return m_BSW_MODULE_ENTITY_REF;
			}
			set
			{
			    m_BSW_MODULE_ENTITY_REF = value;
			}
		}

		public TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE
		{
			get
			{
			    return m_TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE;
			}
			set
			{
			    m_TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE = value;
			}
		}

		/// <summary>
		/// Writes the whole element through ToXmlCore and then a CR LF pair, so the element's end
		/// tag is followed by a line break.
		/// </summary>
		public override void ToXml(
			ValreRex.Xml.Helper.XmlStreamWriter	sbXml
		,	string								sTag
		,	string								sType
		)
		{
			CodeMarker.Now();
			ToXmlCore(
				sbXml
			,	sTag
			,	sType
			);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the element itself, from opening tag to end tag, and leaves the trailing line
		/// break to ToXml.
		/// </summary>
		internal 			void ToXmlCore(
			ValreRex.Xml.Helper.XmlStreamWriter	sbXml
		,	string								sTag
		,	string								sType
		)
		{
			// Estimates the size of the tag and the three attributes at 8 per attribute character.
			// For example, a 30-character sTag with S of length 4 and T and UUID null gives
			// 5+30+5+32+5+0+8+0+30+12 = 127. Children are not counted.
			int capacity = 5 + sTag.Length + 5
				+ (m_S == null ? 0 : m_S.Length * 8)
						+ 5 + (m_T == null ? 0 : m_T.Length * 8)
						+ 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)
						+ 30 + 12
			;
			sbXml.SetCapacity((uint) capacity);
			sbXml.Append('<');
			sbXml.Append(sTag)
			;
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "TD-EVENT-BSW-INTERNAL-BEHAVIOR")
			{
				sbXml.Append(" xsi:type=\"TD-EVENT-BSW-INTERNAL-BEHAVIOR\"");
			}
			// Attributes are tested for null, not emptiness, so an empty string still writes the
			// attribute with an empty value. EscapeSend writes the value escaped for use inside
			// the quotes.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.EscapeSend(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.EscapeSend(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.EscapeSend(m_UUID);
				sbXml.Append('"');
			}
			// The opening tag and a CR LF are written even when every child is null, so the
			// element always gets a separate end tag.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the sequence FromScanner reads them. SHORT-NAME is the only
			// child FromScanner requires, so leaving m_SHORT_NAME null produces output this
			// class's reader rejects.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(
					sbXml
				,	"SHORT-NAME"
				,	"IDENTIFIER"
				);
			}
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS use the two-argument ToXml overload, which
			// takes no type name.
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(
					sbXml
				,	"SHORT-NAME-FRAGMENTS"
				);
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(
					sbXml
				,	"LONG-NAME"
				,	"MULTILANGUAGE-LONG-NAME"
				);
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(
					sbXml
				,	"DESC"
				,	"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"
				);
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(
					sbXml
				,	"CATEGORY"
				,	"CATEGORY-STRING"
				);
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(
					sbXml
				,	"ADMIN-DATA"
				,	"ADMIN-DATA"
				);
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(
					sbXml
				,	"INTRODUCTION"
				,	"DOCUMENTATION-BLOCK"
				);
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(
					sbXml
				,	"ANNOTATIONS"
				);
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(
					sbXml
				,	"VARIATION-POINT"
				,	"VARIATION-POINT"
				);
			}
			if (m_OCCURRENCE_EXPRESSION != null)
			{
				m_OCCURRENCE_EXPRESSION.ToXml(
					sbXml
				,	"OCCURRENCE-EXPRESSION"
				,	"TD-EVENT-OCCURRENCE-EXPRESSION"
				);
			}
			if (m_BSW_MODULE_ENTITY_REF != null)
			{
				m_BSW_MODULE_ENTITY_REF.ToXml(
					sbXml
				,	"BSW-MODULE-ENTITY-REF"
				,	"TD-EVENT-BSW-INTERNAL-BEHAVIORBSW-MODULE-ENTITY-REF"
				);
			}
			if (m_TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE != null)
			{
				m_TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE.ToXml(
					sbXml
				,	"TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE"
				,	"TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE-ENUM"
				);
			}
			// The end tag reuses sTag, so it matches whatever name the caller chose for the
			// opening tag.
			sbXml.SendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string whose root is expected to be this element. The using block
		/// disposes the scanner even if parsing throws.
		/// </summary>
		public static TD_EVENT_BSW_INTERNAL_BEHAVIOR FromXml(string sXml)
		{
			CodeMarker.Now();
			using (XmlScanner scn = new XmlScanner(sXml, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not needed at top level and is discarded.
				return FromScanner(scn, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the attributes and children that follow the element name. On return, bScanEndTag
		/// tells the caller whether the element had a body, which also means an end tag remains to
		/// be matched.
		/// </summary>
		internal unsafe static TD_EVENT_BSW_INTERNAL_BEHAVIOR FromScanner(XmlScanner s, out bool bScanEndTag)
		{
			TD_EVENT_BSW_INTERNAL_BEHAVIOR i = new TD_EVENT_BSW_INTERNAL_BEHAVIOR();
			// Each flag records that an attribute was already read, so a repeat throws
			// DuplicateAttribute instead of silently overwriting the value.
			bool bHaveS = false;
			bool bHaveT = false;
			bool bHaveUUID = false;
			while (true)
			{
				s.SkipSpace();
				// Requests lookahead before the raw pointer reads below. Each comparison reads
				// several characters at once, so enough input must be buffered past iPos.
				s.Need(5);
				s.tag = "S";
				// Each attribute test reinterprets the characters at the cursor as one integer and
				// compares it with a fixed constant. s.tag names the attribute being tried.
				if (*(uint*)(s.pCur + s.iPos) == 3997779)
				{
					// Advances past the matched name text. GetAttrValue then reads the quoted
					// value that follows.
					s.iPos += 2;
					if (bHaveS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					i.m_S = s.GetAttrValue();
					bHaveS = true;
				}
				else
				{
					s.tag = "T";
					if (*(uint*)(s.pCur + s.iPos) == 3997780)
					{
						s.iPos += 2;
						if (bHaveT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
						}
						i.m_T = s.GetAttrValue();
						bHaveT = true;
					}
					else
					{
						s.tag = "UUID";
						// For UUID, a single-unit test is followed by a wider check that ORs the
						// differences of two reads. The wider check is zero only when both reads
						// match.
						if (*(ushort*)(s.pCur + s.iPos) == 85 && ((*(long*)(s.pCur + s.iPos) - 19140611954507861) | (*(ushort*)(s.pCur + s.iPos + 4) - 61)) == 0L)
						{
							s.iPos += 5;
							if (bHaveUUID)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
							}
							i.m_UUID = s.GetAttrValue();
							bHaveUUID = true;
						}
						else
						{
							// The loop ends only on one of two terminating patterns. Any other
							// text is treated as an unknown attribute and skipped by SkipAttr, so
							// unrecognized attributes are tolerated.
							if (*(ushort*)(s.pCur + s.iPos) == 62 || (*(ushort*)(s.pCur + s.iPos) == 47 && *(ushort*)(s.pCur + s.iPos + 1) == 62))
							{
								break;
							}
							s.SkipAttr();
						}
					}
				}
			}
			// Clears the attribute name so that later scanner errors are not attributed to an
			// attribute.
			s.tag = null;
			bScanEndTag = true;
			// If the first terminating pattern is at the cursor, it is consumed and a body
			// follows. Otherwise Expect decides whether a body follows, and its result becomes
			// bScanEndTag.
			if (*(ushort*)(s.pCur + s.iPos) == 62)
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag = s.Expect();
			}
			// Children are read only when the element has a body. An empty element returns with
			// every child null.
			if (bScanEndTag)
			{
				s.SkipSpace();
				// Each child attempt pushes a depth level and stores the expected element name in
				// that slot, then pops the level afterwards. The child parser therefore runs one
				// level deeper.
				s.iDepth++;
				s.atags[s.iDepth] = "SHORT-NAME";
				s.Need(12);
				// The opening text must match the constants exactly, and Avail must confirm enough
				// input. The advance equals the element name's length plus one: 10 + 1 = 11 for
				// SHORT-NAME.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 83 && (*(long*)(s.pCur + s.iPos + 1) - 23081287397408851 | *(long*)(s.pCur + s.iPos + 5) - 18296208496590932 | (*(uint*)(s.pCur + s.iPos + 9) - 4522061)) == 0L && s.Avail(11u))
				{
					s.iPos += 11;
					bool bEndShortName;
					// The child parser continues from just after the opening text and reports
					// through its out flag whether a closing tag still has to be matched here.
					i.m_SHORT_NAME = IDENTIFIER.FromScanner(s, out bEndShortName);
					if (bEndShortName)
					{
						// The closing text is checked with the same name constants plus a leading
						// pattern. A mismatch calls Bad with the element name, and the advance is
						// one longer than the opening one (12).
						s.Need(13);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 23081287397408851 | *(long*)(s.pCur + s.iPos + 6) - 18296208496590932 | (*(uint*)(s.pCur + s.iPos + 10) - 4522061)) != 0L)
						{
							s.Bad("SHORT-NAME");
						}
						s.iPos += 12;
						// After the closing name, a single terminator unit must follow. Anything
						// else goes to Error.
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws MissingElement. Every
					// later child is optional.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "SHORT-NAME-FRAGMENTS";
				s.Need(22);
				// From here, a child that does not match at the cursor is skipped. Its field stays
				// null and the next candidate is tried at the same position.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 83 && (*(long*)(s.pCur + s.iPos + 1) - 23081287397408851 | *(long*)(s.pCur + s.iPos + 5) - 18296208496590932 | *(long*)(s.pCur + s.iPos + 9) - 19703441647796301 | *(long*)(s.pCur + s.iPos + 13) - 21673878153658450 | *(long*)(s.pCur + s.iPos + 17) - 23362783849349189) == 0L && s.Avail(21u))
				{
					s.iPos += 21;
					bool bEndFragments;
					i.m_SHORT_NAME_FRAGMENTS = TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS.FromScanner(s, out bEndFragments);
					if (bEndFragments)
					{
						s.Need(23);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 23081287397408851 | *(long*)(s.pCur + s.iPos + 6) - 18296208496590932 | *(long*)(s.pCur + s.iPos + 10) - 19703441647796301 | *(long*)(s.pCur + s.iPos + 14) - 21673878153658450 | *(long*)(s.pCur + s.iPos + 18) - 23362783849349189) != 0L)
						{
							s.Bad("SHORT-NAME-FRAGMENTS");
						}
						s.iPos += 22;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "LONG-NAME";
				s.Need(11);
				// LONG-NAME follows the same pattern with a 9-character name, so the opening
				// advance is 10 and the closing advance is 11.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 76 && (*(long*)(s.pCur + s.iPos + 1) - 19985058359083084 | *(long*)(s.pCur + s.iPos + 5) - 21673852384706605 | (*(ushort*)(s.pCur + s.iPos + 9) - 69)) == 0L && s.Avail(10u))
				{
					s.iPos += 10;
					bool bEndLongName;
					i.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromScanner(s, out bEndLongName);
					if (bEndLongName)
					{
						s.Need(12);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 19985058359083084 | *(long*)(s.pCur + s.iPos + 6) - 21673852384706605 | (*(ushort*)(s.pCur + s.iPos + 10) - 69)) != 0L)
						{
							s.Bad("LONG-NAME");
						}
						s.iPos += 11;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "DESC";
				s.Need(6);
				// DESC is short enough that one 8-byte read after the first-unit test covers the
				// whole opening name.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 68 && *(long*)(s.pCur + s.iPos + 1) - 18859179926421572 == 0L && s.Avail(5u))
				{
					s.iPos += 5;
					bool bEndDesc;
					i.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner(s, out bEndDesc);
					if (bEndDesc)
					{
						s.Need(7);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 18859179926421572) != 0L)
						{
							s.Bad("DESC");
						}
						s.iPos += 6;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "CATEGORY";
				s.Need(10);
				// CATEGORY is parsed as CATEGORY_STRING, the same type name ToXmlCore passes when
				// writing it.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 67 && (*(long*)(s.pCur + s.iPos + 1) - 19422134174548035 | *(long*)(s.pCur + s.iPos + 5) - 25051625119744071) == 0L && s.Avail(9u))
				{
					s.iPos += 9;
					bool bEndCategory;
					i.m_CATEGORY = CATEGORY_STRING.FromScanner(s, out bEndCategory);
					if (bEndCategory)
					{
						s.Need(11);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 19422134174548035 | *(long*)(s.pCur + s.iPos + 6) - 25051625119744071) != 0L)
						{
							s.Bad("CATEGORY");
						}
						s.iPos += 10;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "ADMIN-DATA";
				s.Need(12);
				// ADMIN-DATA uses the same type for the field and for the parser it calls.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 65 && (*(long*)(s.pCur + s.iPos + 1) - 20548004016816193 | *(long*)(s.pCur + s.iPos + 5) - 18296165546917966 | (*(uint*)(s.pCur + s.iPos + 9) - 4259924)) == 0L && s.Avail(11u))
				{
					s.iPos += 11;
					bool bEndAdminData;
					i.m_ADMIN_DATA = ADMIN_DATA.FromScanner(s, out bEndAdminData);
					if (bEndAdminData)
					{
						s.Need(13);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 20548004016816193 | *(long*)(s.pCur + s.iPos + 6) - 18296165546917966 | (*(uint*)(s.pCur + s.iPos + 10) - 4259924)) != 0L)
						{
							s.Bad("ADMIN-DATA");
						}
						s.iPos += 12;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "INTRODUCTION";
				s.Need(14);
				// INTRODUCTION is parsed as DOCUMENTATION_BLOCK, which matches the type name used
				// when writing.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 73 && (*(long*)(s.pCur + s.iPos + 1) - 23081308872638537 | *(long*)(s.pCur + s.iPos + 5) - 18859188516290639 | *(long*)(s.pCur + s.iPos + 9) - 21955387490631764) == 0L && s.Avail(13u))
				{
					s.iPos += 13;
					bool bEndIntroduction;
					i.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromScanner(s, out bEndIntroduction);
					if (bEndIntroduction)
					{
						s.Need(15);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 23081308872638537 | *(long*)(s.pCur + s.iPos + 6) - 18859188516290639 | *(long*)(s.pCur + s.iPos + 10) - 21955387490631764) != 0L)
						{
							s.Bad("INTRODUCTION");
						}
						s.iPos += 14;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "ANNOTATIONS";
				s.Need(13);
				// ANNOTATIONS needs three reads of different widths plus a one-unit read, because
				// its name length does not fill whole 8-byte blocks.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 65 && (*(long*)(s.pCur + s.iPos + 1) - 22236858172702785 | *(long*)(s.pCur + s.iPos + 5) - 20548034081390676 | (*(uint*)(s.pCur + s.iPos + 9) - 5111887) | (*(ushort*)(s.pCur + s.iPos + 11) - 83)) == 0L && s.Avail(12u))
				{
					s.iPos += 12;
					bool bEndAnnotations;
					i.m_ANNOTATIONS = ANNOTATIONS.FromScanner(s, out bEndAnnotations);
					if (bEndAnnotations)
					{
						s.Need(14);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 22236858172702785 | *(long*)(s.pCur + s.iPos + 6) - 20548034081390676 | (*(uint*)(s.pCur + s.iPos + 10) - 5111887) | (*(ushort*)(s.pCur + s.iPos + 12) - 83)) != 0L)
						{
							s.Bad("ANNOTATIONS");
						}
						s.iPos += 13;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "VARIATION-POINT";
				s.Need(17);
				// VARIATION-POINT is the first child declared in this class rather than among the
				// fields ToXmlCore uses without declaring them here.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 86 && (*(long*)(s.pCur + s.iPos + 1) - 20548025491456086 | *(long*)(s.pCur + s.iPos + 5) - 22236836698259521 | *(long*)(s.pCur + s.iPos + 9) - 22236866760474702 | (*(uint*)(s.pCur + s.iPos + 13) - 5111881) | (*(ushort*)(s.pCur + s.iPos + 15) - 84)) == 0L && s.Avail(16u))
				{
					s.iPos += 16;
					bool bEndVariationPoint;
					i.m_VARIATION_POINT = VARIATION_POINT.FromScanner(s, out bEndVariationPoint);
					if (bEndVariationPoint)
					{
						s.Need(18);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 20548025491456086 | *(long*)(s.pCur + s.iPos + 6) - 22236836698259521 | *(long*)(s.pCur + s.iPos + 10) - 22236866760474702 | (*(uint*)(s.pCur + s.iPos + 14) - 5111881) | (*(ushort*)(s.pCur + s.iPos + 16) - 84)) != 0L)
						{
							s.Bad("VARIATION-POINT");
						}
						s.iPos += 17;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "OCCURRENCE-EXPRESSION";
				s.Need(23);
				// OCCURRENCE-EXPRESSION is a 21-character name, so the opening advance is 22 and
				// the closing advance is 23.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 79 && (*(long*)(s.pCur + s.iPos + 1) - 23925660787605583 | *(long*)(s.pCur + s.iPos + 5) - 21955344541548626 | *(long*)(s.pCur + s.iPos + 9) - 19421966671085635 | *(long*)(s.pCur + s.iPos + 13) - 19422125585596504 | *(long*)(s.pCur + s.iPos + 17) - 22236836698194003 | (*(ushort*)(s.pCur + s.iPos + 21) - 78)) == 0L && s.Avail(22u))
				{
					s.iPos += 22;
					bool bEndOccurrence;
					i.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.FromScanner(s, out bEndOccurrence);
					if (bEndOccurrence)
					{
						s.Need(24);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 23925660787605583 | *(long*)(s.pCur + s.iPos + 6) - 21955344541548626 | *(long*)(s.pCur + s.iPos + 10) - 19421966671085635 | *(long*)(s.pCur + s.iPos + 14) - 19422125585596504 | *(long*)(s.pCur + s.iPos + 18) - 22236836698194003 | (*(ushort*)(s.pCur + s.iPos + 22) - 78)) != 0L)
						{
							s.Bad("OCCURRENCE-EXPRESSION");
						}
						s.iPos += 23;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "BSW-MODULE-ENTITY-REF";
				s.Need(23);
				// BSW-MODULE-ENTITY-REF is read into the same reference type that its property
				// exposes.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 66 && (*(long*)(s.pCur + s.iPos + 1) - 12666747619573826 | *(long*)(s.pCur + s.iPos + 5) - 23925665083359309 | *(long*)(s.pCur + s.iPos + 9) - 19421966671085644 | *(long*)(s.pCur + s.iPos + 13) - 23644211581812814 | *(long*)(s.pCur + s.iPos + 17) - 19422125583302745 | (*(ushort*)(s.pCur + s.iPos + 21) - 70)) == 0L && s.Avail(22u))
				{
					s.iPos += 22;
					bool bEndModuleRef;
					i.m_BSW_MODULE_ENTITY_REF = TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF.FromScanner(s, out bEndModuleRef);
					if (bEndModuleRef)
					{
						s.Need(24);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 12666747619573826 | *(long*)(s.pCur + s.iPos + 6) - 23925665083359309 | *(long*)(s.pCur + s.iPos + 10) - 19421966671085644 | *(long*)(s.pCur + s.iPos + 14) - 23644211581812814 | *(long*)(s.pCur + s.iPos + 18) - 19422125583302745 | (*(ushort*)(s.pCur + s.iPos + 22) - 70)) != 0L)
						{
							s.Bad("BSW-MODULE-ENTITY-REF");
						}
						s.iPos += 23;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				s.iDepth--;
				s.SkipSpace();
				s.iDepth++;
				s.atags[s.iDepth] = "TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE";
				s.Need(37);
				// The longest child name, 35 characters, needs Need(37), an opening advance of 36
				// and a closing advance of 37.
				if (*(ushort*)(s.pCur + s.iPos) == 60 && *(ushort*)(s.pCur + s.iPos + 1) == 84 && (*(long*)(s.pCur + s.iPos + 1) - 19421966671020116 | *(long*)(s.pCur + s.iPos + 5) - 23644233055666262 | *(long*)(s.pCur + s.iPos + 9) - 24488679460438061 | *(long*)(s.pCur + s.iPos + 13) - 23644233055928365 | *(long*)(s.pCur + s.iPos + 17) - 18296208499015749 | *(long*)(s.pCur + s.iPos + 21) - 19422056863825996 | *(long*)(s.pCur + s.iPos + 25) - 20548042671325256 | *(long*)(s.pCur + s.iPos + 29) - 23644091322597455 | (*(uint*)(s.pCur + s.iPos + 33) - 5242969) | (*(ushort*)(s.pCur + s.iPos + 35) - 69)) == 0L && s.Avail(36u))
				{
					s.iPos += 36;
					bool bEndType;
					i.m_TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE = TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM.FromScanner(s, out bEndType);
					if (bEndType)
					{
						s.Need(38);
						if (((*(uint*)(s.pCur + s.iPos) - 3080252) | *(long*)(s.pCur + s.iPos + 2) - 19421966671020116 | *(long*)(s.pCur + s.iPos + 6) - 23644233055666262 | *(long*)(s.pCur + s.iPos + 10) - 24488679460438061 | *(long*)(s.pCur + s.iPos + 14) - 23644233055928365 | *(long*)(s.pCur + s.iPos + 18) - 18296208499015749 | *(long*)(s.pCur + s.iPos + 22) - 19422056863825996 | *(long*)(s.pCur + s.iPos + 26) - 20548042671325256 | *(long*)(s.pCur + s.iPos + 30) - 23644091322597455 | (*(uint*)(s.pCur + s.iPos + 34) - 5242969) | (*(ushort*)(s.pCur + s.iPos + 36) - 69)) != 0L)
						{
							s.Bad("TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE");
						}
						s.iPos += 37;
						if (*(ushort*)(s.pCur + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.Error();
						}
					}
				}
				// After the last candidate, the depth is restored and whitespace is skipped. Any
				// remaining text, including an out-of-sequence child, is left for the caller.
				s.iDepth--;
				s.SkipSpace();
			}
			else
			{
				// Even with no body, whitespace after the tag is consumed, so the caller sees the
				// same cursor state in both paths.
				s.SkipSpace();
			}
			// The returned object carries only what was matched. Unmatched optional children and
			// absent attributes stay null.
			return i;
		}
	}
}
