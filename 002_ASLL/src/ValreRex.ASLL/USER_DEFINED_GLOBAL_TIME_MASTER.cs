/*
 * Converts a USER-DEFINED-GLOBAL-TIME-MASTER XML element to and from an object. WriteXml writes
 * the start tag with the optional S, T and UUID attributes, then each non-null child element in a
 * fixed order, then the end tag; ToXml adds a line break after it. FromXml opens a strict scanner
 * over a string and passes it to ScanXml. ScanXml reads the attributes in any order, then expects
 * the children in that same fixed order, with SHORT-NAME required and every other child optional.
 * ScanXml shares the scanner's position, nesting level and name stack with each child type's
 * ScanXml, so each child reader must leave the position just past what it consumed before the end
 * tag is checked here.
 */
using XmlScanStrict = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_MASTER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class USER_DEFINED_GLOBAL_TIME_MASTER : ARIdentifiable
	{
		/// <summary>
		/// Each field below holds one child element. Null means WriteXml leaves the element out,
		/// and ScanXml leaves the field null when the element is absent from the input.
		/// </summary>
		protected USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Written with the type name USER-DEFINED-GLOBAL-TIME-MASTERCOMMUNICATION-CONNECTOR-REF
		/// and read by the matching type's own ScanXml.
		/// </summary>
		protected USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;

		/// <summary>
		/// Shares the TIME_VALUE type with m_SYNC_PERIOD. The two are told apart only by tag name
		/// and by their position in the fixed element order.
		/// </summary>
		protected TIME_VALUE m_IMMEDIATE_RESUME_TIME;

		/// <summary>
		/// Written with the type name BOOLEAN. ScanXml reads it between IMMEDIATE-RESUME-TIME and
		/// SYNC-PERIOD.
		/// </summary>
		protected BOOLEAN m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER;

		/// <summary>
		/// Read last among the two TIME_VALUE children, after IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER and
		/// before VARIATION-POINT.
		/// </summary>
		protected TIME_VALUE m_SYNC_PERIOD;

		/// <summary>
		/// This is the final child in both the write and the read order.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Each accessor returns or stores the reference unchanged and does no checking. Setting
		/// null drops the element from the next WriteXml output.
		/// </summary>
		public USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF
		{
			get
			{
				return this.m_COMMUNICATION_CONNECTOR_REF;
			}
			set
			{
				this.m_COMMUNICATION_CONNECTOR_REF = value;
			}
		}

		public TIME_VALUE IMMEDIATE_RESUME_TIME
		{
			get
			{
				return this.m_IMMEDIATE_RESUME_TIME;
			}
			set
			{
				this.m_IMMEDIATE_RESUME_TIME = value;
			}
		}

		public BOOLEAN IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER
		{
			get
			{
				return this.m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER;
			}
			set
			{
				this.m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER = value;
			}
		}

		public TIME_VALUE SYNC_PERIOD
		{
			get
			{
				return this.m_SYNC_PERIOD;
			}
			set
			{
				this.m_SYNC_PERIOD = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Writes the whole element and then a CR LF pair. Use this for a standalone element.
		/// WriteXml alone stops right after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before any output is written. FromXml makes the same call before scanning.
			Guard.Check();
			this.WriteXml(sbXml, sTag, sType);
			// WriteXml ends at the end tag. This adds the line break that follows it.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Appends the start tag, its attributes, each non-null child and the end tag to sbXml.
		/// sTag is the element name to use, and sType is the schema type the caller's slot expects.
		/// Children go out in the same order ScanXml reads them, so output written here can be
		/// scanned back in.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate depends only on sTag and the three attribute strings. For example, with
			// sTag "X", S and T null and a 4-character UUID: 5+1+5+0+5+0+8+32+31+12 = 99.
			int capacity = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0) + 31 + 12;
			// The sum is cast to uint for EnsureCapacity. It grows with each attribute string at 8
			// per character.
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// An xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type name. When the slot already names this type, the start tag
			// stays bare.
			if (sType != "USER-DEFINED-GLOBAL-TIME-MASTER")
			{
				sbXml.Append(" xsi:type=\"USER-DEFINED-GLOBAL-TIME-MASTER\"");
			}
			// Attributes are written in the order S, T, UUID, each only when non-null. Values go
			// through AppendEscaped, and the quotes around them are appended directly.
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(this.m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' followed by a line break, even when no child
			// follows. An object with every field null still produces an open tag and an end tag
			// rather than a self-closed tag.
			sbXml.Append('>', '\r', '\n');
			// ScanXml treats SHORT-NAME as required and throws MISSING_ELEMENT without it, so text
			// written from an object with this field null will not read back through FromXml.
			if (this.m_SHORT_NAME != null)
			{
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// The fragments type's ToXml takes only the tag name, with no type argument. The same
			// applies to ANNOTATIONS below.
			if (this.m_SHORT_NAME_FRAGMENTS != null)
			{
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (this.m_DESC != null)
			{
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// The child order from here to VARIATION-POINT must stay the same as the order in
			// ScanXml. The reader only looks for each element at its fixed place in the sequence.
			if (this.m_COMMUNICATION_CONNECTOR_REF != null)
			{
				this.m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "USER-DEFINED-GLOBAL-TIME-MASTERCOMMUNICATION-CONNECTOR-REF");
			}
			if (this.m_IMMEDIATE_RESUME_TIME != null)
			{
				this.m_IMMEDIATE_RESUME_TIME.ToXml(sbXml, "IMMEDIATE-RESUME-TIME", "TIME-VALUE");
			}
			if (this.m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER != null)
			{
				this.m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER.ToXml(sbXml, "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER", "BOOLEAN");
			}
			if (this.m_SYNC_PERIOD != null)
			{
				this.m_SYNC_PERIOD.ToXml(sbXml, "SYNC-PERIOD", "TIME-VALUE");
			}
			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// Closes the element with the same sTag used to open it. No line break is added here.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete element from a string and returns the new object. The scanner is
		/// created expecting USER-DEFINED-GLOBAL-TIME-MASTER as the element name.
		/// </summary>
		public static USER_DEFINED_GLOBAL_TIME_MASTER FromXml(string sXml)
		{
			Guard.Check();
			// The using block disposes the scanner when ScanXml returns or throws.
			using (XmlScanStrict scanner = new XmlScanStrict(sXml, "USER-DEFINED-GLOBAL-TIME-MASTER", false))
			{
				bool bScanEndTag;
				// At the top level the end-tag flag is not needed, so it is discarded.
				return USER_DEFINED_GLOBAL_TIME_MASTER.ScanXml(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner positioned right after the element name of a start tag. Returns with
		/// the position after the last child and any trailing whitespace, before this element's own
		/// end tag. bScanEndTag tells the caller whether an end tag must still be read; when it is
		/// false, the element had no content.
		/// </summary>
		internal unsafe static USER_DEFINED_GLOBAL_TIME_MASTER ScanXml(XmlScanStrict scanner, out bool bScanEndTag)
		{
			USER_DEFINED_GLOBAL_TIME_MASTER result = new USER_DEFINED_GLOBAL_TIME_MASTER();
			// These flags let a repeated S, T or UUID attribute be reported as DUPLICATE_ATTRIBUTE
			// instead of overwriting the first value.
			bool hasS = false;
			bool hasT = false;
			bool hasUuid = false;
			// Each pass consumes one attribute, either recognized or skipped. The loop ends only
			// through the break, at the end of the start tag.
			for (;;)
			{
				scanner.SkipSpace();
				// Five characters cover the widest read in one pass. The UUID test reads a long
				// (four 2-byte characters) at the position and a ushort at position+4.
				scanner.EnsureMoreChars(5);
				// m_name names the attribute being tried at each test. It is cleared once the
				// attributes are done.
				scanner.m_name = "S";
				// m_pos counts 2-byte characters, hence the *2 byte offset. This uint read
				// compares two characters at once, the one-letter name and the character after it,
				// against a single constant. On a match, m_pos moves past both, so ScanURI starts
				// at the value.
				if (*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 3997779U)
				{
					scanner.m_pos += 2U;
					// The line number from the scanner goes into the exception, so the duplicate
					// can be located in the input.
					if (hasS)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", scanner.m_line);
					}
					// The value is read with ScanURI, which also advances the position past it.
					// The same call is used for T and UUID.
					result.m_S = scanner.ScanURI();
					hasS = true;
					continue;
				}
				scanner.m_name = "T";
				if (*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 3997780U)
				{
					scanner.m_pos += 2U;
					if (hasT)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", scanner.m_line);
					}
					result.m_T = scanner.ScanURI();
					hasT = true;
					continue;
				}
				scanner.m_name = "UUID";
				// Matches five characters: a quick one-character test first, then a long covering
				// four characters and a ushort at position+4. The subtract-and-OR expression is
				// zero only when every part equals its constant. The test is negated, so the
				// not-UUID path comes first.
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) != 85 || (*(long*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 19140611954507861L | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 4U) * 2) - 61)) != 0L)
				{
					// Tests for the two ways a start tag can end: a single character, or a
					// two-character sequence ending in that same character. Either one leaves the
					// loop with the position still on that sequence.
					if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62 || (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 47 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) == 62))
					{
						break;
					}
					// An unrecognized attribute is skipped rather than rejected. The loop then
					// tries the next one.
					scanner.SkipAttribute();
				}
				else
				{
					// Five characters are skipped: the four-letter name and the character after
					// it.
					scanner.m_pos += 5U;
					if (hasUuid)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", scanner.m_line);
					}
					result.m_UUID = scanner.ScanURI();
					hasUuid = true;
				}
			}
			// Attribute scanning is over, so no attribute name is current any more.
			scanner.m_name = null;
			// Defaults to true. The single-character ending found above consumes just that
			// character and means content and an end tag follow. Any other ending is handed to
			// ScanClose, whose result becomes the flag.
			bScanEndTag = true;
			if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
			{
				scanner.m_pos += 1U;
			}
			else
			{
				bScanEndTag = scanner.ScanClose();
			}
			// When the flag is false, no child is looked for, and the result carries only its
			// attributes.
			if (bScanEndTag)
			{
				// Before each child, whitespace is skipped and the level is raised, with the
				// expected child name stored in m_stack. After the child, the level is lowered
				// again.
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "SHORT-NAME";
				// Twelve characters are ensured, one more than the 11 compared for the opening
				// character plus the ten-character name.
				scanner.EnsureMoreChars(12);
				// Two single-character checks (position 0 and position+2) come first. Then longs
				// at +1 and +5 and a uint at +9 cover characters 1–10, and ComesTag(11) makes the
				// final decision. The end-tag test below reuses the same constants shifted by one
				// character.
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 72 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 23081287397408851L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 18296208496590932L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 4522061U)) == 0L && scanner.ComesTag(11U))
				{
					// Eleven characters are skipped, leaving the position just after the name.
					// That is the same place this method expects on entry.
					scanner.m_pos += 11U;
					bool shortNameEndTag;
					result.m_SHORT_NAME = IDENTIFIER.ScanXml(scanner, out shortNameEndTag);
					// The end tag is checked only when the child reported content. An empty child
					// has already been fully consumed.
					if (shortNameEndTag)
					{
						// The end-tag test spans 12 characters: a two-character prefix (the uint
						// at the position) plus the same ten-character name compared at +2, +6 and
						// +10. Thirteen characters are ensured so the close can be inspected next.
						scanner.EnsureMoreChars(13);
						// Any difference makes the OR non-zero. The name in m_stack and in the
						// exception is the element that was expected.
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 23081287397408851L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 18296208496590932L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 4522061U)) != 0L)
						{
							scanner.ThrowEndTagMismatch("SHORT-NAME");
						}
						// Twelve characters are skipped, the prefix plus the name. The closing
						// character is handled separately below.
						scanner.m_pos += 12U;
						// The same single-character close as in the start tag is consumed
						// directly. Anything else is left to ScanEndTagClose.
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. Every later child falls
					// through with its field left null.
					throw new XmlScanException(Error.MISSING_ELEMENT, "SHORT-NAME", scanner.m_line);
				}
				// The level is lowered before SkipSpace, so whitespace between children is skipped
				// at this element's level before the next child name is stored.
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "SHORT-NAME-FRAGMENTS";
				// SHORT-NAME-FRAGMENTS is 20 characters plus the opening character, giving 21
				// compared and 22 ensured.
				scanner.EnsureMoreChars(22);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 72 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 23081287397408851L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 18296208496590932L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 19703441647796301L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 13U) * 2) - 21673878153658450L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 17U) * 2) - 23362783849349189L) == 0L && scanner.ComesTag(21U))
				{
					scanner.m_pos += 21U;
					bool fragmentsEndTag;
					result.m_SHORT_NAME_FRAGMENTS = USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS.ScanXml(scanner, out fragmentsEndTag);
					if (fragmentsEndTag)
					{
						// The end tag is 22 characters, a two-character prefix plus the
						// 20-character name, and 23 are ensured.
						scanner.EnsureMoreChars(23);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 23081287397408851L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 18296208496590932L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 19703441647796301L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 14U) * 2) - 21673878153658450L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 18U) * 2) - 23362783849349189L) != 0L)
						{
							scanner.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						scanner.m_pos += 22U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "LONG-NAME";
				// LONG-NAME is 9 characters, so 10 are compared and 11 ensured. The last character
				// is matched by a lone ushort at +9.
				scanner.EnsureMoreChars(11);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 79 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 19985058359083084L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 69)) == 0L && scanner.ComesTag(10U))
				{
					scanner.m_pos += 10U;
					bool longNameEndTag;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(scanner, out longNameEndTag);
					if (longNameEndTag)
					{
						scanner.EnsureMoreChars(12);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 19985058359083084L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 69)) != 0L)
						{
							scanner.ThrowEndTagMismatch("LONG-NAME");
						}
						scanner.m_pos += 11U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "DESC";
				// DESC is 4 characters, so a single long at +1 covers the whole name, giving 5
				// compared.
				scanner.EnsureMoreChars(6);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 69 && *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 18859179926421572L == 0L && scanner.ComesTag(5U))
				{
					scanner.m_pos += 5U;
					bool descEndTag;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(scanner, out descEndTag);
					if (descEndTag)
					{
						scanner.EnsureMoreChars(7);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 18859179926421572L) != 0L)
						{
							scanner.ThrowEndTagMismatch("DESC");
						}
						scanner.m_pos += 6U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "CATEGORY";
				// CATEGORY is 8 characters, covered exactly by two longs at +1 and +5.
				scanner.EnsureMoreChars(10);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 65 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 19422134174548035L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 25051625119744071L) == 0L && scanner.ComesTag(9U))
				{
					scanner.m_pos += 9U;
					bool categoryEndTag;
					result.m_CATEGORY = CATEGORY_STRING.ScanXml(scanner, out categoryEndTag);
					if (categoryEndTag)
					{
						scanner.EnsureMoreChars(11);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 19422134174548035L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 25051625119744071L) != 0L)
						{
							scanner.ThrowEndTagMismatch("CATEGORY");
						}
						scanner.m_pos += 10U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "ADMIN-DATA";
				// ADMIN-DATA is 10 characters: two longs plus a uint at +9, giving 11 compared.
				scanner.EnsureMoreChars(12);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 68 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 20548004016816193L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 18296165546917966L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 4259924U)) == 0L && scanner.ComesTag(11U))
				{
					scanner.m_pos += 11U;
					bool adminDataEndTag;
					// The fully qualified type name is used because the field's name is the same
					// as the type's.
					result.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.ScanXml(scanner, out adminDataEndTag);
					if (adminDataEndTag)
					{
						scanner.EnsureMoreChars(13);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 20548004016816193L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 18296165546917966L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 4259924U)) != 0L)
						{
							scanner.ThrowEndTagMismatch("ADMIN-DATA");
						}
						scanner.m_pos += 12U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "INTRODUCTION";
				// INTRODUCTION is 12 characters, three longs, giving 13 compared. The child is
				// read as a DOCUMENTATION_BLOCK.
				scanner.EnsureMoreChars(14);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 78 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 23081308872638537L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 18859188516290639L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 21955387490631764L) == 0L && scanner.ComesTag(13U))
				{
					scanner.m_pos += 13U;
					bool introductionEndTag;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(scanner, out introductionEndTag);
					if (introductionEndTag)
					{
						scanner.EnsureMoreChars(15);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 23081308872638537L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 18859188516290639L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 21955387490631764L) != 0L)
						{
							scanner.ThrowEndTagMismatch("INTRODUCTION");
						}
						scanner.m_pos += 14U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "ANNOTATIONS";
				// ANNOTATIONS is 11 characters: two longs, a uint and a ushort, giving 12
				// compared.
				scanner.EnsureMoreChars(13);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 78 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 22236858172702785L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 20548034081390676L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 5111887U) | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 11U) * 2) - 83)) == 0L && scanner.ComesTag(12U))
				{
					scanner.m_pos += 12U;
					bool annotationsEndTag;
					result.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.ScanXml(scanner, out annotationsEndTag);
					if (annotationsEndTag)
					{
						scanner.EnsureMoreChars(14);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 22236858172702785L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 20548034081390676L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 5111887U) | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 12U) * 2) - 83)) != 0L)
						{
							scanner.ThrowEndTagMismatch("ANNOTATIONS");
						}
						scanner.m_pos += 13U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "COMMUNICATION-CONNECTOR-REF";
				// COMMUNICATION-CONNECTOR-REF is 27 characters, giving 28 compared and 29 ensured.
				// The end tag needs 29 plus one.
				scanner.EnsureMoreChars(29);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 79 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 21673903924379715L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 18859136977338453L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 22236836698259521L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 13U) * 2) - 22236810925899854L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 17U) * 2) - 18859119797469262L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 21U) * 2) - 12666726144475220L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 25U) * 2) - 4522066U) | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 27U) * 2) - 70)) == 0L && scanner.ComesTag(28U))
				{
					scanner.m_pos += 28U;
					bool connectorRefEndTag;
					result.m_COMMUNICATION_CONNECTOR_REF = USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF.ScanXml(scanner, out connectorRefEndTag);
					if (connectorRefEndTag)
					{
						scanner.EnsureMoreChars(30);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 21673903924379715L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 18859136977338453L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 22236836698259521L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 14U) * 2) - 22236810925899854L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 18U) * 2) - 18859119797469262L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 22U) * 2) - 12666726144475220L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 26U) * 2) - 4522066U) | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 28U) * 2) - 70)) != 0L)
						{
							scanner.ThrowEndTagMismatch("COMMUNICATION-CONNECTOR-REF");
						}
						scanner.m_pos += 29U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "IMMEDIATE-RESUME-TIME";
				// IMMEDIATE-RESUME-TIME is 21 characters, giving 22 compared. The value is read
				// with TIME_VALUE.ScanXml, the same reader used for SYNC-PERIOD.
				scanner.EnsureMoreChars(23);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 77 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 19422104110563401L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 23644177221353540L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 19422125583302725L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 13U) * 2) - 19422104111087699L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 17U) * 2) - 21673886744838189L | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 21U) * 2) - 69)) == 0L && scanner.ComesTag(22U))
				{
					scanner.m_pos += 22U;
					bool resumeTimeEndTag;
					result.m_IMMEDIATE_RESUME_TIME = TIME_VALUE.ScanXml(scanner, out resumeTimeEndTag);
					if (resumeTimeEndTag)
					{
						scanner.EnsureMoreChars(24);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 19422104110563401L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 23644177221353540L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 19422125583302725L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 14U) * 2) - 19422104111087699L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 18U) * 2) - 21673886744838189L | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 22U) * 2) - 69)) != 0L)
						{
							scanner.ThrowEndTagMismatch("IMMEDIATE-RESUME-TIME");
						}
						scanner.m_pos += 23U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER";
				// IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER is 33 characters: eight longs plus a final
				// ushort at +33, giving 34 compared.
				scanner.EnsureMoreChars(35);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 83 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 23362616345952329L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 19422134175727705L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 20548046964981837L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 13U) * 2) - 19984916624506948L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 17U) * 2) - 18296156959211596L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 21U) * 2) - 20548034080079948L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 25U) * 2) - 21673766484770893L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 29U) * 2) - 19422134175727681L | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 33U) * 2) - 82)) == 0L && scanner.ComesTag(34U))
				{
					scanner.m_pos += 34U;
					bool systemWideEndTag;
					result.m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER = BOOLEAN.ScanXml(scanner, out systemWideEndTag);
					if (systemWideEndTag)
					{
						scanner.EnsureMoreChars(36);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 23362616345952329L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 19422134175727705L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 20548046964981837L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 14U) * 2) - 19984916624506948L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 18U) * 2) - 18296156959211596L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 22U) * 2) - 20548034080079948L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 26U) * 2) - 21673766484770893L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 30U) * 2) - 19422134175727681L | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 34U) * 2) - 82)) != 0L)
						{
							scanner.ThrowEndTagMismatch("IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER");
						}
						scanner.m_pos += 35U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "SYNC-PERIOD";
				// SYNC-PERIOD is 11 characters, giving 12 compared. Because the order is fixed, a
				// SYNC-PERIOD appearing before IMMEDIATE-RESUME-TIME is not read into this field.
				scanner.EnsureMoreChars(13);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 89 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 18859158452895827L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 23081244448260141L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 5177417U) | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 11U) * 2) - 68)) == 0L && scanner.ComesTag(12U))
				{
					scanner.m_pos += 12U;
					bool syncPeriodEndTag;
					result.m_SYNC_PERIOD = TIME_VALUE.ScanXml(scanner, out syncPeriodEndTag);
					if (syncPeriodEndTag)
					{
						scanner.EnsureMoreChars(14);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 18859158452895827L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 23081244448260141L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 5177417U) | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 12U) * 2) - 68)) != 0L)
						{
							scanner.ThrowEndTagMismatch("SYNC-PERIOD");
						}
						scanner.m_pos += 13U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				scanner.m_level--;
				scanner.SkipSpace();
				scanner.m_level++;
				scanner.m_stack[scanner.m_level] = "VARIATION-POINT";
				// VARIATION-POINT is 15 characters, giving 16 compared and 17 ensured. This is the
				// last child this method looks for.
				scanner.EnsureMoreChars(17);
				if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 60 && *(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) == 65 && (*(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 1U) * 2) - 20548025491456086L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 5U) * 2) - 22236836698259521L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 9U) * 2) - 22236866760474702L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 13U) * 2) - 5111881U) | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 15U) * 2) - 84)) == 0L && scanner.ComesTag(16U))
				{
					scanner.m_pos += 16U;
					bool variationPointEndTag;
					result.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.ScanXml(scanner, out variationPointEndTag);
					if (variationPointEndTag)
					{
						scanner.EnsureMoreChars(18);
						if (((long)(ulong)(*(uint*)((byte*)scanner.m_ptr + scanner.m_pos * 2) - 3080252U) | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 2U) * 2) - 20548025491456086L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 6U) * 2) - 22236836698259521L | *(long*)((byte*)scanner.m_ptr + (scanner.m_pos + 10U) * 2) - 22236866760474702L | (long)(ulong)(*(uint*)((byte*)scanner.m_ptr + (scanner.m_pos + 14U) * 2) - 5111881U) | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.m_ptr + (scanner.m_pos + 16U) * 2) - 84)) != 0L)
						{
							scanner.ThrowEndTagMismatch("VARIATION-POINT");
						}
						scanner.m_pos += 17U;
						if (*(ushort*)((byte*)scanner.m_ptr + scanner.m_pos * 2) == 62)
						{
							scanner.m_pos += 1U;
						}
						else
						{
							scanner.ScanEndTagClose();
						}
					}
				}
				// The level is lowered after the final child, so the level matches its value on
				// entry.
				scanner.m_level--;
				// Whitespace is skipped so the position rests on this element's own end tag, which
				// the caller checks when bScanEndTag is true.
				scanner.SkipSpace();
			}
			else
			{
				// No content was read, so only trailing whitespace is skipped.
				scanner.SkipSpace();
			}
			// Fields for children that were not found stay null.
			return result;
		}
	}
}
