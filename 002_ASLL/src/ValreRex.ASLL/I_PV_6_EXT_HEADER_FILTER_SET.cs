/*
 * Turns an I-PV-6-EXT-HEADER-FILTER-SET element to and from XML text. Writing goes from ToXml to
 * WriteXml, which emits the S, T and UUID attributes and then each non-null child in a fixed
 * order, handing every child its own tag name. Reading goes from the public FromXml to the
 * internal scanner-based FromXml, which walks the same children in the same order by comparing raw
 * UTF-16 characters at the scanner's index. Each child parser returns a flag telling this code
 * whether it must still match and consume that child's closing tag. The scanner's index, tag stack
 * and depth counter are shared by every nested parser, so each step must leave them exactly where
 * the next step expects.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_PV_6_EXT_HEADER_FILTER_SET;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds its own three children to the identifiable fields it inherits, such as m_S, m_T,
	/// m_UUID, m_SHORT_NAME and m_DESC, which both the writer and the reader use.
	/// </summary>
	public class I_PV_6_EXT_HEADER_FILTER_SET : ARIdentifiable
	{
		/// <summary>
		/// Written right after SHORT-NAME and read in that same place; null means the element is
		/// left out.
		/// </summary>
		protected I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Written and read between ANNOTATIONS and EXT-HEADER-FILTER-LISTS; null means the element
		/// is left out.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Always the last child written and the last one the reader tries; null means the element
		/// is left out.
		/// </summary>
		protected I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS m_EXT_HEADER_FILTER_LISTS;


		public I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS EXT_HEADER_FILTER_LISTS
		{
			get
			{
				return m_EXT_HEADER_FILTER_LISTS;
			}
			set
			{
				m_EXT_HEADER_FILTER_LISTS = value;
			}
		}

		/// <summary>
		/// Writes one full element and then a CRLF, so sibling elements written one after another
		/// each start on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			AccessGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the element without a trailing line break, and leaves the caller to choose the
		/// tag name. sType is the type the caller expects, and it only controls whether an xsi:type
		/// attribute is added.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size so the writer can grow its buffer once: 8 characters per
			// attribute character, plus fixed overheads. For example, with a 28-character tag, S
			// and UUID null and T "ab", this is (5+28+5) + 0 + (5+16+8) + 0 + 40 = 107. The T term
			// adds 13 even when T is null.
			int itemLength = (5 + sTag.Length + 5) + (m_S != null ? m_S.Length * 8 : 0) + (5 + (m_T != null ? m_T.Length * 8 : 0) + 8) + (m_UUID != null ? m_UUID.Length * 8 : 0) + (28 + 12);
			sbXml.AddMinimumCapacity((uint)itemLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute appears only when the caller's expected type differs, so a
			// plain element of this type carries no type attribute.
			if (sType != "I-PV-6-EXT-HEADER-FILTER-SET")
			{
				sbXml.Append(" xsi:type=\"I-PV-6-EXT-HEADER-FILTER-SET\"");
			}
			// Attribute values go through AppendEscaped, so characters that are special in XML do
			// not break the quoted value. Null attributes are left out entirely.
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
			// The start tag always ends with a line break, even when no children follow.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the order the reader expects them. Changing this order would
			// make the output fail to parse back through FromXml.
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
			if (m_EXT_HEADER_FILTER_LISTS != null)
			{
				m_EXT_HEADER_FILTER_LISTS.ToXml(sbXml, "EXT-HEADER-FILTER-LISTS");
			}
			// Closes the element with the same tag name it was opened with.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole XML string whose root is this element type. The end-tag flag from the
		/// inner parser is discarded here.
		/// </summary>
		public static I_PV_6_EXT_HEADER_FILTER_SET FromXml(string sXml)
		{
			AccessGuard.Check();
			// The using block disposes the scanner even when parsing throws.
			using (XmlScan scan = new XmlScan(sXml, "I-PV-6-EXT-HEADER-FILTER-SET", false))
			{
				return FromXml(scan, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// Called with the scanner just past the start tag's name, where attributes begin. It
		/// returns the new object, and sets bScanEndTag to true when the element had content, which
		/// means the caller must still match and consume the closing tag.
		/// </summary>
		internal unsafe static I_PV_6_EXT_HEADER_FILTER_SET FromXml(XmlScan scan, out bool bScanEndTag)
		{
			I_PV_6_EXT_HEADER_FILTER_SET result = new I_PV_6_EXT_HEADER_FILTER_SET();
			// These flags let attributes come in any order, while rejecting any attribute that
			// appears twice.
			bool hasS = false;
			bool hasT = false;
			bool hasUUID = false;
			do
			{
				// Each pass skips whitespace and then tries one attribute name at the current
				// position.
				scan.SkipSpaces();
				scan.CheckScanCapacity(5u);
				// Records which attribute is being tried before the raw comparison is made.
				scan.ProcessingAttribute = "S";
				// Reads the next two UTF-16 characters as a single 32-bit word and compares them
				// with a packed constant. This works because m_pScan holds 2-byte characters, so
				// index times 2 gives the byte offset.
				if (*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 3997779)
				{
					// Steps past the two matched characters so that GetAttributeValue starts at
					// the value.
					scan.m_uiScanIndex += 2u;
					// A repeated S throws EXPECTED_UNIQUE instead of silently overwriting the
					// first value.
					if (hasS)
					{
						throw new XmlScanException(Error.EXPECTED_UNIQUE, "S", scan.m_sXml);
					}
					result.m_S = scan.GetAttributeValue();
					hasS = true;
					continue;
				}
				scan.ProcessingAttribute = "T";
				if (*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 3997780)
				{
					scan.m_uiScanIndex += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.EXPECTED_UNIQUE, "T", scan.m_sXml);
					}
					result.m_T = scan.GetAttributeValue();
					hasT = true;
					continue;
				}
				scan.ProcessingAttribute = "UUID";
				// Checks the first character alone before doing the 64-bit compare of four
				// characters plus the fifth character. The differences are ORed together, so the
				// whole test is zero only when all five characters match.
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 85 && (*(long*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 19140611954507861L | (*(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 4) * 2) - '=')) == 0)
				{
					// Steps past the five matched characters, then checks for a duplicate before
					// reading the value.
					scan.m_uiScanIndex += 5u;
					if (hasUUID)
					{
						throw new XmlScanException(Error.EXPECTED_UNIQUE, "UUID", scan.m_sXml);
					}
					result.m_UUID = scan.GetAttributeValue();
					hasUUID = true;
				}
				else
				{
					// Reached when no known attribute matched. If the character is neither code 62
					// nor the two-character sequence 47 then 62, the name is rejected. Otherwise
					// the attribute list is over and the loop exits.
					if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) != 62 && (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) != 47 || *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) != 62))
					{
						scan.ThrowBadAttributeName();
						continue;
					}
					break;
				}
			}
			while (true);
			// Clears the attribute marker so that later errors are not reported against an
			// attribute.
			scan.ProcessingAttribute = null;
			// Code 62 here means the start tag is open, so content follows and an end tag will be
			// needed. For any other ending, CheckForEndTag decides.
			bScanEndTag = true;
			if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
			{
				scan.m_uiScanIndex++;
			}
			else
			{
				bScanEndTag = scan.CheckForEndTag();
			}
			// Children are parsed only when the element has content. Otherwise the method just
			// skips whitespace and returns.
			if (bScanEndTag)
			{
				scan.SkipSpaces();
				// Pushes the expected child name onto the shared tag stack before trying it. The
				// matching decrement after each child keeps the depth balanced.
				scan.m_iTag++;
				scan.m_TagStack[scan.m_iTag] = "SHORT-NAME";
				// Makes sure 12 characters are available before the fixed-width reads below. That
				// is the 11-character opening "<SHORT-NAME" plus one more for IsTag.
				scan.CheckScanCapacity(12u);
				// Matches the opening bracket and first letter, then the rest of the name through
				// ORed 64-bit and 32-bit differences, and finally asks IsTag to accept the
				// position just after the name.
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 60 && *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) == 83 && (*(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) - 23081287397408851L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 5) * 2) - 18296208496590932L | (*(uint*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 9) * 2) - 4522061)) == 0 && scan.IsTag(11u))
				{
					// Advances by 11 characters, one for the bracket and ten for the name, so the
					// child parser starts at its own attributes.
					scan.m_uiScanIndex += 11u;
					// The child parser reports through bScanEndTag2 whether this code still has to
					// consume the closing SHORT-NAME tag.
					result.m_SHORT_NAME = IDENTIFIER.FromXml(scan, out var bScanEndTag2);
					if (bScanEndTag2)
					{
						scan.CheckScanCapacity(13u);
						// The closing tag is checked as "</" plus the name, which is 12
						// characters, after 13 have been made available for the final character.
						if ((*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 3080252 | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 2) * 2) - 23081287397408851L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 6) * 2) - 18296208496590932L | (*(uint*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 10) * 2) - 4522061)) != 0)
						{
							scan.ThrowBadEndTag("SHORT-NAME");
						}
						scan.m_uiScanIndex += 12u;
						// After the name, only code 62 may follow; anything else is a syntax
						// error.
						if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
						{
							scan.m_uiScanIndex++;
						}
						else
						{
							scan.ThrowBadSyntax();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child that must be present. If it is missing,
					// EXPECTED_TAG is thrown before any optional child is tried.
					throw new XmlScanException(Error.EXPECTED_TAG, "SHORT-NAME", scan.m_sXml);
				}
				// Pops SHORT-NAME and pushes the next candidate. Each optional child that does not
				// match leaves the scan index where it was.
				scan.m_iTag--;
				scan.SkipSpaces();
				scan.m_iTag++;
				scan.m_TagStack[scan.m_iTag] = "SHORT-NAME-FRAGMENTS";
				scan.CheckScanCapacity(22u);
				// Uses the same pattern with 21 characters: a bracket plus the 20-character name.
				// The closing tag is checked over 22 characters further down.
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 60 && *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) == 83 && (*(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) - 23081287397408851L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 5) * 2) - 18296208496590932L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 9) * 2) - 19703441647796301L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 13) * 2) - 21673878153658450L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 17) * 2) - 23362783849349189L) == 0 && scan.IsTag(21u))
				{
					scan.m_uiScanIndex += 21u;
					// Parsed by the type nested for this element, not by a shared type.
					result.m_SHORT_NAME_FRAGMENTS = I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS.FromXml(scan, out var bScanEndTag3);
					if (bScanEndTag3)
					{
						scan.CheckScanCapacity(23u);
						if ((*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 3080252 | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 2) * 2) - 23081287397408851L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 6) * 2) - 18296208496590932L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 10) * 2) - 19703441647796301L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 14) * 2) - 21673878153658450L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 18) * 2) - 23362783849349189L) != 0)
						{
							scan.ThrowBadEndTag("SHORT-NAME-FRAGMENTS");
						}
						scan.m_uiScanIndex += 22u;
						if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
						{
							scan.m_uiScanIndex++;
						}
						else
						{
							scan.ThrowBadSyntax();
						}
					}
				}
				scan.m_iTag--;
				scan.SkipSpaces();
				scan.m_iTag++;
				scan.m_TagStack[scan.m_iTag] = "LONG-NAME";
				scan.CheckScanCapacity(11u);
				// Same pattern over 10 characters. The last character is compared on its own,
				// because 9 name characters do not fit the 64-bit words exactly.
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 60 && *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) == 76 && (*(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) - 19985058359083084L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 5) * 2) - 21673852384706605L | (*(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 9) * 2) - 'E')) == 0 && scan.IsTag(10u))
				{
					scan.m_uiScanIndex += 10u;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(scan, out var bScanEndTag4);
					if (bScanEndTag4)
					{
						scan.CheckScanCapacity(12u);
						if ((*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 3080252 | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 2) * 2) - 19985058359083084L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 6) * 2) - 21673852384706605L | (*(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 10) * 2) - 'E')) != 0)
						{
							scan.ThrowBadEndTag("LONG-NAME");
						}
						scan.m_uiScanIndex += 11u;
						if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
						{
							scan.m_uiScanIndex++;
						}
						else
						{
							scan.ThrowBadSyntax();
						}
					}
				}
				scan.m_iTag--;
				scan.SkipSpaces();
				scan.m_iTag++;
				scan.m_TagStack[scan.m_iTag] = "DESC";
				scan.CheckScanCapacity(6u);
				// A 4-letter name fits one 64-bit word, so a single compare decides the match.
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 60 && *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) == 68 && *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) - 18859179926421572L == 0L && scan.IsTag(5u))
				{
					scan.m_uiScanIndex += 5u;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(scan, out var bScanEndTag5);
					if (bScanEndTag5)
					{
						scan.CheckScanCapacity(7u);
						if ((*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 3080252 | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 2) * 2) - 18859179926421572L) != 0)
						{
							scan.ThrowBadEndTag("DESC");
						}
						scan.m_uiScanIndex += 6u;
						if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
						{
							scan.m_uiScanIndex++;
						}
						else
						{
							scan.ThrowBadSyntax();
						}
					}
				}
				scan.m_iTag--;
				scan.SkipSpaces();
				scan.m_iTag++;
				scan.m_TagStack[scan.m_iTag] = "CATEGORY";
				scan.CheckScanCapacity(10u);
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 60 && *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) == 67 && (*(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) - 19422134174548035L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 5) * 2) - 25051625119744071L) == 0 && scan.IsTag(9u))
				{
					scan.m_uiScanIndex += 9u;
					result.m_CATEGORY = CATEGORY_STRING.FromXml(scan, out var bScanEndTag6);
					if (bScanEndTag6)
					{
						scan.CheckScanCapacity(11u);
						if ((*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 3080252 | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 2) * 2) - 19422134174548035L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 6) * 2) - 25051625119744071L) != 0)
						{
							scan.ThrowBadEndTag("CATEGORY");
						}
						scan.m_uiScanIndex += 10u;
						if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
						{
							scan.m_uiScanIndex++;
						}
						else
						{
							scan.ThrowBadSyntax();
						}
					}
				}
				scan.m_iTag--;
				scan.SkipSpaces();
				scan.m_iTag++;
				scan.m_TagStack[scan.m_iTag] = "ADMIN-DATA";
				scan.CheckScanCapacity(12u);
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 60 && *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) == 65 && (*(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) - 20548004016816193L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 5) * 2) - 18296165546917966L | (*(uint*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 9) * 2) - 4259924)) == 0 && scan.IsTag(11u))
				{
					scan.m_uiScanIndex += 11u;
					// The namespace is written out in full, since the inherited member name would
					// otherwise clash with the type name.
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(scan, out var bScanEndTag7);
					if (bScanEndTag7)
					{
						scan.CheckScanCapacity(13u);
						if ((*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 3080252 | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 2) * 2) - 20548004016816193L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 6) * 2) - 18296165546917966L | (*(uint*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 10) * 2) - 4259924)) != 0)
						{
							scan.ThrowBadEndTag("ADMIN-DATA");
						}
						scan.m_uiScanIndex += 12u;
						if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
						{
							scan.m_uiScanIndex++;
						}
						else
						{
							scan.ThrowBadSyntax();
						}
					}
				}
				scan.m_iTag--;
				scan.SkipSpaces();
				scan.m_iTag++;
				scan.m_TagStack[scan.m_iTag] = "INTRODUCTION";
				scan.CheckScanCapacity(14u);
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 60 && *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) == 73 && (*(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) - 23081308872638537L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 5) * 2) - 18859188516290639L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 9) * 2) - 21955387490631764L) == 0 && scan.IsTag(13u))
				{
					scan.m_uiScanIndex += 13u;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(scan, out var bScanEndTag8);
					if (bScanEndTag8)
					{
						scan.CheckScanCapacity(15u);
						if ((*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 3080252 | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 2) * 2) - 23081308872638537L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 6) * 2) - 18859188516290639L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 10) * 2) - 21955387490631764L) != 0)
						{
							scan.ThrowBadEndTag("INTRODUCTION");
						}
						scan.m_uiScanIndex += 14u;
						if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
						{
							scan.m_uiScanIndex++;
						}
						else
						{
							scan.ThrowBadSyntax();
						}
					}
				}
				scan.m_iTag--;
				scan.SkipSpaces();
				scan.m_iTag++;
				scan.m_TagStack[scan.m_iTag] = "ANNOTATIONS";
				scan.CheckScanCapacity(13u);
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 60 && *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) == 65 && (*(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) - 22236858172702785L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 5) * 2) - 20548034081390676L | (*(uint*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 9) * 2) - 5111887) | (*(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 11) * 2) - 'S')) == 0 && scan.IsTag(12u))
				{
					scan.m_uiScanIndex += 12u;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(scan, out var bScanEndTag9);
					if (bScanEndTag9)
					{
						scan.CheckScanCapacity(14u);
						if ((*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 3080252 | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 2) * 2) - 22236858172702785L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 6) * 2) - 20548034081390676L | (*(uint*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 10) * 2) - 5111887) | (*(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 12) * 2) - 'S')) != 0)
						{
							scan.ThrowBadEndTag("ANNOTATIONS");
						}
						scan.m_uiScanIndex += 13u;
						if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
						{
							scan.m_uiScanIndex++;
						}
						else
						{
							scan.ThrowBadSyntax();
						}
					}
				}
				scan.m_iTag--;
				scan.SkipSpaces();
				scan.m_iTag++;
				scan.m_TagStack[scan.m_iTag] = "VARIATION-POINT";
				scan.CheckScanCapacity(17u);
				// Same pattern over 16 characters, with a closing tag of 17 characters checked
				// after 18 have been made available.
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 60 && *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) == 86 && (*(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) - 20548025491456086L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 5) * 2) - 22236836698259521L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 9) * 2) - 22236866760474702L | (*(uint*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 13) * 2) - 5111881) | (*(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 15) * 2) - 'T')) == 0 && scan.IsTag(16u))
				{
					scan.m_uiScanIndex += 16u;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(scan, out var bScanEndTag10);
					if (bScanEndTag10)
					{
						scan.CheckScanCapacity(18u);
						if ((*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 3080252 | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 2) * 2) - 20548025491456086L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 6) * 2) - 22236836698259521L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 10) * 2) - 22236866760474702L | (*(uint*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 14) * 2) - 5111881) | (*(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 16) * 2) - 'T')) != 0)
						{
							scan.ThrowBadEndTag("VARIATION-POINT");
						}
						scan.m_uiScanIndex += 17u;
						if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
						{
							scan.m_uiScanIndex++;
						}
						else
						{
							scan.ThrowBadSyntax();
						}
					}
				}
				scan.m_iTag--;
				scan.SkipSpaces();
				scan.m_iTag++;
				scan.m_TagStack[scan.m_iTag] = "EXT-HEADER-FILTER-LISTS";
				scan.CheckScanCapacity(25u);
				// The last and longest child: 24 characters opening and 25 closing. Any element
				// still left after it is not consumed here, and stays at the scan index for the
				// caller's end-tag check.
				if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 60 && *(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) == 69 && (*(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 1) * 2) - 12666734734999621L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 5) * 2) - 19140577593720904L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 9) * 2) - 19703441648648261L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 13) * 2) - 19422134175268937L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 17) * 2) - 20547999720341586L | (*(uint*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 21) * 2) - 5505107) | (*(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 23) * 2) - 'S')) == 0 && scan.IsTag(24u))
				{
					scan.m_uiScanIndex += 24u;
					result.m_EXT_HEADER_FILTER_LISTS = I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS.FromXml(scan, out var bScanEndTag11);
					if (bScanEndTag11)
					{
						scan.CheckScanCapacity(26u);
						if ((*(uint*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) - 3080252 | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 2) * 2) - 12666734734999621L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 6) * 2) - 19140577593720904L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 10) * 2) - 19703441648648261L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 14) * 2) - 19422134175268937L | *(long*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 18) * 2) - 20547999720341586L | (*(uint*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 22) * 2) - 5505107) | (*(ushort*)((byte*)scan.m_pScan + (scan.m_uiScanIndex + 24) * 2) - 'S')) != 0)
						{
							scan.ThrowBadEndTag("EXT-HEADER-FILTER-LISTS");
						}
						scan.m_uiScanIndex += 25u;
						if (*(ushort*)((byte*)scan.m_pScan + scan.m_uiScanIndex * 2) == 62)
						{
							scan.m_uiScanIndex++;
						}
						else
						{
							scan.ThrowBadSyntax();
						}
					}
				}
				// The final pop leaves the depth counter where it was on entry, and skipping
				// whitespace places the index at the closing tag for the caller.
				scan.m_iTag--;
				scan.SkipSpaces();
			}
			else
			{
				scan.SkipSpaces();
			}
			// Children that did not appear stay null, which WriteXml then leaves out.
			return result;
		}
	}
}
