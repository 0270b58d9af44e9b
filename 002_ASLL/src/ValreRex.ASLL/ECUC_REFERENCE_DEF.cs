/*
 * Holds the child values of one reference-definition element and converts it to and from XML text.
 * WriteXml writes the start tag with optional S, T and UUID attributes, then each non-null child
 * through that child's own ToXml in a fixed sequence; ToXml adds a line break after it. FromXml
 * walks a byte buffer through the scanner's cursor (s.ab indexed by s.i0). It first loops over
 * attributes, then, unless the start tag was self-closing, tries each child element once in that
 * same sequence, hands it to the child type's FromXml and consumes the matching closing tag. The
 * scanner's nTagLevel and asTagStack are shared state that every child step pushes and pops, and
 * writer and reader must keep one element order for output to read back.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_REFERENCE_DEF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_REFERENCE_DEF : ARIdentifiable
	{
		/// <summary>
		/// Every field starts null. WriteXml omits a null child, and FromXml leaves a field null
		/// when its element is not found, so null means the element is absent.
		/// </summary>
		protected ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected ECUC_REFERENCE_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;

		protected ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;

		/// <summary>
		/// Filled from the ECUC-COND child, which is parsed after ECUC-VALIDATION-CONDS and before
		/// the multiplicities.
		/// </summary>
		protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;

		/// <summary>
		/// The lower and upper multiplicities share one type and one parser. Nothing in this class
		/// relates their values to each other or to UPPER_MULTIPLICITY_INFINITE.
		/// </summary>
		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;

		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;

		protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;

		protected ECUC_SCOPE_ENUM m_SCOPE;

		protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;

		protected ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;

		protected ECUC_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;

		protected STRING m_ORIGIN;

		protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;

		protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;

		protected BOOLEAN m_REQUIRES_INDEX;

		protected ECUC_REFERENCE_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;

		protected BOOLEAN m_REQUIRES_SYMBOLIC_NAME_VALUE;

		/// <summary>
		/// The last child in both the write and read sequences, so it is the final element before
		/// this element's closing tag.
		/// </summary>
		protected ECUC_REFERENCE_DEFDESTINATION_REF m_DESTINATION_REF;

		/// <summary>
		/// Every property below is a plain pass-through over its field, with no validation and no
		/// copying. Setting one to null removes that element from the next WriteXml output.
		/// </summary>
		public ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public ECUC_REFERENCE_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
		{
			get
			{
				return m_RELATED_TRACE_ITEM_REF;
			}
			set
			{
				m_RELATED_TRACE_ITEM_REF = value;
			}
		}

		public ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
		{
			get
			{
				return m_ECUC_VALIDATION_CONDS;
			}
			set
			{
				m_ECUC_VALIDATION_CONDS = value;
			}
		}

		public ECUC_CONDITION_SPECIFICATION ECUC_COND
		{
			get
			{
				return m_ECUC_COND;
			}
			set
			{
				m_ECUC_COND = value;
			}
		}

		/// <summary>
		/// A value set here is written as LOWER-MULTIPLICITY; no range check is made on assignment.
		/// </summary>
		public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
		{
			get
			{
				return m_LOWER_MULTIPLICITY;
			}
			set
			{
				m_LOWER_MULTIPLICITY = value;
			}
		}

		public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
		{
			get
			{
				return m_UPPER_MULTIPLICITY;
			}
			set
			{
				m_UPPER_MULTIPLICITY = value;
			}
		}

		/// <summary>
		/// Kept separate from UPPER_MULTIPLICITY and parsed by a different child type. The reader
		/// keeps the two apart only through the IsEndOfName test on the shorter name.
		/// </summary>
		public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
		{
			get
			{
				return m_UPPER_MULTIPLICITY_INFINITE;
			}
			set
			{
				m_UPPER_MULTIPLICITY_INFINITE = value;
			}
		}

		/// <summary>
		/// Parsed into a type that WriteXml null-checks like every other child, so an unset scope
		/// is simply not written.
		/// </summary>
		public ECUC_SCOPE_ENUM SCOPE
		{
			get
			{
				return m_SCOPE;
			}
			set
			{
				m_SCOPE = value;
			}
		}

		public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION
		{
			get
			{
				return m_CONFIGURATION_CLASS_AFFECTION;
			}
			set
			{
				m_CONFIGURATION_CLASS_AFFECTION = value;
			}
		}

		public ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
		{
			get
			{
				return m_IMPLEMENTATION_CONFIG_CLASSES;
			}
			set
			{
				m_IMPLEMENTATION_CONFIG_CLASSES = value;
			}
		}

		public ECUC_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
		{
			get
			{
				return m_MULTIPLICITY_CONFIG_CLASSES;
			}
			set
			{
				m_MULTIPLICITY_CONFIG_CLASSES = value;
			}
		}

		public STRING ORIGIN
		{
			get
			{
				return m_ORIGIN;
			}
			set
			{
				m_ORIGIN = value;
			}
		}

		public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
		{
			get
			{
				return m_POST_BUILD_VARIANT_MULTIPLICITY;
			}
			set
			{
				m_POST_BUILD_VARIANT_MULTIPLICITY = value;
			}
		}

		public BOOLEAN POST_BUILD_VARIANT_VALUE
		{
			get
			{
				return m_POST_BUILD_VARIANT_VALUE;
			}
			set
			{
				m_POST_BUILD_VARIANT_VALUE = value;
			}
		}

		public BOOLEAN REQUIRES_INDEX
		{
			get
			{
				return m_REQUIRES_INDEX;
			}
			set
			{
				m_REQUIRES_INDEX = value;
			}
		}

		public ECUC_REFERENCE_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
		{
			get
			{
				return m_VALUE_CONFIG_CLASSES;
			}
			set
			{
				m_VALUE_CONFIG_CLASSES = value;
			}
		}

		public BOOLEAN REQUIRES_SYMBOLIC_NAME_VALUE
		{
			get
			{
				return m_REQUIRES_SYMBOLIC_NAME_VALUE;
			}
			set
			{
				m_REQUIRES_SYMBOLIC_NAME_VALUE = value;
			}
		}

		/// <summary>
		/// Written and read last. Any element that follows it in the input is not consumed by
		/// FromXml.
		/// </summary>
		public ECUC_REFERENCE_DEFDESTINATION_REF DESTINATION_REF
		{
			get
			{
				return m_DESTINATION_REF;
			}
			set
			{
				m_DESTINATION_REF = value;
			}
		}

		/// <summary>
		/// Writes the whole element through WriteXml and then appends a carriage return and a line
		/// feed, so a following sibling starts on its own line. WriteXml's own last step is
		/// AppendEndTag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteXml(sbXml, sTag, sType);
			// Indexing the literal yields its two characters, passed as separate char arguments.
			sbXml.Append("\r\n"[0], "\r\n"[1]);
		}

		/// <summary>
		/// sTag is the element name written into both the start and end tags. sType is only
		/// compared, to decide whether an xsi:type attribute is needed. Children are emitted in
		/// exactly the order FromXml tries them, because the reader never revisits a slot.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate counts only the start tag, the three attributes at eight units per
			// character, and fixed margins; children are not counted. Example: sTag
			// "ECUC-REFERENCE-DEF" (18), S and T null, and a 36-character UUID give
			// 5+18+5+0+5+0+8+288+18+12 = 359.
			long lApproxSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 18 + 12;
			// The long estimate is cast to uint and passed as a capacity hint before anything is
			// appended.
			sbXml.Preallocate((uint)lApproxSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The attribute is added only when the caller's declared type name differs from this
			// element's own. With sType equal to "ECUC-REFERENCE-DEF", no xsi:type is written.
			if (sType != "ECUC-REFERENCE-DEF")
			{
				sbXml.Append(" xsi:type=\"ECUC-REFERENCE-DEF\"");
			}

			// S, T and UUID are each written only when non-null, with the value passed through
			// Append_quoted between double quotes. They are written in the same order the reader's
			// attribute loop tests them, though that loop accepts any order.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append_quoted(m_S);
				sbXml.Append('"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append_quoted(m_T);
				sbXml.Append('"');
			}

			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.Append_quoted(m_UUID);
				sbXml.Append('"');
			}

			// Closes the start tag and moves to a new line. An instance with no children still
			// gets an open tag and an end tag here, never a self-closing tag.
			sbXml.Append('>', "\r\n"[0], "\r\n"[1]);
			// FromXml throws MissingRequiredElement when SHORT-NAME is absent, but this writer
			// just skips a null value. An instance that must be read back therefore needs
			// SHORT_NAME set.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			// This child is written with only a tag argument and no type name. Six children here
			// use that form: SHORT-NAME-FRAGMENTS, ANNOTATIONS, ECUC-VALIDATION-CONDS and the
			// three config-class collections.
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

			// The tag and the type name passed here differ, so the child's ToXml receives both the
			// element name and the longer type name built from this class's name.
			if (m_RELATED_TRACE_ITEM_REF != null)
			{
				m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-REFERENCE-DEFRELATED-TRACE-ITEM-REF");
			}

			if (m_ECUC_VALIDATION_CONDS != null)
			{
				m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
			}

			if (m_ECUC_COND != null)
			{
				m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
			}

			// The lower and upper multiplicities are written through the same child type with the
			// same type name, differing only in tag.
			if (m_LOWER_MULTIPLICITY != null)
			{
				m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}

			if (m_UPPER_MULTIPLICITY != null)
			{
				m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}

			// Comes after UPPER-MULTIPLICITY, matching the reader, which tests the shorter name
			// first and relies on IsEndOfName to keep the two apart.
			if (m_UPPER_MULTIPLICITY_INFINITE != null)
			{
				m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
			}

			if (m_SCOPE != null)
			{
				m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
			}

			if (m_CONFIGURATION_CLASS_AFFECTION != null)
			{
				m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
			}

			if (m_IMPLEMENTATION_CONFIG_CLASSES != null)
			{
				m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
			}

			if (m_MULTIPLICITY_CONFIG_CLASSES != null)
			{
				m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
			}

			// ORIGIN and the following four flags are simple values that share the STRING and
			// BOOLEAN types. Each BOOLEAN child gets its own tag but the same type name.
			if (m_ORIGIN != null)
			{
				m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
			}

			if (m_POST_BUILD_VARIANT_MULTIPLICITY != null)
			{
				m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
			}

			if (m_POST_BUILD_VARIANT_VALUE != null)
			{
				m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
			}

			if (m_REQUIRES_INDEX != null)
			{
				m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
			}

			if (m_VALUE_CONFIG_CLASSES != null)
			{
				m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
			}

			if (m_REQUIRES_SYMBOLIC_NAME_VALUE != null)
			{
				m_REQUIRES_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "REQUIRES-SYMBOLIC-NAME-VALUE", "BOOLEAN");
			}

			// The last child written. Any new child must be inserted into this sequence and into
			// FromXml at the same position.
			if (m_DESTINATION_REF != null)
			{
				m_DESTINATION_REF.ToXml(sbXml, "DESTINATION-REF", "ECUC-REFERENCE-DEFDESTINATION-REF");
			}

			// Closes the element with the same tag it was opened with, even when no child was
			// written.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string by building a scanner for the given text and root element
		/// name. The using block disposes the scanner even when parsing throws, and the end-tag
		/// flag returned by the inner overload is discarded.
		/// </summary>
		public static ECUC_REFERENCE_DEF FromXml(string sXml)
		{
			using (XmlScanStream s = new XmlScanStream(sXml, "ECUC-REFERENCE-DEF", false))
			{
				return FromXml(s, out var _);
			}
		}

		/// <summary>
		/// Called, like the child parsers in this file, with the cursor already advanced past the
		/// start-tag name. It reads attributes and then children, and reports through bScanEndTag
		/// whether content followed. When the flag is true, the caller must consume the closing
		/// tag, which is exactly how this method treats each child it parses.
		/// </summary>
		internal static unsafe ECUC_REFERENCE_DEF FromXml(XmlScanStream s, out bool bScanEndTag)
		{
			ECUC_REFERENCE_DEF result = new ECUC_REFERENCE_DEF();
			// One flag per known attribute. A second S, T or UUID throws IllegalDuplicateAttribute
			// instead of overwriting the first value.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Each pass skips whitespace and tests the cursor against the three attribute patterns
			// in turn. A match consumes the pattern, reads the quoted value and starts a new pass.
			// The loop leaves only through the break on the end-of-tag bytes.
			while (true)
			{
				s.ScanSpaces();
				// Five bytes is the longest lookahead in this loop, since the UUID test reads
				// indexes i0 through i0+4.
				s.PreAllocate(5);
				// sTagScan names the attribute currently being tested; it is cleared to null once
				// the attribute list ends.
				s.sTagScan = "S";
				if (s.ab[s.i0] == 83 && s.ab[s.i0 + 1] == 61)
				{
					// Skips the two matched bytes before the duplicate check, so ScanQuotedString
					// starts right after the pattern.
					s.i0 += 2;
					if (bHasS)
					{
						throw new XmlScanException(Error.IllegalDuplicateAttribute, "S", s.sLine);
					}

					result.m_S = s.ScanQuotedString();
					bHasS = true;
					continue;
				}

				s.sTagScan = "T";
				// Same two-byte test as for S, with its own duplicate flag. Attribute order in the
				// input does not matter because each pass tests all three.
				if (s.ab[s.i0] == 84 && s.ab[s.i0 + 1] == 61)
				{
					s.i0 += 2;
					if (bHasT)
					{
						throw new XmlScanException(Error.IllegalDuplicateAttribute, "T", s.sLine);
					}

					result.m_T = s.ScanQuotedString();
					bHasT = true;
					continue;
				}

				s.sTagScan = "UUID";
				// UUID is the only five-byte pattern. Unlike S and T there is no continue after
				// it, but control still falls to the loop end and the next pass begins the same
				// way.
				if (s.ab[s.i0] == 85 && s.ab[s.i0 + 1] == 85 && s.ab[s.i0 + 2] == 73 && s.ab[s.i0 + 3] == 68 && s.ab[s.i0 + 4] == 61)
				{
					s.i0 += 5;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.IllegalDuplicateAttribute, "UUID", s.sLine);
					}

					result.m_UUID = s.ScanQuotedString();
					bHasUUID = true;
				}
				else
				{
					// Ends the loop on either start-tag ending: byte 62 alone, or 47 followed by
					// 62. The cursor is left on that byte for the check below.
					if (s.ab[s.i0] == 62 || s.ab[s.i0] == 47 && s.ab[s.i0 + 1] == 62)
					{
						break;
					}

					// Any attribute other than S, T and UUID is handed to SkipAttribute and
					// ignored rather than rejected.
					s.SkipAttribute();
				}
			}

			// bScanEndTag starts true. If the start tag ended with byte 62, that byte is consumed
			// and children follow.
			s.sTagScan = null;
			bScanEndTag = true;
			if (s.ab[s.i0] == 62)
			{
				s.i0++;
			}
			else
			{
				// Otherwise ScanEmptyElementEnd sets the flag. False means no children and no
				// closing tag are read, and result keeps only its attributes.
				bScanEndTag = s.ScanEmptyElementEnd();
			}

			// Each child slot is tried exactly once, in the writer's order. An element placed out
			// of this order is not matched by its own slot, because a slot already passed is never
			// revisited.
			if (bScanEndTag)
			{
				s.ScanSpaces();
				// Pushes the expected child name onto the scanner's tag stack for the duration of
				// this slot. The nTagLevel-- after the slot restores the depth whether or not the
				// child was present.
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "SHORT-NAME";
				// Twelve bytes cover the 11-byte opening pattern plus the one byte IsEndOfName
				// inspects at offset 11. For a child name of n characters, every slot below uses
				// an n+1 byte opening pattern and n+2 bytes of lookahead.
				s.PreAllocate(12);
				// IsEndOfName rejects a longer name with the same prefix. The first 11 comparisons
				// here are identical to the start of the SHORT-NAME-FRAGMENTS test below, so
				// without this check that element would be parsed as SHORT-NAME.
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 83 && s.ab[s.i0 + 2] == 72 && s.ab[s.i0 + 3] == 79 && s.ab[s.i0 + 4] == 82 && s.ab[s.i0 + 5] == 84 && s.ab[s.i0 + 6] == 45 && s.ab[s.i0 + 7] == 78 && s.ab[s.i0 + 8] == 65 && s.ab[s.i0 + 9] == 77 && s.ab[s.i0 + 10] == 69 && s.IsEndOfName(11))
				{
					s.i0 += 11;
					// The child parser returns its own end flag. Only when it is true does this
					// method consume the child's closing tag, mirroring what callers do with this
					// method's bScanEndTag.
					result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out var bShortNameEnd);
					if (bShortNameEnd)
					{
						// The closing pattern is one byte longer than the opening one (12 against
						// 11). Thirteen bytes are requested so the byte after it can also be read.
						s.PreAllocate(13);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 83 || s.ab[s.i0 + 3] != 72 || s.ab[s.i0 + 4] != 79 || s.ab[s.i0 + 5] != 82 || s.ab[s.i0 + 6] != 84 || s.ab[s.i0 + 7] != 45 || s.ab[s.i0 + 8] != 78 || s.ab[s.i0 + 9] != 65 || s.ab[s.i0 + 10] != 77 || s.ab[s.i0 + 11] != 69)
						{
							// On a mismatch, ScanEndTag receives the expected name. Afterwards the
							// cursor is advanced by the closing-pattern length either way.
							s.ScanEndTag("SHORT-NAME");
						}

						s.i0 += 12;
						// Accepts byte 62 directly after the closing pattern; otherwise
						// ScanToGreaterThan moves the cursor on.
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. Its absence throws
					// MissingRequiredElement with the current line, while every other slot just
					// leaves its field null.
					throw new XmlScanException(Error.MissingRequiredElement, "SHORT-NAME", s.sLine);
				}

				// Whitespace between siblings is skipped with the depth back at this element's
				// level. The next slot then pushes its own name at the same depth.
				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "SHORT-NAME-FRAGMENTS";
				// A 20-character name, so 22 bytes of lookahead and a 21-byte opening pattern. Its
				// closing pattern is 22 bytes with 23 requested.
				s.PreAllocate(22);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 83 && s.ab[s.i0 + 2] == 72 && s.ab[s.i0 + 3] == 79 && s.ab[s.i0 + 4] == 82 && s.ab[s.i0 + 5] == 84 && s.ab[s.i0 + 6] == 45 && s.ab[s.i0 + 7] == 78 && s.ab[s.i0 + 8] == 65 && s.ab[s.i0 + 9] == 77 && s.ab[s.i0 + 10] == 69 && s.ab[s.i0 + 11] == 45 && s.ab[s.i0 + 12] == 70 && s.ab[s.i0 + 13] == 82 && s.ab[s.i0 + 14] == 65 && s.ab[s.i0 + 15] == 71 && s.ab[s.i0 + 16] == 77 && s.ab[s.i0 + 17] == 69 && s.ab[s.i0 + 18] == 78 && s.ab[s.i0 + 19] == 84 && s.ab[s.i0 + 20] == 83 && s.IsEndOfName(21))
				{
					s.i0 += 21;
					// When this child ends with a closing tag, that tag is matched by the 22-byte
					// pattern below.
					result.m_SHORT_NAME_FRAGMENTS = ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS.FromXml(s, out var bShortNameFragmentsEnd);
					if (bShortNameFragmentsEnd)
					{
						s.PreAllocate(23);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 83 || s.ab[s.i0 + 3] != 72 || s.ab[s.i0 + 4] != 79 || s.ab[s.i0 + 5] != 82 || s.ab[s.i0 + 6] != 84 || s.ab[s.i0 + 7] != 45 || s.ab[s.i0 + 8] != 78 || s.ab[s.i0 + 9] != 65 || s.ab[s.i0 + 10] != 77 || s.ab[s.i0 + 11] != 69 || s.ab[s.i0 + 12] != 45 || s.ab[s.i0 + 13] != 70 || s.ab[s.i0 + 14] != 82 || s.ab[s.i0 + 15] != 65 || s.ab[s.i0 + 16] != 71 || s.ab[s.i0 + 17] != 77 || s.ab[s.i0 + 18] != 69 || s.ab[s.i0 + 19] != 78 || s.ab[s.i0 + 20] != 84 || s.ab[s.i0 + 21] != 83)
						{
							s.ScanEndTag("SHORT-NAME-FRAGMENTS");
						}

						s.i0 += 22;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "LONG-NAME";
				// A 9-character name: 11 bytes requested, 10 compared, then 12 requested and 11
				// compared for the closing tag.
				s.PreAllocate(11);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 76 && s.ab[s.i0 + 2] == 79 && s.ab[s.i0 + 3] == 78 && s.ab[s.i0 + 4] == 71 && s.ab[s.i0 + 5] == 45 && s.ab[s.i0 + 6] == 78 && s.ab[s.i0 + 7] == 65 && s.ab[s.i0 + 8] == 77 && s.ab[s.i0 + 9] == 69 && s.IsEndOfName(10))
				{
					s.i0 += 10;
					// A missing LONG-NAME is not an error; the slot is skipped and m_LONG_NAME
					// stays null.
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out var bLongNameEnd);
					if (bLongNameEnd)
					{
						s.PreAllocate(12);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 76 || s.ab[s.i0 + 3] != 79 || s.ab[s.i0 + 4] != 78 || s.ab[s.i0 + 5] != 71 || s.ab[s.i0 + 6] != 45 || s.ab[s.i0 + 7] != 78 || s.ab[s.i0 + 8] != 65 || s.ab[s.i0 + 9] != 77 || s.ab[s.i0 + 10] != 69)
						{
							s.ScanEndTag("LONG-NAME");
						}

						s.i0 += 11;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "DESC";
				// The shortest child name here: 6 bytes requested and 5 compared to open, 7 and 6
				// to close.
				s.PreAllocate(6);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 68 && s.ab[s.i0 + 2] == 69 && s.ab[s.i0 + 3] == 83 && s.ab[s.i0 + 4] == 67 && s.IsEndOfName(5))
				{
					s.i0 += 5;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var bDescEnd);
					if (bDescEnd)
					{
						s.PreAllocate(7);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 68 || s.ab[s.i0 + 3] != 69 || s.ab[s.i0 + 4] != 83 || s.ab[s.i0 + 5] != 67)
						{
							s.ScanEndTag("DESC");
						}

						s.i0 += 6;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "CATEGORY";
				// An 8-character name, so 10 bytes of lookahead and a 9-byte opening pattern.
				s.PreAllocate(10);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 67 && s.ab[s.i0 + 2] == 65 && s.ab[s.i0 + 3] == 84 && s.ab[s.i0 + 4] == 69 && s.ab[s.i0 + 5] == 71 && s.ab[s.i0 + 6] == 79 && s.ab[s.i0 + 7] == 82 && s.ab[s.i0 + 8] == 89 && s.IsEndOfName(9))
				{
					s.i0 += 9;
					result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out var bCategoryEnd);
					if (bCategoryEnd)
					{
						s.PreAllocate(11);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 67 || s.ab[s.i0 + 3] != 65 || s.ab[s.i0 + 4] != 84 || s.ab[s.i0 + 5] != 69 || s.ab[s.i0 + 6] != 71 || s.ab[s.i0 + 7] != 79 || s.ab[s.i0 + 8] != 82 || s.ab[s.i0 + 9] != 89)
						{
							s.ScanEndTag("CATEGORY");
						}

						s.i0 += 10;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "ADMIN-DATA";
				// A 10-character name: 12 and 11 to open, 13 and 12 to close, the same counts as
				// the SHORT-NAME slot.
				s.PreAllocate(12);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 65 && s.ab[s.i0 + 2] == 68 && s.ab[s.i0 + 3] == 77 && s.ab[s.i0 + 4] == 73 && s.ab[s.i0 + 5] == 78 && s.ab[s.i0 + 6] == 45 && s.ab[s.i0 + 7] == 68 && s.ab[s.i0 + 8] == 65 && s.ab[s.i0 + 9] == 84 && s.ab[s.i0 + 10] == 65 && s.IsEndOfName(11))
				{
					s.i0 += 11;
					// The child type is named with its namespace here and for ANNOTATIONS, unlike
					// the other child types in this method.
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out var bAdminDataEnd);
					if (bAdminDataEnd)
					{
						s.PreAllocate(13);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 65 || s.ab[s.i0 + 3] != 68 || s.ab[s.i0 + 4] != 77 || s.ab[s.i0 + 5] != 73 || s.ab[s.i0 + 6] != 78 || s.ab[s.i0 + 7] != 45 || s.ab[s.i0 + 8] != 68 || s.ab[s.i0 + 9] != 65 || s.ab[s.i0 + 10] != 84 || s.ab[s.i0 + 11] != 65)
						{
							s.ScanEndTag("ADMIN-DATA");
						}

						s.i0 += 12;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "INTRODUCTION";
				// A 12-character name: 14 bytes requested, 13 compared and consumed on a match.
				s.PreAllocate(14);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 73 && s.ab[s.i0 + 2] == 78 && s.ab[s.i0 + 3] == 84 && s.ab[s.i0 + 4] == 82 && s.ab[s.i0 + 5] == 79 && s.ab[s.i0 + 6] == 68 && s.ab[s.i0 + 7] == 85 && s.ab[s.i0 + 8] == 67 && s.ab[s.i0 + 9] == 84 && s.ab[s.i0 + 10] == 73 && s.ab[s.i0 + 11] == 79 && s.ab[s.i0 + 12] == 78 && s.IsEndOfName(13))
				{
					s.i0 += 13;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var bIntroductionEnd);
					if (bIntroductionEnd)
					{
						s.PreAllocate(15);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 73 || s.ab[s.i0 + 3] != 78 || s.ab[s.i0 + 4] != 84 || s.ab[s.i0 + 5] != 82 || s.ab[s.i0 + 6] != 79 || s.ab[s.i0 + 7] != 68 || s.ab[s.i0 + 8] != 85 || s.ab[s.i0 + 9] != 67 || s.ab[s.i0 + 10] != 84 || s.ab[s.i0 + 11] != 73 || s.ab[s.i0 + 12] != 79 || s.ab[s.i0 + 13] != 78)
						{
							s.ScanEndTag("INTRODUCTION");
						}

						s.i0 += 14;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "ANNOTATIONS";
				// An 11-character name: 13 bytes requested and 12 compared, then 14 and 13 for the
				// closing tag.
				s.PreAllocate(13);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 65 && s.ab[s.i0 + 2] == 78 && s.ab[s.i0 + 3] == 78 && s.ab[s.i0 + 4] == 79 && s.ab[s.i0 + 5] == 84 && s.ab[s.i0 + 6] == 65 && s.ab[s.i0 + 7] == 84 && s.ab[s.i0 + 8] == 73 && s.ab[s.i0 + 9] == 79 && s.ab[s.i0 + 10] == 78 && s.ab[s.i0 + 11] == 83 && s.IsEndOfName(12))
				{
					s.i0 += 12;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out var bAnnotationsEnd);
					if (bAnnotationsEnd)
					{
						s.PreAllocate(14);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 65 || s.ab[s.i0 + 3] != 78 || s.ab[s.i0 + 4] != 78 || s.ab[s.i0 + 5] != 79 || s.ab[s.i0 + 6] != 84 || s.ab[s.i0 + 7] != 65 || s.ab[s.i0 + 8] != 84 || s.ab[s.i0 + 9] != 73 || s.ab[s.i0 + 10] != 79 || s.ab[s.i0 + 11] != 78 || s.ab[s.i0 + 12] != 83)
						{
							s.ScanEndTag("ANNOTATIONS");
						}

						s.i0 += 13;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "RELATED-TRACE-ITEM-REF";
				// A 22-character name, so 24 bytes of lookahead and a 23-byte opening pattern. The
				// closing pattern is 24 bytes with 25 requested.
				s.PreAllocate(24);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 82 && s.ab[s.i0 + 2] == 69 && s.ab[s.i0 + 3] == 76 && s.ab[s.i0 + 4] == 65 && s.ab[s.i0 + 5] == 84 && s.ab[s.i0 + 6] == 69 && s.ab[s.i0 + 7] == 68 && s.ab[s.i0 + 8] == 45 && s.ab[s.i0 + 9] == 84 && s.ab[s.i0 + 10] == 82 && s.ab[s.i0 + 11] == 65 && s.ab[s.i0 + 12] == 67 && s.ab[s.i0 + 13] == 69 && s.ab[s.i0 + 14] == 45 && s.ab[s.i0 + 15] == 73 && s.ab[s.i0 + 16] == 84 && s.ab[s.i0 + 17] == 69 && s.ab[s.i0 + 18] == 77 && s.ab[s.i0 + 19] == 45 && s.ab[s.i0 + 20] == 82 && s.ab[s.i0 + 21] == 69 && s.ab[s.i0 + 22] == 70 && s.IsEndOfName(23))
				{
					s.i0 += 23;
					result.m_RELATED_TRACE_ITEM_REF = ECUC_REFERENCE_DEFRELATED_TRACE_ITEM_REF.FromXml(s, out var bRelatedTraceItemRefEnd);
					if (bRelatedTraceItemRefEnd)
					{
						s.PreAllocate(25);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 82 || s.ab[s.i0 + 3] != 69 || s.ab[s.i0 + 4] != 76 || s.ab[s.i0 + 5] != 65 || s.ab[s.i0 + 6] != 84 || s.ab[s.i0 + 7] != 69 || s.ab[s.i0 + 8] != 68 || s.ab[s.i0 + 9] != 45 || s.ab[s.i0 + 10] != 84 || s.ab[s.i0 + 11] != 82 || s.ab[s.i0 + 12] != 65 || s.ab[s.i0 + 13] != 67 || s.ab[s.i0 + 14] != 69 || s.ab[s.i0 + 15] != 45 || s.ab[s.i0 + 16] != 73 || s.ab[s.i0 + 17] != 84 || s.ab[s.i0 + 18] != 69 || s.ab[s.i0 + 19] != 77 || s.ab[s.i0 + 20] != 45 || s.ab[s.i0 + 21] != 82 || s.ab[s.i0 + 22] != 69 || s.ab[s.i0 + 23] != 70)
						{
							s.ScanEndTag("RELATED-TRACE-ITEM-REF");
						}

						s.i0 += 24;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "ECUC-VALIDATION-CONDS";
				// This opening pattern shares its first six comparisons with the ECUC-COND slot
				// that follows. The two are told apart by the seventh byte, and the order of the
				// slots does not affect which one matches.
				s.PreAllocate(23);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 69 && s.ab[s.i0 + 2] == 67 && s.ab[s.i0 + 3] == 85 && s.ab[s.i0 + 4] == 67 && s.ab[s.i0 + 5] == 45 && s.ab[s.i0 + 6] == 86 && s.ab[s.i0 + 7] == 65 && s.ab[s.i0 + 8] == 76 && s.ab[s.i0 + 9] == 73 && s.ab[s.i0 + 10] == 68 && s.ab[s.i0 + 11] == 65 && s.ab[s.i0 + 12] == 84 && s.ab[s.i0 + 13] == 73 && s.ab[s.i0 + 14] == 79 && s.ab[s.i0 + 15] == 78 && s.ab[s.i0 + 16] == 45 && s.ab[s.i0 + 17] == 67 && s.ab[s.i0 + 18] == 79 && s.ab[s.i0 + 19] == 78 && s.ab[s.i0 + 20] == 68 && s.ab[s.i0 + 21] == 83 && s.IsEndOfName(22))
				{
					s.i0 += 22;
					// A match here fills only m_ECUC_VALIDATION_CONDS. An ECUC-COND element placed
					// before it in the input is not matched by the later slot.
					result.m_ECUC_VALIDATION_CONDS = ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS.FromXml(s, out var bValidationCondsEnd);
					if (bValidationCondsEnd)
					{
						s.PreAllocate(24);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 69 || s.ab[s.i0 + 3] != 67 || s.ab[s.i0 + 4] != 85 || s.ab[s.i0 + 5] != 67 || s.ab[s.i0 + 6] != 45 || s.ab[s.i0 + 7] != 86 || s.ab[s.i0 + 8] != 65 || s.ab[s.i0 + 9] != 76 || s.ab[s.i0 + 10] != 73 || s.ab[s.i0 + 11] != 68 || s.ab[s.i0 + 12] != 65 || s.ab[s.i0 + 13] != 84 || s.ab[s.i0 + 14] != 73 || s.ab[s.i0 + 15] != 79 || s.ab[s.i0 + 16] != 78 || s.ab[s.i0 + 17] != 45 || s.ab[s.i0 + 18] != 67 || s.ab[s.i0 + 19] != 79 || s.ab[s.i0 + 20] != 78 || s.ab[s.i0 + 21] != 68 || s.ab[s.i0 + 22] != 83)
						{
							s.ScanEndTag("ECUC-VALIDATION-CONDS");
						}

						s.i0 += 23;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "ECUC-COND";
				// A 9-character name: 11 bytes requested, 10 compared, and 11 and 12 for the
				// closing side.
				s.PreAllocate(11);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 69 && s.ab[s.i0 + 2] == 67 && s.ab[s.i0 + 3] == 85 && s.ab[s.i0 + 4] == 67 && s.ab[s.i0 + 5] == 45 && s.ab[s.i0 + 6] == 67 && s.ab[s.i0 + 7] == 79 && s.ab[s.i0 + 8] == 78 && s.ab[s.i0 + 9] == 68 && s.IsEndOfName(10))
				{
					s.i0 += 10;
					result.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.FromXml(s, out var bEcucCondEnd);
					if (bEcucCondEnd)
					{
						s.PreAllocate(12);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 69 || s.ab[s.i0 + 3] != 67 || s.ab[s.i0 + 4] != 85 || s.ab[s.i0 + 5] != 67 || s.ab[s.i0 + 6] != 45 || s.ab[s.i0 + 7] != 67 || s.ab[s.i0 + 8] != 79 || s.ab[s.i0 + 9] != 78 || s.ab[s.i0 + 10] != 68)
						{
							s.ScanEndTag("ECUC-COND");
						}

						s.i0 += 11;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "LOWER-MULTIPLICITY";
				// The lower and upper slots differ in the first bytes after the opening byte, and
				// both use 20 bytes of lookahead for their 18-character names.
				s.PreAllocate(20);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 76 && s.ab[s.i0 + 2] == 79 && s.ab[s.i0 + 3] == 87 && s.ab[s.i0 + 4] == 69 && s.ab[s.i0 + 5] == 82 && s.ab[s.i0 + 6] == 45 && s.ab[s.i0 + 7] == 77 && s.ab[s.i0 + 8] == 85 && s.ab[s.i0 + 9] == 76 && s.ab[s.i0 + 10] == 84 && s.ab[s.i0 + 11] == 73 && s.ab[s.i0 + 12] == 80 && s.ab[s.i0 + 13] == 76 && s.ab[s.i0 + 14] == 73 && s.ab[s.i0 + 15] == 67 && s.ab[s.i0 + 16] == 73 && s.ab[s.i0 + 17] == 84 && s.ab[s.i0 + 18] == 89 && s.IsEndOfName(19))
				{
					s.i0 += 19;
					result.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out var bLowerMultiplicityEnd);
					if (bLowerMultiplicityEnd)
					{
						s.PreAllocate(21);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 76 || s.ab[s.i0 + 3] != 79 || s.ab[s.i0 + 4] != 87 || s.ab[s.i0 + 5] != 69 || s.ab[s.i0 + 6] != 82 || s.ab[s.i0 + 7] != 45 || s.ab[s.i0 + 8] != 77 || s.ab[s.i0 + 9] != 85 || s.ab[s.i0 + 10] != 76 || s.ab[s.i0 + 11] != 84 || s.ab[s.i0 + 12] != 73 || s.ab[s.i0 + 13] != 80 || s.ab[s.i0 + 14] != 76 || s.ab[s.i0 + 15] != 73 || s.ab[s.i0 + 16] != 67 || s.ab[s.i0 + 17] != 73 || s.ab[s.i0 + 18] != 84 || s.ab[s.i0 + 19] != 89)
						{
							s.ScanEndTag("LOWER-MULTIPLICITY");
						}

						s.i0 += 20;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "UPPER-MULTIPLICITY";
				s.PreAllocate(20);
				// The first 19 comparisons are identical to those of the
				// UPPER-MULTIPLICITY-INFINITE slot below. IsEndOfName(19) is what keeps that
				// longer element from being taken as UPPER-MULTIPLICITY.
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 85 && s.ab[s.i0 + 2] == 80 && s.ab[s.i0 + 3] == 80 && s.ab[s.i0 + 4] == 69 && s.ab[s.i0 + 5] == 82 && s.ab[s.i0 + 6] == 45 && s.ab[s.i0 + 7] == 77 && s.ab[s.i0 + 8] == 85 && s.ab[s.i0 + 9] == 76 && s.ab[s.i0 + 10] == 84 && s.ab[s.i0 + 11] == 73 && s.ab[s.i0 + 12] == 80 && s.ab[s.i0 + 13] == 76 && s.ab[s.i0 + 14] == 73 && s.ab[s.i0 + 15] == 67 && s.ab[s.i0 + 16] == 73 && s.ab[s.i0 + 17] == 84 && s.ab[s.i0 + 18] == 89 && s.IsEndOfName(19))
				{
					s.i0 += 19;
					// Parsed by the same child type as the lower multiplicity. The two values are
					// stored independently, with no comparison.
					result.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out var bUpperMultiplicityEnd);
					if (bUpperMultiplicityEnd)
					{
						s.PreAllocate(21);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 85 || s.ab[s.i0 + 3] != 80 || s.ab[s.i0 + 4] != 80 || s.ab[s.i0 + 5] != 69 || s.ab[s.i0 + 6] != 82 || s.ab[s.i0 + 7] != 45 || s.ab[s.i0 + 8] != 77 || s.ab[s.i0 + 9] != 85 || s.ab[s.i0 + 10] != 76 || s.ab[s.i0 + 11] != 84 || s.ab[s.i0 + 12] != 73 || s.ab[s.i0 + 13] != 80 || s.ab[s.i0 + 14] != 76 || s.ab[s.i0 + 15] != 73 || s.ab[s.i0 + 16] != 67 || s.ab[s.i0 + 17] != 73 || s.ab[s.i0 + 18] != 84 || s.ab[s.i0 + 19] != 89)
						{
							s.ScanEndTag("UPPER-MULTIPLICITY");
						}

						s.i0 += 20;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "UPPER-MULTIPLICITY-INFINITE";
				// A 27-character name: 29 bytes requested and 28 compared. It is reached only
				// after the previous slot declined it at IsEndOfName.
				s.PreAllocate(29);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 85 && s.ab[s.i0 + 2] == 80 && s.ab[s.i0 + 3] == 80 && s.ab[s.i0 + 4] == 69 && s.ab[s.i0 + 5] == 82 && s.ab[s.i0 + 6] == 45 && s.ab[s.i0 + 7] == 77 && s.ab[s.i0 + 8] == 85 && s.ab[s.i0 + 9] == 76 && s.ab[s.i0 + 10] == 84 && s.ab[s.i0 + 11] == 73 && s.ab[s.i0 + 12] == 80 && s.ab[s.i0 + 13] == 76 && s.ab[s.i0 + 14] == 73 && s.ab[s.i0 + 15] == 67 && s.ab[s.i0 + 16] == 73 && s.ab[s.i0 + 17] == 84 && s.ab[s.i0 + 18] == 89 && s.ab[s.i0 + 19] == 45 && s.ab[s.i0 + 20] == 73 && s.ab[s.i0 + 21] == 78 && s.ab[s.i0 + 22] == 70 && s.ab[s.i0 + 23] == 73 && s.ab[s.i0 + 24] == 78 && s.ab[s.i0 + 25] == 73 && s.ab[s.i0 + 26] == 84 && s.ab[s.i0 + 27] == 69 && s.IsEndOfName(28))
				{
					s.i0 += 28;
					result.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.FromXml(s, out var bUpperMultiplicityInfiniteEnd);
					if (bUpperMultiplicityInfiniteEnd)
					{
						s.PreAllocate(30);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 85 || s.ab[s.i0 + 3] != 80 || s.ab[s.i0 + 4] != 80 || s.ab[s.i0 + 5] != 69 || s.ab[s.i0 + 6] != 82 || s.ab[s.i0 + 7] != 45 || s.ab[s.i0 + 8] != 77 || s.ab[s.i0 + 9] != 85 || s.ab[s.i0 + 10] != 76 || s.ab[s.i0 + 11] != 84 || s.ab[s.i0 + 12] != 73 || s.ab[s.i0 + 13] != 80 || s.ab[s.i0 + 14] != 76 || s.ab[s.i0 + 15] != 73 || s.ab[s.i0 + 16] != 67 || s.ab[s.i0 + 17] != 73 || s.ab[s.i0 + 18] != 84 || s.ab[s.i0 + 19] != 89 || s.ab[s.i0 + 20] != 45 || s.ab[s.i0 + 21] != 73 || s.ab[s.i0 + 22] != 78 || s.ab[s.i0 + 23] != 70 || s.ab[s.i0 + 24] != 73 || s.ab[s.i0 + 25] != 78 || s.ab[s.i0 + 26] != 73 || s.ab[s.i0 + 27] != 84 || s.ab[s.i0 + 28] != 69)
						{
							s.ScanEndTag("UPPER-MULTIPLICITY-INFINITE");
						}

						s.i0 += 29;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "SCOPE";
				// A 5-character name: 7 bytes requested, 6 compared, then 8 and 7 for the closing
				// tag.
				s.PreAllocate(7);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 83 && s.ab[s.i0 + 2] == 67 && s.ab[s.i0 + 3] == 79 && s.ab[s.i0 + 4] == 80 && s.ab[s.i0 + 5] == 69 && s.IsEndOfName(6))
				{
					s.i0 += 6;
					result.m_SCOPE = ECUC_SCOPE_ENUM.FromXml(s, out var bScopeEnd);
					if (bScopeEnd)
					{
						s.PreAllocate(8);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 83 || s.ab[s.i0 + 3] != 67 || s.ab[s.i0 + 4] != 79 || s.ab[s.i0 + 5] != 80 || s.ab[s.i0 + 6] != 69)
						{
							s.ScanEndTag("SCOPE");
						}

						s.i0 += 7;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "CONFIGURATION-CLASS-AFFECTION";
				// This and the next slot both have 29-character names, so both request 31 bytes
				// and compare 30, but their patterns differ from the second byte on.
				s.PreAllocate(31);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 67 && s.ab[s.i0 + 2] == 79 && s.ab[s.i0 + 3] == 78 && s.ab[s.i0 + 4] == 70 && s.ab[s.i0 + 5] == 73 && s.ab[s.i0 + 6] == 71 && s.ab[s.i0 + 7] == 85 && s.ab[s.i0 + 8] == 82 && s.ab[s.i0 + 9] == 65 && s.ab[s.i0 + 10] == 84 && s.ab[s.i0 + 11] == 73 && s.ab[s.i0 + 12] == 79 && s.ab[s.i0 + 13] == 78 && s.ab[s.i0 + 14] == 45 && s.ab[s.i0 + 15] == 67 && s.ab[s.i0 + 16] == 76 && s.ab[s.i0 + 17] == 65 && s.ab[s.i0 + 18] == 83 && s.ab[s.i0 + 19] == 83 && s.ab[s.i0 + 20] == 45 && s.ab[s.i0 + 21] == 65 && s.ab[s.i0 + 22] == 70 && s.ab[s.i0 + 23] == 70 && s.ab[s.i0 + 24] == 69 && s.ab[s.i0 + 25] == 67 && s.ab[s.i0 + 26] == 84 && s.ab[s.i0 + 27] == 73 && s.ab[s.i0 + 28] == 79 && s.ab[s.i0 + 29] == 78 && s.IsEndOfName(30))
				{
					s.i0 += 30;
					result.m_CONFIGURATION_CLASS_AFFECTION = ECUC_CONFIGURATION_CLASS_AFFECTION.FromXml(s, out var bConfigurationClassAffectionEnd);
					if (bConfigurationClassAffectionEnd)
					{
						s.PreAllocate(32);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 67 || s.ab[s.i0 + 3] != 79 || s.ab[s.i0 + 4] != 78 || s.ab[s.i0 + 5] != 70 || s.ab[s.i0 + 6] != 73 || s.ab[s.i0 + 7] != 71 || s.ab[s.i0 + 8] != 85 || s.ab[s.i0 + 9] != 82 || s.ab[s.i0 + 10] != 65 || s.ab[s.i0 + 11] != 84 || s.ab[s.i0 + 12] != 73 || s.ab[s.i0 + 13] != 79 || s.ab[s.i0 + 14] != 78 || s.ab[s.i0 + 15] != 45 || s.ab[s.i0 + 16] != 67 || s.ab[s.i0 + 17] != 76 || s.ab[s.i0 + 18] != 65 || s.ab[s.i0 + 19] != 83 || s.ab[s.i0 + 20] != 83 || s.ab[s.i0 + 21] != 45 || s.ab[s.i0 + 22] != 65 || s.ab[s.i0 + 23] != 70 || s.ab[s.i0 + 24] != 70 || s.ab[s.i0 + 25] != 69 || s.ab[s.i0 + 26] != 67 || s.ab[s.i0 + 27] != 84 || s.ab[s.i0 + 28] != 73 || s.ab[s.i0 + 29] != 79 || s.ab[s.i0 + 30] != 78)
						{
							s.ScanEndTag("CONFIGURATION-CLASS-AFFECTION");
						}

						s.i0 += 31;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "IMPLEMENTATION-CONFIG-CLASSES";
				// Same lookahead and pattern lengths as the previous slot: 31 and 30 to open, 32
				// and 31 to close.
				s.PreAllocate(31);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 73 && s.ab[s.i0 + 2] == 77 && s.ab[s.i0 + 3] == 80 && s.ab[s.i0 + 4] == 76 && s.ab[s.i0 + 5] == 69 && s.ab[s.i0 + 6] == 77 && s.ab[s.i0 + 7] == 69 && s.ab[s.i0 + 8] == 78 && s.ab[s.i0 + 9] == 84 && s.ab[s.i0 + 10] == 65 && s.ab[s.i0 + 11] == 84 && s.ab[s.i0 + 12] == 73 && s.ab[s.i0 + 13] == 79 && s.ab[s.i0 + 14] == 78 && s.ab[s.i0 + 15] == 45 && s.ab[s.i0 + 16] == 67 && s.ab[s.i0 + 17] == 79 && s.ab[s.i0 + 18] == 78 && s.ab[s.i0 + 19] == 70 && s.ab[s.i0 + 20] == 73 && s.ab[s.i0 + 21] == 71 && s.ab[s.i0 + 22] == 45 && s.ab[s.i0 + 23] == 67 && s.ab[s.i0 + 24] == 76 && s.ab[s.i0 + 25] == 65 && s.ab[s.i0 + 26] == 83 && s.ab[s.i0 + 27] == 83 && s.ab[s.i0 + 28] == 69 && s.ab[s.i0 + 29] == 83 && s.IsEndOfName(30))
				{
					s.i0 += 30;
					result.m_IMPLEMENTATION_CONFIG_CLASSES = ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES.FromXml(s, out var bImplementationConfigClassesEnd);
					if (bImplementationConfigClassesEnd)
					{
						s.PreAllocate(32);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 73 || s.ab[s.i0 + 3] != 77 || s.ab[s.i0 + 4] != 80 || s.ab[s.i0 + 5] != 76 || s.ab[s.i0 + 6] != 69 || s.ab[s.i0 + 7] != 77 || s.ab[s.i0 + 8] != 69 || s.ab[s.i0 + 9] != 78 || s.ab[s.i0 + 10] != 84 || s.ab[s.i0 + 11] != 65 || s.ab[s.i0 + 12] != 84 || s.ab[s.i0 + 13] != 73 || s.ab[s.i0 + 14] != 79 || s.ab[s.i0 + 15] != 78 || s.ab[s.i0 + 16] != 45 || s.ab[s.i0 + 17] != 67 || s.ab[s.i0 + 18] != 79 || s.ab[s.i0 + 19] != 78 || s.ab[s.i0 + 20] != 70 || s.ab[s.i0 + 21] != 73 || s.ab[s.i0 + 22] != 71 || s.ab[s.i0 + 23] != 45 || s.ab[s.i0 + 24] != 67 || s.ab[s.i0 + 25] != 76 || s.ab[s.i0 + 26] != 65 || s.ab[s.i0 + 27] != 83 || s.ab[s.i0 + 28] != 83 || s.ab[s.i0 + 29] != 69 || s.ab[s.i0 + 30] != 83)
						{
							s.ScanEndTag("IMPLEMENTATION-CONFIG-CLASSES");
						}

						s.i0 += 31;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "MULTIPLICITY-CONFIG-CLASSES";
				// A 27-character name: 29 and 28 to open, 30 and 29 to close.
				s.PreAllocate(29);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 77 && s.ab[s.i0 + 2] == 85 && s.ab[s.i0 + 3] == 76 && s.ab[s.i0 + 4] == 84 && s.ab[s.i0 + 5] == 73 && s.ab[s.i0 + 6] == 80 && s.ab[s.i0 + 7] == 76 && s.ab[s.i0 + 8] == 73 && s.ab[s.i0 + 9] == 67 && s.ab[s.i0 + 10] == 73 && s.ab[s.i0 + 11] == 84 && s.ab[s.i0 + 12] == 89 && s.ab[s.i0 + 13] == 45 && s.ab[s.i0 + 14] == 67 && s.ab[s.i0 + 15] == 79 && s.ab[s.i0 + 16] == 78 && s.ab[s.i0 + 17] == 70 && s.ab[s.i0 + 18] == 73 && s.ab[s.i0 + 19] == 71 && s.ab[s.i0 + 20] == 45 && s.ab[s.i0 + 21] == 67 && s.ab[s.i0 + 22] == 76 && s.ab[s.i0 + 23] == 65 && s.ab[s.i0 + 24] == 83 && s.ab[s.i0 + 25] == 83 && s.ab[s.i0 + 26] == 69 && s.ab[s.i0 + 27] == 83 && s.IsEndOfName(28))
				{
					s.i0 += 28;
					result.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES.FromXml(s, out var bMultiplicityConfigClassesEnd);
					if (bMultiplicityConfigClassesEnd)
					{
						s.PreAllocate(30);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 77 || s.ab[s.i0 + 3] != 85 || s.ab[s.i0 + 4] != 76 || s.ab[s.i0 + 5] != 84 || s.ab[s.i0 + 6] != 73 || s.ab[s.i0 + 7] != 80 || s.ab[s.i0 + 8] != 76 || s.ab[s.i0 + 9] != 73 || s.ab[s.i0 + 10] != 67 || s.ab[s.i0 + 11] != 73 || s.ab[s.i0 + 12] != 84 || s.ab[s.i0 + 13] != 89 || s.ab[s.i0 + 14] != 45 || s.ab[s.i0 + 15] != 67 || s.ab[s.i0 + 16] != 79 || s.ab[s.i0 + 17] != 78 || s.ab[s.i0 + 18] != 70 || s.ab[s.i0 + 19] != 73 || s.ab[s.i0 + 20] != 71 || s.ab[s.i0 + 21] != 45 || s.ab[s.i0 + 22] != 67 || s.ab[s.i0 + 23] != 76 || s.ab[s.i0 + 24] != 65 || s.ab[s.i0 + 25] != 83 || s.ab[s.i0 + 26] != 83 || s.ab[s.i0 + 27] != 69 || s.ab[s.i0 + 28] != 83)
						{
							s.ScanEndTag("MULTIPLICITY-CONFIG-CLASSES");
						}

						s.i0 += 29;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "ORIGIN";
				// A 6-character name: 8 bytes requested and 7 compared. It is parsed as a STRING
				// child.
				s.PreAllocate(8);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 79 && s.ab[s.i0 + 2] == 82 && s.ab[s.i0 + 3] == 73 && s.ab[s.i0 + 4] == 71 && s.ab[s.i0 + 5] == 73 && s.ab[s.i0 + 6] == 78 && s.IsEndOfName(7))
				{
					s.i0 += 7;
					result.m_ORIGIN = STRING.FromXml(s, out var bOriginEnd);
					if (bOriginEnd)
					{
						s.PreAllocate(9);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 79 || s.ab[s.i0 + 3] != 82 || s.ab[s.i0 + 4] != 73 || s.ab[s.i0 + 5] != 71 || s.ab[s.i0 + 6] != 73 || s.ab[s.i0 + 7] != 78)
						{
							s.ScanEndTag("ORIGIN");
						}

						s.i0 += 8;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "POST-BUILD-VARIANT-MULTIPLICITY";
				// The longest child name here, 31 characters, so 33 bytes of lookahead and a
				// 32-byte opening pattern. Its first 20 comparisons match the
				// POST-BUILD-VARIANT-VALUE slot's, and the two diverge at offset 20.
				s.PreAllocate(33);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 80 && s.ab[s.i0 + 2] == 79 && s.ab[s.i0 + 3] == 83 && s.ab[s.i0 + 4] == 84 && s.ab[s.i0 + 5] == 45 && s.ab[s.i0 + 6] == 66 && s.ab[s.i0 + 7] == 85 && s.ab[s.i0 + 8] == 73 && s.ab[s.i0 + 9] == 76 && s.ab[s.i0 + 10] == 68 && s.ab[s.i0 + 11] == 45 && s.ab[s.i0 + 12] == 86 && s.ab[s.i0 + 13] == 65 && s.ab[s.i0 + 14] == 82 && s.ab[s.i0 + 15] == 73 && s.ab[s.i0 + 16] == 65 && s.ab[s.i0 + 17] == 78 && s.ab[s.i0 + 18] == 84 && s.ab[s.i0 + 19] == 45 && s.ab[s.i0 + 20] == 77 && s.ab[s.i0 + 21] == 85 && s.ab[s.i0 + 22] == 76 && s.ab[s.i0 + 23] == 84 && s.ab[s.i0 + 24] == 73 && s.ab[s.i0 + 25] == 80 && s.ab[s.i0 + 26] == 76 && s.ab[s.i0 + 27] == 73 && s.ab[s.i0 + 28] == 67 && s.ab[s.i0 + 29] == 73 && s.ab[s.i0 + 30] == 84 && s.ab[s.i0 + 31] == 89 && s.IsEndOfName(32))
				{
					s.i0 += 32;
					// This slot and the next three parse into the BOOLEAN type, differing only in
					// pattern and target field.
					result.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.FromXml(s, out var bPostBuildVariantMultiplicityEnd);
					if (bPostBuildVariantMultiplicityEnd)
					{
						s.PreAllocate(34);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 80 || s.ab[s.i0 + 3] != 79 || s.ab[s.i0 + 4] != 83 || s.ab[s.i0 + 5] != 84 || s.ab[s.i0 + 6] != 45 || s.ab[s.i0 + 7] != 66 || s.ab[s.i0 + 8] != 85 || s.ab[s.i0 + 9] != 73 || s.ab[s.i0 + 10] != 76 || s.ab[s.i0 + 11] != 68 || s.ab[s.i0 + 12] != 45 || s.ab[s.i0 + 13] != 86 || s.ab[s.i0 + 14] != 65 || s.ab[s.i0 + 15] != 82 || s.ab[s.i0 + 16] != 73 || s.ab[s.i0 + 17] != 65 || s.ab[s.i0 + 18] != 78 || s.ab[s.i0 + 19] != 84 || s.ab[s.i0 + 20] != 45 || s.ab[s.i0 + 21] != 77 || s.ab[s.i0 + 22] != 85 || s.ab[s.i0 + 23] != 76 || s.ab[s.i0 + 24] != 84 || s.ab[s.i0 + 25] != 73 || s.ab[s.i0 + 26] != 80 || s.ab[s.i0 + 27] != 76 || s.ab[s.i0 + 28] != 73 || s.ab[s.i0 + 29] != 67 || s.ab[s.i0 + 30] != 73 || s.ab[s.i0 + 31] != 84 || s.ab[s.i0 + 32] != 89)
						{
							s.ScanEndTag("POST-BUILD-VARIANT-MULTIPLICITY");
						}

						s.i0 += 33;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "POST-BUILD-VARIANT-VALUE";
				// A 24-character name: 26 bytes requested and 25 compared. It is tried only after
				// the longer post-build slot above.
				s.PreAllocate(26);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 80 && s.ab[s.i0 + 2] == 79 && s.ab[s.i0 + 3] == 83 && s.ab[s.i0 + 4] == 84 && s.ab[s.i0 + 5] == 45 && s.ab[s.i0 + 6] == 66 && s.ab[s.i0 + 7] == 85 && s.ab[s.i0 + 8] == 73 && s.ab[s.i0 + 9] == 76 && s.ab[s.i0 + 10] == 68 && s.ab[s.i0 + 11] == 45 && s.ab[s.i0 + 12] == 86 && s.ab[s.i0 + 13] == 65 && s.ab[s.i0 + 14] == 82 && s.ab[s.i0 + 15] == 73 && s.ab[s.i0 + 16] == 65 && s.ab[s.i0 + 17] == 78 && s.ab[s.i0 + 18] == 84 && s.ab[s.i0 + 19] == 45 && s.ab[s.i0 + 20] == 86 && s.ab[s.i0 + 21] == 65 && s.ab[s.i0 + 22] == 76 && s.ab[s.i0 + 23] == 85 && s.ab[s.i0 + 24] == 69 && s.IsEndOfName(25))
				{
					s.i0 += 25;
					result.m_POST_BUILD_VARIANT_VALUE = BOOLEAN.FromXml(s, out var bPostBuildVariantValueEnd);
					if (bPostBuildVariantValueEnd)
					{
						s.PreAllocate(27);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 80 || s.ab[s.i0 + 3] != 79 || s.ab[s.i0 + 4] != 83 || s.ab[s.i0 + 5] != 84 || s.ab[s.i0 + 6] != 45 || s.ab[s.i0 + 7] != 66 || s.ab[s.i0 + 8] != 85 || s.ab[s.i0 + 9] != 73 || s.ab[s.i0 + 10] != 76 || s.ab[s.i0 + 11] != 68 || s.ab[s.i0 + 12] != 45 || s.ab[s.i0 + 13] != 86 || s.ab[s.i0 + 14] != 65 || s.ab[s.i0 + 15] != 82 || s.ab[s.i0 + 16] != 73 || s.ab[s.i0 + 17] != 65 || s.ab[s.i0 + 18] != 78 || s.ab[s.i0 + 19] != 84 || s.ab[s.i0 + 20] != 45 || s.ab[s.i0 + 21] != 86 || s.ab[s.i0 + 22] != 65 || s.ab[s.i0 + 23] != 76 || s.ab[s.i0 + 24] != 85 || s.ab[s.i0 + 25] != 69)
						{
							s.ScanEndTag("POST-BUILD-VARIANT-VALUE");
						}

						s.i0 += 26;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "REQUIRES-INDEX";
				// This pattern shares its first ten comparisons with the
				// REQUIRES-SYMBOLIC-NAME-VALUE slot and diverges at offset 10.
				// VALUE-CONFIG-CLASSES sits between the two in the sequence.
				s.PreAllocate(16);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 82 && s.ab[s.i0 + 2] == 69 && s.ab[s.i0 + 3] == 81 && s.ab[s.i0 + 4] == 85 && s.ab[s.i0 + 5] == 73 && s.ab[s.i0 + 6] == 82 && s.ab[s.i0 + 7] == 69 && s.ab[s.i0 + 8] == 83 && s.ab[s.i0 + 9] == 45 && s.ab[s.i0 + 10] == 73 && s.ab[s.i0 + 11] == 78 && s.ab[s.i0 + 12] == 68 && s.ab[s.i0 + 13] == 69 && s.ab[s.i0 + 14] == 88 && s.IsEndOfName(15))
				{
					s.i0 += 15;
					result.m_REQUIRES_INDEX = BOOLEAN.FromXml(s, out var bRequiresIndexEnd);
					if (bRequiresIndexEnd)
					{
						s.PreAllocate(17);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 82 || s.ab[s.i0 + 3] != 69 || s.ab[s.i0 + 4] != 81 || s.ab[s.i0 + 5] != 85 || s.ab[s.i0 + 6] != 73 || s.ab[s.i0 + 7] != 82 || s.ab[s.i0 + 8] != 69 || s.ab[s.i0 + 9] != 83 || s.ab[s.i0 + 10] != 45 || s.ab[s.i0 + 11] != 73 || s.ab[s.i0 + 12] != 78 || s.ab[s.i0 + 13] != 68 || s.ab[s.i0 + 14] != 69 || s.ab[s.i0 + 15] != 88)
						{
							s.ScanEndTag("REQUIRES-INDEX");
						}

						s.i0 += 16;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "VALUE-CONFIG-CLASSES";
				// A 20-character name: 22 and 21 to open, 23 and 22 to close, the same counts as
				// SHORT-NAME-FRAGMENTS.
				s.PreAllocate(22);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 86 && s.ab[s.i0 + 2] == 65 && s.ab[s.i0 + 3] == 76 && s.ab[s.i0 + 4] == 85 && s.ab[s.i0 + 5] == 69 && s.ab[s.i0 + 6] == 45 && s.ab[s.i0 + 7] == 67 && s.ab[s.i0 + 8] == 79 && s.ab[s.i0 + 9] == 78 && s.ab[s.i0 + 10] == 70 && s.ab[s.i0 + 11] == 73 && s.ab[s.i0 + 12] == 71 && s.ab[s.i0 + 13] == 45 && s.ab[s.i0 + 14] == 67 && s.ab[s.i0 + 15] == 76 && s.ab[s.i0 + 16] == 65 && s.ab[s.i0 + 17] == 83 && s.ab[s.i0 + 18] == 83 && s.ab[s.i0 + 19] == 69 && s.ab[s.i0 + 20] == 83 && s.IsEndOfName(21))
				{
					s.i0 += 21;
					result.m_VALUE_CONFIG_CLASSES = ECUC_REFERENCE_DEFVALUE_CONFIG_CLASSES.FromXml(s, out var bValueConfigClassesEnd);
					if (bValueConfigClassesEnd)
					{
						s.PreAllocate(23);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 86 || s.ab[s.i0 + 3] != 65 || s.ab[s.i0 + 4] != 76 || s.ab[s.i0 + 5] != 85 || s.ab[s.i0 + 6] != 69 || s.ab[s.i0 + 7] != 45 || s.ab[s.i0 + 8] != 67 || s.ab[s.i0 + 9] != 79 || s.ab[s.i0 + 10] != 78 || s.ab[s.i0 + 11] != 70 || s.ab[s.i0 + 12] != 73 || s.ab[s.i0 + 13] != 71 || s.ab[s.i0 + 14] != 45 || s.ab[s.i0 + 15] != 67 || s.ab[s.i0 + 16] != 76 || s.ab[s.i0 + 17] != 65 || s.ab[s.i0 + 18] != 83 || s.ab[s.i0 + 19] != 83 || s.ab[s.i0 + 20] != 69 || s.ab[s.i0 + 21] != 83)
						{
							s.ScanEndTag("VALUE-CONFIG-CLASSES");
						}

						s.i0 += 22;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "REQUIRES-SYMBOLIC-NAME-VALUE";
				// A 28-character name: 30 bytes requested and 29 compared, then 31 and 30 for the
				// closing tag.
				s.PreAllocate(30);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 82 && s.ab[s.i0 + 2] == 69 && s.ab[s.i0 + 3] == 81 && s.ab[s.i0 + 4] == 85 && s.ab[s.i0 + 5] == 73 && s.ab[s.i0 + 6] == 82 && s.ab[s.i0 + 7] == 69 && s.ab[s.i0 + 8] == 83 && s.ab[s.i0 + 9] == 45 && s.ab[s.i0 + 10] == 83 && s.ab[s.i0 + 11] == 89 && s.ab[s.i0 + 12] == 77 && s.ab[s.i0 + 13] == 66 && s.ab[s.i0 + 14] == 79 && s.ab[s.i0 + 15] == 76 && s.ab[s.i0 + 16] == 73 && s.ab[s.i0 + 17] == 67 && s.ab[s.i0 + 18] == 45 && s.ab[s.i0 + 19] == 78 && s.ab[s.i0 + 20] == 65 && s.ab[s.i0 + 21] == 77 && s.ab[s.i0 + 22] == 69 && s.ab[s.i0 + 23] == 45 && s.ab[s.i0 + 24] == 86 && s.ab[s.i0 + 25] == 65 && s.ab[s.i0 + 26] == 76 && s.ab[s.i0 + 27] == 85 && s.ab[s.i0 + 28] == 69 && s.IsEndOfName(29))
				{
					s.i0 += 29;
					result.m_REQUIRES_SYMBOLIC_NAME_VALUE = BOOLEAN.FromXml(s, out var bRequiresSymbolicNameValueEnd);
					if (bRequiresSymbolicNameValueEnd)
					{
						s.PreAllocate(31);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 82 || s.ab[s.i0 + 3] != 69 || s.ab[s.i0 + 4] != 81 || s.ab[s.i0 + 5] != 85 || s.ab[s.i0 + 6] != 73 || s.ab[s.i0 + 7] != 82 || s.ab[s.i0 + 8] != 69 || s.ab[s.i0 + 9] != 83 || s.ab[s.i0 + 10] != 45 || s.ab[s.i0 + 11] != 83 || s.ab[s.i0 + 12] != 89 || s.ab[s.i0 + 13] != 77 || s.ab[s.i0 + 14] != 66 || s.ab[s.i0 + 15] != 79 || s.ab[s.i0 + 16] != 76 || s.ab[s.i0 + 17] != 73 || s.ab[s.i0 + 18] != 67 || s.ab[s.i0 + 19] != 45 || s.ab[s.i0 + 20] != 78 || s.ab[s.i0 + 21] != 65 || s.ab[s.i0 + 22] != 77 || s.ab[s.i0 + 23] != 69 || s.ab[s.i0 + 24] != 45 || s.ab[s.i0 + 25] != 86 || s.ab[s.i0 + 26] != 65 || s.ab[s.i0 + 27] != 76 || s.ab[s.i0 + 28] != 85 || s.ab[s.i0 + 29] != 69)
						{
							s.ScanEndTag("REQUIRES-SYMBOLIC-NAME-VALUE");
						}

						s.i0 += 30;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				s.nTagLevel--;
				s.ScanSpaces();
				s.nTagLevel++;
				s.asTagStack[s.nTagLevel] = "DESTINATION-REF";
				// The last child slot: a 15-character name with 17 bytes requested and 16
				// compared.
				s.PreAllocate(17);
				if (s.ab[s.i0] == 60 && s.ab[s.i0 + 1] == 68 && s.ab[s.i0 + 2] == 69 && s.ab[s.i0 + 3] == 83 && s.ab[s.i0 + 4] == 84 && s.ab[s.i0 + 5] == 73 && s.ab[s.i0 + 6] == 78 && s.ab[s.i0 + 7] == 65 && s.ab[s.i0 + 8] == 84 && s.ab[s.i0 + 9] == 73 && s.ab[s.i0 + 10] == 79 && s.ab[s.i0 + 11] == 78 && s.ab[s.i0 + 12] == 45 && s.ab[s.i0 + 13] == 82 && s.ab[s.i0 + 14] == 69 && s.ab[s.i0 + 15] == 70 && s.IsEndOfName(16))
				{
					s.i0 += 16;
					result.m_DESTINATION_REF = ECUC_REFERENCE_DEFDESTINATION_REF.FromXml(s, out var bDestinationRefEnd);
					if (bDestinationRefEnd)
					{
						s.PreAllocate(18);
						if (s.ab[s.i0] != 60 || s.ab[s.i0 + 1] != 47 || s.ab[s.i0 + 2] != 68 || s.ab[s.i0 + 3] != 69 || s.ab[s.i0 + 4] != 83 || s.ab[s.i0 + 5] != 84 || s.ab[s.i0 + 6] != 73 || s.ab[s.i0 + 7] != 78 || s.ab[s.i0 + 8] != 65 || s.ab[s.i0 + 9] != 84 || s.ab[s.i0 + 10] != 73 || s.ab[s.i0 + 11] != 79 || s.ab[s.i0 + 12] != 78 || s.ab[s.i0 + 13] != 45 || s.ab[s.i0 + 14] != 82 || s.ab[s.i0 + 15] != 69 || s.ab[s.i0 + 16] != 70)
						{
							s.ScanEndTag("DESTINATION-REF");
						}

						s.i0 += 17;
						if (s.ab[s.i0] == 62)
						{
							s.i0++;
						}
						else
						{
							s.ScanToGreaterThan();
						}
					}
				}

				// Restores the depth and skips trailing whitespace. Whatever follows, such as this
				// element's closing tag, is left for the caller, which consumes it when
				// bScanEndTag is true.
				s.nTagLevel--;
				s.ScanSpaces();
			}
			else
			{
				// Self-closing start tag: only the whitespace after it is skipped, and no child
				// slot or tag-stack push happens.
				s.ScanSpaces();
			}

			// Returned even when it holds only attributes or only some children. It is never null
			// on return.
			return result;
		}
	}
}
