/*
 * Maps one XML element to an object and back, with named attributes S, T and UUID and a fixed run
 * of child elements. ToXml2 writes the start tag with its attributes, then every non-null child in
 * a set order, then the end tag. ParseElement reads from a scanner that walks a buffer of 2-byte
 * chars through the cursor ConvertLen. It first loops over the attributes, then tries each child
 * once, in the order ToXml2 writes them. Each child is parsed by its own type's ParseElement,
 * which reports whether its closing tag still has to be matched here.
 */
using OpenedElement = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Keeps the four child values that are specific to this element. S, T, UUID, SHORT-NAME,
	/// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS live in fields inherited
	/// from ARIdentifiable, which this class reads and writes directly.
	/// </summary>
	public class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS : ARIdentifiable
	{
		/// <summary>
		/// Null when the optional SHORT-NAME-FRAGMENTS child was absent on parse. ToXml2 then
		/// writes no element for it.
		/// </summary>
		protected DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Optional VARIATION-POINT child. Null means it was not read and will not be written.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Optional ACCESS-PERMISSION-REF child. Its xsi type name, written in ToXml2, is this
		/// class's name joined with the child name.
		/// </summary>
		protected DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

		/// <summary>
		/// Optional ACCESS-PERMISSION-VALIDITY child. ToXml2 null-checks it like the others, so it
		/// holds an object reference and not a bare enum value.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

		/// <summary>
		/// The setters store the value without any checks, so assigning null simply drops the child
		/// from the next ToXml2 output.
		/// </summary>
		public DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get
			{
				return m_ACCESS_PERMISSION_REF;
			}
			set
			{
				m_ACCESS_PERMISSION_REF = value;
			}
		}

		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			get
			{
				return m_ACCESS_PERMISSION_VALIDITY;
			}
			set
			{
				m_ACCESS_PERMISSION_VALIDITY = value;
			}
		}

		/// <summary>
		/// Public entry for writing: it delegates to ToXml2 and then ends the element's line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Ensure();
			ToXml2(sbXml, sTag, sType);
			// ToXml2 does not add a line break after the end tag, so that break is added here.
			// Nested writers that call ToXml2 directly get no trailing break.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// sTag is the element name to write and sType is the schema type the caller expects. It
		/// writes attributes in the order S, T, UUID and children in the same order ParseElement
		/// reads them, so round-tripping keeps the sequence.
		/// </summary>
		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Pre-sizes the writer from fixed overheads plus 8 units per attribute char. Example:
			// sTag of 10 chars, S and T null, UUID of 36 chars gives 5+10+5+0+5+0+8+288+50+12 =
			// 383. Child content is not counted, so later appends may still grow the buffer.
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 50 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller expected some other type name.
			// That happens when this object stands in a slot declared with a different type, so a
			// reader can still tell what the element is.
			if (sType != "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO-CLASS")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO-CLASS\"");
			}
			// Each attribute is written only when its field is non-null. An empty string is still
			// written as an attribute with no text.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendFast(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendFast(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendFast(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is closed and a line break follows, so each child below starts on its
			// own line.
			sbXml.Append('>', '\r', '\n');
			// The children are written in a fixed order that matches the sections in ParseElement.
			// Reordering these blocks would produce XML that ParseElement skips past or rejects.
			// SHORT-NAME is skipped here when null, even though ParseElement requires it.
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_ACCESS_PERMISSION_REF != null)
			{
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO-CLASSACCESS-PERMISSION-REF");
			}
			// Last child. Anything after it in the input would not be read by ParseElement.
			if (m_ACCESS_PERMISSION_VALIDITY != null)
			{
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
			}
			// The end tag reuses sTag, so it always matches the name written at the start of this
			// call.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole XML string whose root must be this element. The scanner is disposed when
		/// parsing ends or throws.
		/// </summary>
		public static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS FromXml(string sXml)
		{
			RuntimeCheck.Ensure();
			using (OpenedElement openedElement = new OpenedElement(sXml, "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO-CLASS", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not used further here. ParseElement has already consumed the
				// root's children, and the scanner is disposed right after.
				return ParseElement(openedElement, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor to sit just after the element name, at the first attribute. On
		/// return, if bScanEndTag is true, the cursor sits where this element's closing tag should
		/// begin, and the caller must match that tag. If it is false, the element had no body and
		/// nothing more needs checking.
		/// </summary>
		internal unsafe static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS ParseElement(OpenedElement element, out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS result = new DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS();
			// These flags catch a repeated attribute. Without them a second S, T or UUID would
			// silently replace the first.
			bool hasS = false;
			bool hasT = false;
			bool hasUUID = false;
			// One attribute is handled per pass. The loop only ends when one of the two
			// terminating char patterns tested below is seen; anything else either matches a known
			// attribute or is skipped.
			while (true)
			{
				element.EnsureAvailable();
				// Five chars is the widest read in this loop: the UUID test reads an 8-byte chunk
				// at the cursor plus one char at offset 4.
				element.EnsureXmlLength(5u);
				// Records which attribute is being tried. It is cleared to null once the loop
				// ends.
				element.CurrentElement = "S";
				// The cursor counts 2-byte chars, so the byte offset is ConvertLen times 2. For
				// example, ConvertLen 7 reads bytes 14 to 17. A 4-byte read compares the current
				// char and the next one at once.
				if (*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 3997779u)
				{
					// Skips the matched name and the char after it, so that GetStringAttribute
					// starts at the value.
					element.ConvertLen += 2u;
					if (hasS)
					{
						// A duplicate is reported with the current tag, so the error names both
						// the attribute and the element.
						throw new XmlScanException(Error.DuplicateAttribute, "S", element.CurrentTag);
					}
					result.m_S = element.GetStringAttribute();
					hasS = true;
				}
				else
				{
					element.CurrentElement = "T";
					if (*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 3997780u)
					{
						element.ConvertLen += 2u;
						if (hasT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", element.CurrentTag);
						}
						result.m_T = element.GetStringAttribute();
						hasT = true;
					}
					else
					{
						element.CurrentElement = "UUID";
						// A cheap single-char test runs first. Then an 8-byte chunk and one more
						// char are each subtracted from constants and ORed together, which gives
						// zero only when every part matches. This lets one branch test all five
						// chars.
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 85 && (*(long*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 19140611954507861L | (long)(*(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 4uL) * 2uL)) - 61)) == 0L)
						{
							// Skips the four-letter name and the following char before the value
							// is read.
							element.ConvertLen += 5u;
							if (hasUUID)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", element.CurrentTag);
							}
							result.m_UUID = element.GetStringAttribute();
							hasUUID = true;
						}
						else
						{
							// The two terminating patterns are one specific char, or a different
							// char followed by that one. Either ends the attribute list. The
							// cursor is left on them for the code below to tell apart.
							if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62 || (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 47 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 62))
							{
								break;
							}
							// Attributes this class does not know are consumed and dropped, so
							// they do not stop parsing and are not kept for ToXml.
							element.GetIgnoredAttribute();
						}
					}
				}
			}
			// Attribute parsing is done, so no attribute name stays recorded.
			element.CurrentElement = null;
			bScanEndTag = true;
			// The single-char terminator means the element has a body. It is consumed, and the
			// children are read below.
			if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
			{
				element.ConvertLen++;
			}
			else
			{
				// The two-char form is left to ParseClosedElement. Its result decides whether any
				// child parsing and closing-tag check happen.
				bScanEndTag = element.ParseClosedElement();
			}
			// Without a body, every child field stays null. That includes SHORT-NAME, which is
			// otherwise required.
			if (bScanEndTag)
			{
				element.EnsureAvailable();
				// Each child section pushes its tag name before trying to match and pops it after,
				// so the stack depth returns to its entry value at the end of every section.
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "SHORT-NAME";
				// Requests one char more than the 11 compared, so the read that follows the name
				// stays within buffered data.
				element.EnsureXmlLength(12u);
				// The start tag is matched with two single-char tests and then three wider chunks,
				// all ORed so that one zero test covers them. TryMatchStack is given the same
				// count of 11 chars that the cursor then skips.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 83 && (*(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 23081287397408851L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 5uL) * 2uL)) - 18296208496590932L | (long)(*(uint*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 9uL) * 2uL)) - 4522061u)) == 0L && element.TryMatchStack(11u))
				{
					element.ConvertLen += 11u;
					bool bShortNameEndTag;
					// The child parser leaves the cursor either after its own self-closed tag
					// (flag false) or at the point where the closing tag must start (flag true).
					result.m_SHORT_NAME = IDENTIFIER.ParseElement(element, out bShortNameEndTag);
					if (bShortNameEndTag)
					{
						element.EnsureXmlLength(13u);
						// Closing-tag check: a leading 4-byte chunk and the same name chunks as
						// the start tag, shifted by one char. Any difference makes the OR non-zero
						// and aborts with the expected name.
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 23081287397408851L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 6uL) * 2uL)) - 18296208496590932L | (long)(*(uint*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 10uL) * 2uL)) - 4522061u)) != 0L)
						{
							element.AbortWithWrongEndTag("SHORT-NAME");
						}
						// Skips the 12 closing-tag chars compared above. The next char is then
						// either consumed directly or, for any other input, handed to
						// SkipClosingTag.
						element.ConvertLen += 12u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. Every other section below
					// leaves its field null when its tag does not match.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", element.CurrentTag);
				}
				// Pops SHORT-NAME so the next section can place its own name in the same stack
				// slot.
				element.TagStackPointer--;
				element.EnsureAvailable();
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "SHORT-NAME-FRAGMENTS";
				element.EnsureXmlLength(22u);
				// The SHORT-NAME test and this one use the same first two chunks, but this test
				// also checks chunks at offsets 9, 13 and 17. A plain SHORT-NAME tag therefore
				// cannot match here, even though the names share a prefix.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 83 && (*(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 23081287397408851L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 5uL) * 2uL)) - 18296208496590932L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 9uL) * 2uL)) - 19703441647796301L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 13uL) * 2uL)) - 21673878153658450L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 17uL) * 2uL)) - 23362783849349189L) == 0L && element.TryMatchStack(21u))
				{
					// The start tag takes 21 chars and the closing tag one more, which is why the
					// end check asks for 23 and then skips 22.
					element.ConvertLen += 21u;
					bool bFragmentsEndTag;
					result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS.ParseElement(element, out bFragmentsEndTag);
					if (bFragmentsEndTag)
					{
						element.EnsureXmlLength(23u);
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 23081287397408851L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 6uL) * 2uL)) - 18296208496590932L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 10uL) * 2uL)) - 19703441647796301L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 14uL) * 2uL)) - 21673878153658450L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 18uL) * 2uL)) - 23362783849349189L) != 0L)
						{
							element.AbortWithWrongEndTag("SHORT-NAME-FRAGMENTS");
						}
						element.ConvertLen += 22u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				// When SHORT-NAME-FRAGMENTS is absent, the cursor has not moved, so the LONG-NAME
				// test below looks at the same position.
				element.TagStackPointer--;
				element.EnsureAvailable();
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "LONG-NAME";
				element.EnsureXmlLength(11u);
				// LONG-NAME takes 10 chars. The test ends with a single char at offset 9 after two
				// 8-byte chunks.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 76 && (*(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 19985058359083084L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 5uL) * 2uL)) - 21673852384706605L | (long)(*(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 9uL) * 2uL)) - 69)) == 0L && element.TryMatchStack(10u))
				{
					element.ConvertLen += 10u;
					bool bLongNameEndTag;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseElement(element, out bLongNameEndTag);
					if (bLongNameEndTag)
					{
						element.EnsureXmlLength(12u);
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 19985058359083084L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 6uL) * 2uL)) - 21673852384706605L | (long)(*(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 10uL) * 2uL)) - 69)) != 0L)
						{
							element.AbortWithWrongEndTag("LONG-NAME");
						}
						element.ConvertLen += 11u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				element.TagStackPointer--;
				element.EnsureAvailable();
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "DESC";
				element.EnsureXmlLength(6u);
				// DESC is short enough that one 8-byte chunk after the single-char tests covers
				// the whole name of 5 chars.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 68 && *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 18859179926421572L == 0L && element.TryMatchStack(5u))
				{
					element.ConvertLen += 5u;
					bool bDescEndTag;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseElement(element, out bDescEndTag);
					if (bDescEndTag)
					{
						element.EnsureXmlLength(7u);
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 18859179926421572L) != 0L)
						{
							element.AbortWithWrongEndTag("DESC");
						}
						element.ConvertLen += 6u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				element.TagStackPointer--;
				element.EnsureAvailable();
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "CATEGORY";
				element.EnsureXmlLength(10u);
				// CATEGORY takes 9 chars: two chunks starting at offsets 1 and 5.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 67 && (*(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 19422134174548035L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 5uL) * 2uL)) - 25051625119744071L) == 0L && element.TryMatchStack(9u))
				{
					element.ConvertLen += 9u;
					bool bCategoryEndTag;
					result.m_CATEGORY = CATEGORY_STRING.ParseElement(element, out bCategoryEndTag);
					if (bCategoryEndTag)
					{
						element.EnsureXmlLength(11u);
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 19422134174548035L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 6uL) * 2uL)) - 25051625119744071L) != 0L)
						{
							element.AbortWithWrongEndTag("CATEGORY");
						}
						element.ConvertLen += 10u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				element.TagStackPointer--;
				element.EnsureAvailable();
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "ADMIN-DATA";
				element.EnsureXmlLength(12u);
				// ADMIN-DATA is parsed by the namespace-qualified type, because the inherited
				// field and the type share the same name.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 65 && (*(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 20548004016816193L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 5uL) * 2uL)) - 18296165546917966L | (long)(*(uint*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 9uL) * 2uL)) - 4259924u)) == 0L && element.TryMatchStack(11u))
				{
					element.ConvertLen += 11u;
					bool bAdminDataEndTag;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ParseElement(element, out bAdminDataEndTag);
					if (bAdminDataEndTag)
					{
						element.EnsureXmlLength(13u);
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 20548004016816193L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 6uL) * 2uL)) - 18296165546917966L | (long)(*(uint*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 10uL) * 2uL)) - 4259924u)) != 0L)
						{
							element.AbortWithWrongEndTag("ADMIN-DATA");
						}
						element.ConvertLen += 12u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				element.TagStackPointer--;
				element.EnsureAvailable();
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "INTRODUCTION";
				element.EnsureXmlLength(14u);
				// INTRODUCTION takes 13 chars, so 14 are ensured. On a match, its content is
				// parsed as a documentation block.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 73 && (*(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 23081308872638537L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 5uL) * 2uL)) - 18859188516290639L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 9uL) * 2uL)) - 21955387490631764L) == 0L && element.TryMatchStack(13u))
				{
					element.ConvertLen += 13u;
					bool bIntroductionEndTag;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseElement(element, out bIntroductionEndTag);
					if (bIntroductionEndTag)
					{
						element.EnsureXmlLength(15u);
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 23081308872638537L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 6uL) * 2uL)) - 18859188516290639L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 10uL) * 2uL)) - 21955387490631764L) != 0L)
						{
							element.AbortWithWrongEndTag("INTRODUCTION");
						}
						element.ConvertLen += 14u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				element.TagStackPointer--;
				element.EnsureAvailable();
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "ANNOTATIONS";
				element.EnsureXmlLength(13u);
				// ANNOTATIONS takes 12 chars: two chunks, a 4-byte read at offset 9 and a single
				// char at offset 11.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 65 && (*(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 22236858172702785L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 5uL) * 2uL)) - 20548034081390676L | (long)(*(uint*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 9uL) * 2uL)) - 5111887u) | (long)(*(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 11uL) * 2uL)) - 83)) == 0L && element.TryMatchStack(12u))
				{
					element.ConvertLen += 12u;
					bool bAnnotationsEndTag;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ParseElement(element, out bAnnotationsEndTag);
					if (bAnnotationsEndTag)
					{
						element.EnsureXmlLength(14u);
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 22236858172702785L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 6uL) * 2uL)) - 20548034081390676L | (long)(*(uint*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 10uL) * 2uL)) - 5111887u) | (long)(*(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 12uL) * 2uL)) - 83)) != 0L)
						{
							element.AbortWithWrongEndTag("ANNOTATIONS");
						}
						element.ConvertLen += 13u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				element.TagStackPointer--;
				element.EnsureAvailable();
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "VARIATION-POINT";
				element.EnsureXmlLength(17u);
				// VARIATION-POINT takes 16 chars, and the namespace-qualified type is used because
				// the property has the same name as that type.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 86 && (*(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 20548025491456086L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 5uL) * 2uL)) - 22236836698259521L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 9uL) * 2uL)) - 22236866760474702L | (long)(*(uint*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 13uL) * 2uL)) - 5111881u) | (long)(*(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 15uL) * 2uL)) - 84)) == 0L && element.TryMatchStack(16u))
				{
					element.ConvertLen += 16u;
					bool bVariationPointEndTag;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ParseElement(element, out bVariationPointEndTag);
					if (bVariationPointEndTag)
					{
						element.EnsureXmlLength(18u);
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 20548025491456086L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 6uL) * 2uL)) - 22236836698259521L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 10uL) * 2uL)) - 22236866760474702L | (long)(*(uint*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 14uL) * 2uL)) - 5111881u) | (long)(*(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 16uL) * 2uL)) - 84)) != 0L)
						{
							element.AbortWithWrongEndTag("VARIATION-POINT");
						}
						element.ConvertLen += 17u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				element.TagStackPointer--;
				element.EnsureAvailable();
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "ACCESS-PERMISSION-REF";
				element.EnsureXmlLength(23u);
				// ACCESS-PERMISSION-REF takes 22 chars. Its first four chunks are the same
				// constants as in the ACCESS-PERMISSION-VALIDITY test below; the two differ from
				// offset 17 onward.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 65 && (*(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 19422061160235073L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 5uL) * 2uL)) - 22518191415820371L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 9uL) * 2uL)) - 20548004017733701L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 13uL) * 2uL)) - 22236836698194003L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 17uL) * 2uL)) - 19422125583302734L | (long)(*(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 21uL) * 2uL)) - 70)) == 0L && element.TryMatchStack(22u))
				{
					element.ConvertLen += 22u;
					bool bPermissionRefEndTag;
					// The child type is specific to this class, matching the xsi type name that
					// ToXml2 writes for it.
					result.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF.ParseElement(element, out bPermissionRefEndTag);
					if (bPermissionRefEndTag)
					{
						element.EnsureXmlLength(24u);
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 19422061160235073L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 6uL) * 2uL)) - 22518191415820371L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 10uL) * 2uL)) - 20548004017733701L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 14uL) * 2uL)) - 22236836698194003L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 18uL) * 2uL)) - 19422125583302734L | (long)(*(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 22uL) * 2uL)) - 70)) != 0L)
						{
							element.AbortWithWrongEndTag("ACCESS-PERMISSION-REF");
						}
						element.ConvertLen += 23u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				element.TagStackPointer--;
				element.EnsureAvailable();
				element.TagStackPointer++;
				element.TagStack[element.TagStackPointer] = "ACCESS-PERMISSION-VALIDITY";
				element.EnsureXmlLength(28u);
				// Tried only after ACCESS-PERMISSION-REF. If both tags appear, this one must come
				// second to be read.
				if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 60 && *(ushort*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) == 65 && (*(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 1uL) * 2uL)) - 19422061160235073L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 5uL) * 2uL)) - 22518191415820371L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 9uL) * 2uL)) - 20548004017733701L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 13uL) * 2uL)) - 22236836698194003L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 17uL) * 2uL)) - 18296242856329294L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 21uL) * 2uL)) - 20547965362438220L | (long)(*(uint*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 25uL) * 2uL)) - 5832788u)) == 0L && element.TryMatchStack(27u))
				{
					element.ConvertLen += 27u;
					bool bPermissionValidityEndTag;
					result.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.ParseElement(element, out bPermissionValidityEndTag);
					if (bPermissionValidityEndTag)
					{
						element.EnsureXmlLength(29u);
						if (((long)(*(uint*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) - 3080252u) | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 2uL) * 2uL)) - 19422061160235073L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 6uL) * 2uL)) - 22518191415820371L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 10uL) * 2uL)) - 20548004017733701L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 14uL) * 2uL)) - 22236836698194003L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 18uL) * 2uL)) - 18296242856329294L | *(long*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 22uL) * 2uL)) - 20547965362438220L | (long)(*(uint*)(element.StreamStartPtr + (long)(((ulong)element.ConvertLen + 26uL) * 2uL)) - 5832788u)) != 0L)
						{
							element.AbortWithWrongEndTag("ACCESS-PERMISSION-VALIDITY");
						}
						// Skips the 28-char closing tag. The 29 chars ensured above also cover the
						// one char looked at next.
						element.ConvertLen += 28u;
						if (*(ushort*)(element.StreamStartPtr + (long)((ulong)element.ConvertLen * 2uL)) == 62)
						{
							element.ConvertLen++;
						}
						else
						{
							element.SkipClosingTag();
						}
					}
				}
				// After the last child the stack is back at its entry depth. The cursor is left
				// where this element's own closing tag should begin, for the caller to match.
				element.TagStackPointer--;
				element.EnsureAvailable();
			}
			else
			{
				// No body to read. The caller sees bScanEndTag false and skips the closing-tag
				// check.
				element.EnsureAvailable();
			}
			// Returns the filled object. Any child that was missing or out of order leaves its
			// field null.
			return result;
		}
	}
}
