/*
 * Maps an EXECUTION-ORDER-CONSTRAINT element to and from XML text. ToXml and ToXmlElement write
 * the start tag with the optional S, T and UUID attributes, then each non-null child in a fixed
 * sequence, then the end tag. FromXml wraps a string in an XmlStreamReader and hands it to
 * ParseXml. ParseXml reads the attributes, then tries each child element once, in the same
 * sequence the writer uses, by comparing raw UTF-16 characters at the reader's cursor. Each
 * child's own ParseXml or ToXml does the inner work, and the reader's off, current and tags state
 * is shared across these calls.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_ORDER_CONSTRAINT;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class EXECUTION_ORDER_CONSTRAINT : ARIdentifiable
	{
		/// <summary>
		/// Each field holds one optional child element and is written and parsed in the position
		/// shown in ToXmlElement and ParseXml; a null field means the element is left out on write,
		/// or was absent on read.
		/// </summary>
		protected EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected EXECUTION_ORDER_CONSTRAINTTRACE_REFS m_TRACE_REFS;

		protected EXECUTION_ORDER_CONSTRAINTTIMING_CONDITION_REF m_TIMING_CONDITION_REF;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF m_BASE_COMPOSITION_REF;

		protected EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM m_EXECUTION_ORDER_CONSTRAINT_TYPE;

		protected BOOLEAN m_IGNORE_ORDER_ALLOWED;

		protected BOOLEAN m_IS_EVENT;

		protected EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS m_ORDERED_ELEMENTS;

		protected BOOLEAN m_PERMIT_MULTIPLE_REFERENCES_TO_EE;

		/// <summary>
		/// The properties below only get and set their backing fields, with no checks, so assigning
		/// null simply drops that child from the next ToXml call.
		/// </summary>
		public EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public EXECUTION_ORDER_CONSTRAINTTRACE_REFS TRACE_REFS
		{
			get
			{
				return m_TRACE_REFS;
			}
			set
			{
				m_TRACE_REFS = value;
			}
		}

		public EXECUTION_ORDER_CONSTRAINTTIMING_CONDITION_REF TIMING_CONDITION_REF
		{
			get
			{
				return m_TIMING_CONDITION_REF;
			}
			set
			{
				m_TIMING_CONDITION_REF = value;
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

		public EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF BASE_COMPOSITION_REF
		{
			get
			{
				return m_BASE_COMPOSITION_REF;
			}
			set
			{
				m_BASE_COMPOSITION_REF = value;
			}
		}

		public EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM EXECUTION_ORDER_CONSTRAINT_TYPE
		{
			get
			{
				return m_EXECUTION_ORDER_CONSTRAINT_TYPE;
			}
			set
			{
				m_EXECUTION_ORDER_CONSTRAINT_TYPE = value;
			}
		}

		public BOOLEAN IGNORE_ORDER_ALLOWED
		{
			get
			{
				return m_IGNORE_ORDER_ALLOWED;
			}
			set
			{
				m_IGNORE_ORDER_ALLOWED = value;
			}
		}

		public BOOLEAN IS_EVENT
		{
			get
			{
				return m_IS_EVENT;
			}
			set
			{
				m_IS_EVENT = value;
			}
		}

		public EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS ORDERED_ELEMENTS
		{
			get
			{
				return m_ORDERED_ELEMENTS;
			}
			set
			{
				m_ORDERED_ELEMENTS = value;
			}
		}

		public BOOLEAN PERMIT_MULTIPLE_REFERENCES_TO_EE
		{
			get
			{
				return m_PERMIT_MULTIPLE_REFERENCES_TO_EE;
			}
			set
			{
				m_PERMIT_MULTIPLE_REFERENCES_TO_EE = value;
			}
		}

		/// <summary>
		/// Public entry for writing: emits the whole element through ToXmlElement, then a CR LF
		/// pair so the next sibling starts on a new line; nested children are written through their
		/// own ToXml and so also get the line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlElement(sbXml, sTag, sType);
			// ToXmlElement itself ends at the end tag, so the line break is added only here.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag and attributes, every non-null child in schema sequence, then the
		/// end tag; sTag is the element name to use and sType the type name the caller expects.
		/// </summary>
		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Pre-sizes the writer from the tag length, eight units per character of each present
			// attribute value, and fixed allowances. For example, sTag
			// "EXECUTION-ORDER-CONSTRAINT" (26 characters) with S, T and UUID all null gives
			// 5+26+5+5+8+26+12 = 87.
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 26 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller expects a different type name, the actual type is recorded in an
			// xsi:type attribute; ParseXml does not match that attribute and steps over it with
			// SkipAttribute.
			if (sType != "EXECUTION-ORDER-CONSTRAINT")
			{
				sbXml.Append(" xsi:type=\"EXECUTION-ORDER-CONSTRAINT\"");
			}
			// Attribute values go through AppendEscaped so that characters with meaning in XML do
			// not break the quoted value.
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
			// The start tag is always written as an open tag followed by CR LF, even when no child
			// follows.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order that ParseXml checks for them; changing the
			// order here means input written by this method would no longer be matched by
			// ParseXml.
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
			if (m_TRACE_REFS != null)
			{
				m_TRACE_REFS.ToXml(sbXml, "TRACE-REFS");
			}
			if (m_TIMING_CONDITION_REF != null)
			{
				m_TIMING_CONDITION_REF.ToXml(sbXml, "TIMING-CONDITION-REF", "EXECUTION-ORDER-CONSTRAINTTIMING-CONDITION-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_BASE_COMPOSITION_REF != null)
			{
				m_BASE_COMPOSITION_REF.ToXml(sbXml, "BASE-COMPOSITION-REF", "EXECUTION-ORDER-CONSTRAINTBASE-COMPOSITION-REF");
			}
			// The enum child is written through its own ToXml, like the other children, and is
			// left out when null.
			if (m_EXECUTION_ORDER_CONSTRAINT_TYPE != null)
			{
				m_EXECUTION_ORDER_CONSTRAINT_TYPE.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT-TYPE", "EXECUTION-ORDER-CONSTRAINT-TYPE-ENUM");
			}
			if (m_IGNORE_ORDER_ALLOWED != null)
			{
				m_IGNORE_ORDER_ALLOWED.ToXml(sbXml, "IGNORE-ORDER-ALLOWED", "BOOLEAN");
			}
			if (m_IS_EVENT != null)
			{
				m_IS_EVENT.ToXml(sbXml, "IS-EVENT", "BOOLEAN");
			}
			if (m_ORDERED_ELEMENTS != null)
			{
				m_ORDERED_ELEMENTS.ToXml(sbXml, "ORDERED-ELEMENTS");
			}
			if (m_PERMIT_MULTIPLE_REFERENCES_TO_EE != null)
			{
				m_PERMIT_MULTIPLE_REFERENCES_TO_EE.ToXml(sbXml, "PERMIT-MULTIPLE-REFERENCES-TO-EE", "BOOLEAN");
			}
			// Closes the element using the same sTag that opened it.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root is expected to be an EXECUTION-ORDER-CONSTRAINT;
		/// the reader is disposed when parsing finishes or throws.
		/// </summary>
		public static EXECUTION_ORDER_CONSTRAINT FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlStreamReader s = new XmlStreamReader(sXml, "EXECUTION-ORDER-CONSTRAINT", false))
			{
				// The end-tag flag is discarded, so this method does not itself look for a closing
				// root tag after the children.
				return ParseXml(s, out var _);
			}
		}

		/// <summary>
		/// Parses one element whose name has already been consumed, with the cursor inside the
		/// start tag. It returns the filled object, and through bScanEndTag it reports whether the
		/// element has content that the caller must close with an end tag (true) or whether the
		/// start tag closed itself (false).
		/// </summary>
		internal static EXECUTION_ORDER_CONSTRAINT ParseXml(XmlStreamReader s, out bool bScanEndTag)
		{
			unsafe
			{
				// The three flags record which attributes have been seen so that a repeated S, T
				// or UUID raises XML_TAG_DUP instead of overwriting the first value.
				EXECUTION_ORDER_CONSTRAINT result = new EXECUTION_ORDER_CONSTRAINT();
				bool hasS = false;
				bool hasT = false;
				bool hasUUID = false;
				while (true)
				{
					s.SkipWhitespace();
					// Five characters are requested because the longest attribute test below reads
					// five characters at the cursor.
					s.EnsureCapacity(5u);
					s.key = "S";
					// condArray is read as 2-byte characters, so the character index off is
					// doubled to get the byte offset; ptr then views the characters at the cursor.
					char* ptr = (char*)((byte*)s.condArray + s.off * 2u);
					// Two characters are compared at once as a single 32-bit value; on a match the
					// cursor moves past both, and ReadAttributeValue reads the value that follows.
					if (*(uint*)ptr == 3997779u)
					{
						s.off += 2u;
						// The duplicate check is made after the name is consumed, so the exception
						// is raised at the second occurrence of the attribute.
						if (hasS)
						{
							throw new XmlScanException(Error.XML_TAG_DUP, "S", s.sXml);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
						continue;
					}
					s.key = "T";
					if (*(uint*)ptr == 3997780u)
					{
						s.off += 2u;
						if (hasT)
						{
							throw new XmlScanException(Error.XML_TAG_DUP, "T", s.sXml);
						}
						result.m_T = s.ReadAttributeValue();
						hasT = true;
						continue;
					}
					s.key = "UUID";
					// The first character is tested alone as a quick reject; only then are four
					// characters, read as one 64-bit value, and the fifth character compared, with
					// any difference left nonzero by the OR. A match advances off by 5.
					if (*(ushort*)ptr == 85 && ((*(long*)ptr - 19140611954507861L) | ((int)*(ushort*)((byte*)s.condArray + (s.off + 4u) * 2u) - 61)) == 0L)
					{
						s.off += 5u;
						if (hasUUID)
						{
							throw new XmlScanException(Error.XML_TAG_DUP, "UUID", s.sXml);
						}
						result.m_UUID = s.ReadAttributeValue();
						hasUUID = true;
					}
					else
					{
						// When no known attribute matches, the loop ends at either of the two
						// forms of tag end it tests for; anything else is treated as an unknown
						// attribute.
						if (*(ushort*)ptr == 62 || (*(ushort*)ptr == 47 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 62))
						{
							break;
						}
						// Unknown attributes are skipped rather than rejected, so extra attributes
						// such as xsi:type do not stop the parse.
						s.SkipAttribute();
					}
				}
				// key was set before each test to the attribute name being checked; it is cleared
				// once attribute scanning is done.
				s.key = null;
				// Defaults to true because the single-character form tested next is an ordinary
				// open start tag with content to follow.
				bScanEndTag = true;
				if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
				{
					s.off++;
				}
				else
				{
					// For the other tag-end form ScanStartTagEnd consumes it and returns the flag;
					// when it returns false, no children are read and only the attributes are set.
					bScanEndTag = s.ScanStartTagEnd();
				}
				if (bScanEndTag)
				{
					s.SkipWhitespace();
					// Each child check pushes its element name onto the reader's tags stack at
					// current and pops it afterwards, so every check starts at the same depth.
					s.current++;
					s.tags[s.current] = "SHORT-NAME";
					// Twelve characters are requested: one leading character, the ten characters
					// of SHORT-NAME read at off+1 to off+10, and the character at off+11 examined
					// by IsNameEnd.
					s.EnsureCapacity(12u);
					// The leading character and the first name character are checked singly as
					// quick rejects, then the rest of the name is compared in 64- and 32-bit
					// chunks combined by OR, so the whole test is zero only when every chunk
					// matches.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 83 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 23081287397408851L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 18296208496590932L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 9u) * 2u) - 4522061)) == 0L && s.IsNameEnd(11u))
					{
						// Skips the leading character plus the ten-character name, leaving the
						// cursor at the child's attributes for IDENTIFIER.ParseXml.
						s.off += 11u;
						bool bScanEndTag2;
						IDENTIFIER shortName = IDENTIFIER.ParseXml(s, out bScanEndTag2);
						result.m_SHORT_NAME = shortName;
						// The end tag is checked only when the child reported content; for a start
						// tag that closed itself there is nothing to close.
						if (bScanEndTag2)
						{
							s.EnsureCapacity(13u);
							// The end tag is compared as a two-character prefix read as one 32-bit
							// value followed by the name at off+2, so 13 characters are requested
							// and the cursor then advances by 2 + 10 = 12.
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 23081287397408851L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 18296208496590932L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 10u) * 2u) - 4522061)) != 0)
							{
								// A mismatch is reported through EndTagMismatch with the name that
								// was expected.
								s.EndTagMismatch("SHORT-NAME");
							}
							s.off += 12u;
							// After the name, the cursor either sits on a single closing
							// character, which is consumed, or SkipEndTagRest steps over what
							// remains of the end tag.
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					else
					{
						// SHORT-NAME is the only child that is required; when it is not found
						// first, parsing stops with XML_TAG_MISSING.
						throw new XmlScanException(Error.XML_TAG_MISSING, "SHORT-NAME", s.sXml);
					}
					// Pops the SHORT-NAME frame, then whitespace is skipped before the next child
					// test; this pop, skip and push sequence repeats between all children.
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "SHORT-NAME-FRAGMENTS";
					s.EnsureCapacity(22u);
					// The first two 64-bit constants here are the same as in the SHORT-NAME test,
					// because both names share their first eight characters; IsNameEnd(21) rejects
					// a match whose name continues past the 21 checked characters. The child is
					// optional, so a failed test simply moves on.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 83 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 23081287397408851L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 18296208496590932L) | (*(long*)((byte*)s.condArray + (s.off + 9u) * 2u) - 19703441647796301L) | (*(long*)((byte*)s.condArray + (s.off + 13u) * 2u) - 21673878153658450L) | (*(long*)((byte*)s.condArray + (s.off + 17u) * 2u) - 23362783849349189L)) == 0L && s.IsNameEnd(21u))
					{
						s.off += 21u;
						bool bScanEndTag2;
						EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS fragments = EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS.ParseXml(s, out bScanEndTag2);
						result.m_SHORT_NAME_FRAGMENTS = fragments;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(23u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 23081287397408851L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 18296208496590932L) | (*(long*)((byte*)s.condArray + (s.off + 10u) * 2u) - 19703441647796301L) | (*(long*)((byte*)s.condArray + (s.off + 14u) * 2u) - 21673878153658450L) | (*(long*)((byte*)s.condArray + (s.off + 18u) * 2u) - 23362783849349189L)) != 0)
							{
								s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
							}
							s.off += 22u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					// When SHORT-NAME-FRAGMENTS is absent, the cursor has not moved and the same
					// characters are tested against the next name.
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "LONG-NAME";
					s.EnsureCapacity(11u);
					// LONG-NAME is optional and parsed as MULTILANGUAGE_LONG_NAME; the start test
					// reads 11 characters (leading character, nine name characters, then the
					// IsNameEnd position).
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 76 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 19985058359083084L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 21673852384706605L) | ((int)*(ushort*)((byte*)s.condArray + (s.off + 9u) * 2u) - 69)) == 0L && s.IsNameEnd(10u))
					{
						s.off += 10u;
						bool bScanEndTag2;
						MULTILANGUAGE_LONG_NAME longName = MULTILANGUAGE_LONG_NAME.ParseXml(s, out bScanEndTag2);
						result.m_LONG_NAME = longName;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(12u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 19985058359083084L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 21673852384706605L) | ((int)*(ushort*)((byte*)s.condArray + (s.off + 10u) * 2u) - 69)) != 0L)
							{
								s.EndTagMismatch("LONG-NAME");
							}
							s.off += 11u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "DESC";
					s.EnsureCapacity(6u);
					// The four-character name DESC fits in a single 64-bit comparison after the
					// leading character, and IsNameEnd(5) rules out longer names that begin the
					// same way.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 68 && (*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 18859179926421572L) == 0L && s.IsNameEnd(5u))
					{
						s.off += 5u;
						bool bScanEndTag2;
						MULTI_LANGUAGE_OVERVIEW_PARAGRAPH desc = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(s, out bScanEndTag2);
						result.m_DESC = desc;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(7u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 18859179926421572L)) != 0L)
							{
								s.EndTagMismatch("DESC");
							}
							s.off += 6u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "CATEGORY";
					s.EnsureCapacity(10u);
					// CATEGORY is optional; its end tag needs 11 characters: the two-character
					// prefix plus eight name characters, with the cursor advanced by 10.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 67 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 19422134174548035L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 25051625119744071L)) == 0L && s.IsNameEnd(9u))
					{
						s.off += 9u;
						bool bScanEndTag2;
						CATEGORY_STRING category = CATEGORY_STRING.ParseXml(s, out bScanEndTag2);
						result.m_CATEGORY = category;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(11u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 19422134174548035L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 25051625119744071L)) != 0L)
							{
								s.EndTagMismatch("CATEGORY");
							}
							s.off += 10u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "ADMIN-DATA";
					s.EnsureCapacity(12u);
					// ADMIN-DATA is optional and follows the same start-tag, child-parse and
					// end-tag steps as the children before it.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 65 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 20548004016816193L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 18296165546917966L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 9u) * 2u) - 4259924)) == 0L && s.IsNameEnd(11u))
					{
						s.off += 11u;
						bool bScanEndTag2;
						ADMIN_DATA adminData = ADMIN_DATA.ParseXml(s, out bScanEndTag2);
						result.m_ADMIN_DATA = adminData;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(13u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 20548004016816193L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 18296165546917966L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 10u) * 2u) - 4259924)) != 0L)
							{
								s.EndTagMismatch("ADMIN-DATA");
							}
							s.off += 12u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "INTRODUCTION";
					s.EnsureCapacity(14u);
					// INTRODUCTION is optional and parsed as DOCUMENTATION_BLOCK; its twelve name
					// characters are compared as three 64-bit values.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 73 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 23081308872638537L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 18859188516290639L) | (*(long*)((byte*)s.condArray + (s.off + 9u) * 2u) - 21955387490631764L)) == 0L && s.IsNameEnd(13u))
					{
						s.off += 13u;
						bool bScanEndTag2;
						DOCUMENTATION_BLOCK introduction = DOCUMENTATION_BLOCK.ParseXml(s, out bScanEndTag2);
						result.m_INTRODUCTION = introduction;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(15u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 23081308872638537L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 18859188516290639L) | (*(long*)((byte*)s.condArray + (s.off + 10u) * 2u) - 21955387490631764L)) != 0L)
							{
								s.EndTagMismatch("INTRODUCTION");
							}
							s.off += 14u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "ANNOTATIONS";
					s.EnsureCapacity(13u);
					// ANNOTATIONS has eleven name characters, compared as two 64-bit chunks, one
					// 32-bit chunk and a single character.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 65 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 22236858172702785L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 20548034081390676L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 9u) * 2u) - 5111887) | ((int)*(ushort*)((byte*)s.condArray + (s.off + 11u) * 2u) - 83)) == 0L && s.IsNameEnd(12u))
					{
						s.off += 12u;
						bool bScanEndTag2;
						ANNOTATIONS annotations = ANNOTATIONS.ParseXml(s, out bScanEndTag2);
						result.m_ANNOTATIONS = annotations;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(14u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 22236858172702785L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 20548034081390676L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 10u) * 2u) - 5111887) | ((int)*(ushort*)((byte*)s.condArray + (s.off + 12u) * 2u) - 83)) != 0L)
							{
								s.EndTagMismatch("ANNOTATIONS");
							}
							s.off += 13u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "TRACE-REFS";
					s.EnsureCapacity(12u);
					// TRACE-REFS is optional and its content is parsed by the dedicated
					// EXECUTION_ORDER_CONSTRAINTTRACE_REFS type.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 84 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 18859102617862228L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 19422125583302725L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 9u) * 2u) - 5439558)) == 0L && s.IsNameEnd(11u))
					{
						s.off += 11u;
						bool bScanEndTag2;
						EXECUTION_ORDER_CONSTRAINTTRACE_REFS traceRefs = EXECUTION_ORDER_CONSTRAINTTRACE_REFS.ParseXml(s, out bScanEndTag2);
						result.m_TRACE_REFS = traceRefs;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(13u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 18859102617862228L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 19422125583302725L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 10u) * 2u) - 5439558)) != 0L)
							{
								s.EndTagMismatch("TRACE-REFS");
							}
							s.off += 12u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "TIMING-CONDITION-REF";
					s.EnsureCapacity(22u);
					// TIMING-CONDITION-REF is optional; its 20-character name is compared as five
					// 64-bit chunks starting at off+1, and the cursor moves 21 characters on a
					// match.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 84 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 20548004017143892L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 18859016717795406L) | (*(long*)((byte*)s.condArray + (s.off + 9u) * 2u) - 20547965362765903L) | (*(long*)((byte*)s.condArray + (s.off + 13u) * 2u) - 21955387490631764L) | (*(long*)((byte*)s.condArray + (s.off + 17u) * 2u) - 19703544727863341L)) == 0L && s.IsNameEnd(21u))
					{
						s.off += 21u;
						bool bScanEndTag2;
						EXECUTION_ORDER_CONSTRAINTTIMING_CONDITION_REF timingConditionRef = EXECUTION_ORDER_CONSTRAINTTIMING_CONDITION_REF.ParseXml(s, out bScanEndTag2);
						result.m_TIMING_CONDITION_REF = timingConditionRef;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(23u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 20548004017143892L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 18859016717795406L) | (*(long*)((byte*)s.condArray + (s.off + 10u) * 2u) - 20547965362765903L) | (*(long*)((byte*)s.condArray + (s.off + 14u) * 2u) - 21955387490631764L) | (*(long*)((byte*)s.condArray + (s.off + 18u) * 2u) - 19703544727863341L)) != 0L)
							{
								s.EndTagMismatch("TIMING-CONDITION-REF");
							}
							s.off += 22u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "VARIATION-POINT";
					s.EnsureCapacity(17u);
					// VARIATION-POINT is optional; because children are tried only once in this
					// fixed sequence, an element that appears before an earlier sibling is not
					// matched here.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 86 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 20548025491456086L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 22236836698259521L) | (*(long*)((byte*)s.condArray + (s.off + 9u) * 2u) - 22236866760474702L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 13u) * 2u) - 5111881) | ((int)*(ushort*)((byte*)s.condArray + (s.off + 15u) * 2u) - 84)) == 0L && s.IsNameEnd(16u))
					{
						s.off += 16u;
						bool bScanEndTag2;
						VARIATION_POINT variationPoint = VARIATION_POINT.ParseXml(s, out bScanEndTag2);
						result.m_VARIATION_POINT = variationPoint;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(18u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 20548025491456086L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 22236836698259521L) | (*(long*)((byte*)s.condArray + (s.off + 10u) * 2u) - 22236866760474702L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 14u) * 2u) - 5111881) | ((int)*(ushort*)((byte*)s.condArray + (s.off + 16u) * 2u) - 84)) != 0L)
							{
								s.EndTagMismatch("VARIATION-POINT");
							}
							s.off += 17u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "BASE-COMPOSITION-REF";
					s.EnsureCapacity(22u);
					// BASE-COMPOSITION-REF has the same length as TIMING-CONDITION-REF, and the
					// last two 64-bit constants of the two tests are equal because the two names
					// end with the same characters.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 66 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 19422129879580738L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 21673912513527853L) | (*(long*)((byte*)s.condArray + (s.off + 9u) * 2u) - 20548029787340880L) | (*(long*)((byte*)s.condArray + (s.off + 13u) * 2u) - 21955387490631764L) | (*(long*)((byte*)s.condArray + (s.off + 17u) * 2u) - 19703544727863341L)) == 0L && s.IsNameEnd(21u))
					{
						s.off += 21u;
						bool bScanEndTag2;
						EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF baseCompositionRef = EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF.ParseXml(s, out bScanEndTag2);
						result.m_BASE_COMPOSITION_REF = baseCompositionRef;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(23u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 19422129879580738L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 21673912513527853L) | (*(long*)((byte*)s.condArray + (s.off + 10u) * 2u) - 20548029787340880L) | (*(long*)((byte*)s.condArray + (s.off + 14u) * 2u) - 21955387490631764L) | (*(long*)((byte*)s.condArray + (s.off + 18u) * 2u) - 19703544727863341L)) != 0L)
							{
								s.EndTagMismatch("BASE-COMPOSITION-REF");
							}
							s.off += 22u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "EXECUTION-ORDER-CONSTRAINT-TYPE";
					s.EnsureCapacity(33u);
					// The 31-character name is compared through seven 64-bit chunks, one 32-bit
					// chunk and one single character, so 33 characters are requested for the start
					// test and 34 for the end tag.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 69 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 18859119798124613L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 22236836698259541L) | (*(long*)((byte*)s.condArray + (s.off + 9u) * 2u) - 23081287395639374L) | (*(long*)((byte*)s.condArray + (s.off + 13u) * 2u) - 12666726143819844L) | (*(long*)((byte*)s.condArray + (s.off + 17u) * 2u) - 23362758079610947L) | (*(long*)((byte*)s.condArray + (s.off + 21u) * 2u) - 20547952478126164L) | (*(long*)((byte*)s.condArray + (s.off + 25u) * 2u) - 23644091322728526L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 29u) * 2u) - 5242969) | ((int)*(ushort*)((byte*)s.condArray + (s.off + 31u) * 2u) - 69)) == 0L && s.IsNameEnd(32u))
					{
						s.off += 32u;
						bool bScanEndTag2;
						EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM constraintType = EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM.ParseXml(s, out bScanEndTag2);
						result.m_EXECUTION_ORDER_CONSTRAINT_TYPE = constraintType;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(34u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 18859119798124613L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 22236836698259541L) | (*(long*)((byte*)s.condArray + (s.off + 10u) * 2u) - 23081287395639374L) | (*(long*)((byte*)s.condArray + (s.off + 14u) * 2u) - 12666726143819844L) | (*(long*)((byte*)s.condArray + (s.off + 18u) * 2u) - 23362758079610947L) | (*(long*)((byte*)s.condArray + (s.off + 22u) * 2u) - 20547952478126164L) | (*(long*)((byte*)s.condArray + (s.off + 26u) * 2u) - 23644091322728526L) | ((int)*(uint*)((byte*)s.condArray + (s.off + 30u) * 2u) - 5242969) | ((int)*(ushort*)((byte*)s.condArray + (s.off + 32u) * 2u) - 69)) != 0L)
							{
								s.EndTagMismatch("EXECUTION-ORDER-CONSTRAINT-TYPE");
							}
							s.off += 33u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "IGNORE-ORDER-ALLOWED";
					s.EnsureCapacity(22u);
					// IGNORE-ORDER-ALLOWED, IS-EVENT and PERMIT-MULTIPLE-REFERENCES-TO-EE all use
					// BOOLEAN.ParseXml; only the element names and their lengths differ.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 73 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 22236858172244041L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 22236716438192210L) | (*(long*)((byte*)s.condArray + (s.off + 9u) * 2u) - 23081244447473746L) | (*(long*)((byte*)s.condArray + (s.off + 13u) * 2u) - 21392424651784237L) | (*(long*)((byte*)s.condArray + (s.off + 17u) * 2u) - 19140594774769743L)) == 0L && s.IsNameEnd(21u))
					{
						s.off += 21u;
						bool bScanEndTag2;
						BOOLEAN ignoreOrderAllowed = BOOLEAN.ParseXml(s, out bScanEndTag2);
						result.m_IGNORE_ORDER_ALLOWED = ignoreOrderAllowed;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(23u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 22236858172244041L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 22236716438192210L) | (*(long*)((byte*)s.condArray + (s.off + 10u) * 2u) - 23081244447473746L) | (*(long*)((byte*)s.condArray + (s.off + 14u) * 2u) - 21392424651784237L) | (*(long*)((byte*)s.condArray + (s.off + 18u) * 2u) - 19140594774769743L)) != 0L)
							{
								s.EndTagMismatch("IGNORE-ORDER-ALLOWED");
							}
							s.off += 22u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "IS-EVENT";
					s.EnsureCapacity(10u);
					// IS-EVENT shares its first name character with IGNORE-ORDER-ALLOWED, so the
					// single-character quick check passes for both and the chunk comparison
					// decides.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 73 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 19421966672003145L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 23644233055666262L)) == 0L && s.IsNameEnd(9u))
					{
						s.off += 9u;
						bool bScanEndTag2;
						BOOLEAN isEvent = BOOLEAN.ParseXml(s, out bScanEndTag2);
						result.m_IS_EVENT = isEvent;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(11u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 19421966672003145L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 23644233055666262L)) != 0L)
							{
								s.EndTagMismatch("IS-EVENT");
							}
							s.off += 10u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "ORDERED-ELEMENTS";
					s.EnsureCapacity(18u);
					// ORDERED-ELEMENTS is optional and its content is parsed by
					// EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 79 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 19422065456185423L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 12666666014277714L) | (*(long*)((byte*)s.condArray + (s.off + 9u) * 2u) - 21673869564444741L) | (*(long*)((byte*)s.condArray + (s.off + 13u) * 2u) - 23362783849349189L)) == 0L && s.IsNameEnd(17u))
					{
						s.off += 17u;
						bool bScanEndTag2;
						EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS orderedElements = EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS.ParseXml(s, out bScanEndTag2);
						result.m_ORDERED_ELEMENTS = orderedElements;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(19u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 19422065456185423L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 12666666014277714L) | (*(long*)((byte*)s.condArray + (s.off + 10u) * 2u) - 21673869564444741L) | (*(long*)((byte*)s.condArray + (s.off + 14u) * 2u) - 23362783849349189L)) != 0L)
							{
								s.EndTagMismatch("ORDERED-ELEMENTS");
							}
							s.off += 18u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					s.current--;
					s.SkipWhitespace();
					s.current++;
					s.tags[s.current] = "PERMIT-MULTIPLE-REFERENCES-TO-EE";
					s.EnsureCapacity(34u);
					// The last child, a 32-character name compared as eight 64-bit chunks;
					// IsNameEnd(33) checks the character just past it.
					if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 60 && *(ushort*)((byte*)s.condArray + (s.off + 1u) * 2u) == 80 && ((*(long*)((byte*)s.condArray + (s.off + 1u) * 2u) - 21673925398560848L) | (*(long*)((byte*)s.condArray + (s.off + 5u) * 2u) - 21673766485753929L) | (*(long*)((byte*)s.condArray + (s.off + 9u) * 2u) - 20548034082111573L) | (*(long*)((byte*)s.condArray + (s.off + 13u) * 2u) - 12666670309703760L) | (*(long*)((byte*)s.condArray + (s.off + 17u) * 2u) - 19422074045268050L) | (*(long*)((byte*)s.condArray + (s.off + 21u) * 2u) - 18859158451585106L) | (*(long*)((byte*)s.condArray + (s.off + 25u) * 2u) - 23644091322662981L) | (*(long*)((byte*)s.condArray + (s.off + 29u) * 2u) - 19422069748727887L)) == 0L && s.IsNameEnd(33u))
					{
						s.off += 33u;
						bool bScanEndTag2;
						BOOLEAN permitMultipleReferences = BOOLEAN.ParseXml(s, out bScanEndTag2);
						result.m_PERMIT_MULTIPLE_REFERENCES_TO_EE = permitMultipleReferences;
						if (bScanEndTag2)
						{
							s.EnsureCapacity(35u);
							if (((int)(*(uint*)((byte*)s.condArray + s.off * 2u) - 3080252) | (*(long*)((byte*)s.condArray + (s.off + 2u) * 2u) - 21673925398560848L) | (*(long*)((byte*)s.condArray + (s.off + 6u) * 2u) - 21673766485753929L) | (*(long*)((byte*)s.condArray + (s.off + 10u) * 2u) - 20548034082111573L) | (*(long*)((byte*)s.condArray + (s.off + 14u) * 2u) - 12666670309703760L) | (*(long*)((byte*)s.condArray + (s.off + 18u) * 2u) - 19422074045268050L) | (*(long*)((byte*)s.condArray + (s.off + 22u) * 2u) - 18859158451585106L) | (*(long*)((byte*)s.condArray + (s.off + 26u) * 2u) - 23644091322662981L) | (*(long*)((byte*)s.condArray + (s.off + 30u) * 2u) - 19422069748727887L)) != 0L)
							{
								s.EndTagMismatch("PERMIT-MULTIPLE-REFERENCES-TO-EE");
							}
							s.off += 34u;
							if (*(ushort*)((byte*)s.condArray + s.off * 2u) == 62)
							{
								s.off++;
							}
							else
							{
								s.SkipEndTagRest();
							}
						}
					}
					// Pops the last child frame and skips trailing whitespace; the cursor is left
					// where this element's end tag is expected, for the caller to check when
					// bScanEndTag is true.
					s.current--;
					s.SkipWhitespace();
				}
				else
				{
					// With no content, only the whitespace after the start tag is skipped and the
					// result carries just the attributes.
					s.SkipWhitespace();
				}
				// The result can have any optional child left null; only SHORT-NAME is guaranteed
				// set when the element had content.
				return result;
			}
		}
	}
}
