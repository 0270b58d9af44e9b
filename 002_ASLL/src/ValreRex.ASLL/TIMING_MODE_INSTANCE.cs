/*
 * Reads and writes a TIMING-MODE-INSTANCE XML element to and from a TIMING_MODE_INSTANCE object.
 * The object has three child fields of its own plus the attributes and children it inherits from
 * ARIdentifiable. ToXml wraps ToXml1, which writes the S, T and UUID attributes and then each
 * non-null child, in one fixed order, through that child's own ToXml. FromXml opens an
 * XmlStreamScanner over a string and passes it to FromXml1, which reads the attributes in any
 * order and then tries each child once, in the same fixed order, handing each element body to the
 * child type's FromXml1. The scanner's position, iElementLevel and asSubelements are shared state
 * that every step advances in turn.
 */
using ValreRex.Xml.Dialects.File_TIMING_MODE_INSTANCE;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class TIMING_MODE_INSTANCE : ARIdentifiable
	{
		/// <summary>
		/// Optional SHORT-NAME-FRAGMENTS child. When it is null, ToXml1 writes nothing for it, and
		/// FromXml1 leaves it null if the element is not found at its place.
		/// </summary>
		protected TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		/// <summary>
		/// Optional MODE-INSTANCE child, with the same null handling as the fragments field.
		/// </summary>
		protected TIMING_MODE_INSTANCEMODE_INSTANCE m_MODE_INSTANCE = null;
		/// <summary>
		/// Optional VARIATION-POINT child. It is written last and tried last when parsing, so in
		/// input it is read only if it follows every other known child.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT = null;
	
		public TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		
		public TIMING_MODE_INSTANCEMODE_INSTANCE MODE_INSTANCE
		{
			get { return m_MODE_INSTANCE; }
			set { m_MODE_INSTANCE = value; }
		}
		
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		
		/// <summary>
		/// Writes a complete element followed by CR LF. sTag becomes the element name. Any sType
		/// other than "TIMING-MODE-INSTANCE", null included, makes ToXml1 add an xsi:type
		/// attribute.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXml1(sbXml, sTag, sType);
			
			// A line feed must be inserted at the end.
			sbXml.Write('\x0D', '\x0A');
		}
		
		/// <summary>
		/// Writes the start tag with its attributes, a CR LF, each non-null child and the end tag.
		/// Unlike ToXml, it neither calls RuntimeGuard.Check nor appends a trailing line feed.
		/// </summary>
		internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sets the size reserved before writing: fixed amounts for the markup, plus the tag
			// length, plus eight per character of each non-null attribute value. For example, tag
			// "TIMING-MODE-INSTANCE" (20 characters) with S and T null and a 36-character UUID
			// gives 5+20+5+0+5+0+8+288+20+12 = 363. Child elements are not counted in this figure.
			int iXmlLength =
				5 +
				sTag.Length +
				5 +
				(m_S != null ? m_S.Length * 8 : 0) +
				5 +
				(m_T != null ? m_T.Length * 8 : 0) +
				8 +
				(m_UUID != null ? m_UUID.Length * 8 : 0) +
				20 +
				12 +
				0;
			sbXml.vAllocate((uint)iXmlLength);
		    sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is left out only when the expected type passed in equals this
			// element's own type name.
			if (sType != "TIMING-MODE-INSTANCE")
			{
				sbXml.Write(" xsi:type=\"TIMING-MODE-INSTANCE\"");
			}
			// Each attribute is written only when its value is non-null, and the value passes
			// through vWriteEscaped inside double quotes. An empty string still produces the
			// attribute, with an empty value.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.vWriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.vWriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.vWriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is closed and a CR LF follows, so the first child starts on a new
			// line.
			sbXml.Write('>', '\x0D', '\x0A');
			// Children are written in exactly the order FromXml1 tries them. An element moved to
			// another place here would be written where FromXml1 no longer looks for it.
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
			if (m_MODE_INSTANCE != null)
			{
				m_MODE_INSTANCE.ToXml(sbXml, "MODE-INSTANCE");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// WriteEndTag uses the same sTag as the start tag, so the closing name always matches
			// the opening one, even when sTag differs from the type name.
			sbXml.WriteEndTag(sTag);
		}
		
		/// <summary>
		/// Parses one element from a string. The scanner is built with the expected name
		/// "TIMING-MODE-INSTANCE". FromXml1 starts straight at the attribute list, so that is where
		/// the scanner stands after construction. The using block disposes the scanner whether
		/// FromXml1 returns or throws.
		/// </summary>
		public static TIMING_MODE_INSTANCE FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner sXmlScanner =
				new global::Native.XmlStreamScanner(sXml, "TIMING-MODE-INSTANCE", false))
			{
				bool bScanEndTag;
				// At top level the end-tag flag has no use and is dropped.
				return FromXml1(sXmlScanner, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Reads one element whose opening "&lt;NAME" has already been consumed: first its
		/// attributes, then its children, but only if the start tag ended with '&gt;'. bScanEndTag
		/// reports to the caller whether a closing tag still follows. The closing tag itself is not
		/// consumed here; the caller checks it, as this method does for each of its own children.
		/// </summary>
		internal static unsafe TIMING_MODE_INSTANCE FromXml1(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Every field starts as null and is set only for attributes and elements actually
			// found.
			TIMING_MODE_INSTANCE pARObject = new TIMING_MODE_INSTANCE();
			// These flags catch a repeated attribute: a second S, T or UUID throws
			// XmlScanException with Error._ARAttribute rather than overwriting the first value.
			bool hasS = false;
			bool hasT = false;
			bool hasUUID = false;
			// Attribute loop. Each pass skips whitespace and comments, then compares upcoming
			// characters using pointer reads several characters wide. The buffer holds 16-bit
			// characters, hence the byte offsets times 2. A match consumes the name and reads the
			// value. '>' or "/>" ends the loop, and anything else goes to s.Skip.
			for (;;)
			{
				s.SkipWhitespaceAndComments();
				// Five characters must be readable because the widest test below, for UUID, reads
				// characters 0 to 4.
				s.EnsureBufferSize(5);
				// sClaim2 holds the name of the attribute being tested; it is reset to null once
				// the attribute list is finished.
				s.sClaim2 = "S";
				// A uint read covers two characters at once. On a match both are consumed, and
				// GetAttributeValue reads the value that follows.
				if (*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == 3997779U)
				{
					s.uPositionFirst = s.uPositionFirst + 2U;
					if (hasS)
					{
						throw new XmlScanException(Error._ARAttribute, "S", s.sXmlFirst);
					}
					pARObject.m_S = s.GetAttributeValue();
					hasS = true;
				}
				else
				{
					s.sClaim2 = "T";
					if (*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == 3997780U)
					{
						s.uPositionFirst = s.uPositionFirst + 2U;
						if (hasT)
						{
							throw new XmlScanException(Error._ARAttribute, "T", s.sXmlFirst);
						}
						pARObject.m_T = s.GetAttributeValue();
						hasT = true;
					}
					else
					{
						s.sClaim2 = "UUID";
						// The first character is compared on its own before the wide test. The
						// long read then covers four characters and the ushort a fifth, and all
						// five are consumed on a match.
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '\x0055' &&
							((*(long*)(s.pwCharsFirst + s.uPositionFirst * 2U) - 19140611954507861L |
								((uint)*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 4L) * 2U) - 61U)) == 0))
						{
							s.uPositionFirst = s.uPositionFirst + 5U;
							if (hasUUID)
							{
								throw new XmlScanException(Error._ARAttribute, "UUID", s.sXmlFirst);
							}
							pARObject.m_UUID = s.GetAttributeValue();
							hasUUID = true;
						}
						else
						{
							// The "/>" test reads the character after '/', which stays inside the
							// five characters ensured above.
							if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>' ||
								(*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '/' &&
								*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == '>'))
							{
								break;
							}
							// Whatever matched no known attribute is handed to s.Skip, and the
							// loop repeats.
							s.Skip();
							continue;
						}
					}
				}
			}
			
			s.sClaim2 = null;
			
			// '>'?
			bScanEndTag = true;
			// A plain '>' means content follows: it is consumed and bScanEndTag stays true. Any
			// other case goes to SkipSlashGreaterThan, whose result decides whether children are
			// read.
			if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
			{
				s.uPositionFirst = s.uPositionFirst + 1U;
			}
			else
			{
				bScanEndTag = s.SkipSlashGreaterThan();
			}
			
			// Sub-elements
			if (bScanEndTag)
			{
				// Each child is tried once, in the order ToXml1 writes them. Before each try,
				// iElementLevel is raised and the expected name is stored in asSubelements at that
				// level; the level is lowered again afterwards. A known child that appears after a
				// later one is not read by these steps.
				s.SkipWhitespaceAndComments();
				++s.iElementLevel;
				s.asSubelements[s.iElementLevel] = "SHORT-NAME";
				// The start-tag test reads 11 characters, '<' plus the 10 of SHORT-NAME, all
				// within the 12 ensured here.
				s.EnsureBufferSize(12);
				// '<' and the first letter are compared singly. The differences of the wider reads
				// against constants are then OR-ed, so one comparison with zero decides the whole
				// name. EnsureBufferSizeOptionally must also return true.
				if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '<' &&
					*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == 'S' &&
					((*(long*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) - 23081287397408851L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 5L) * 2U) - 18296208496590932L |
					((uint)*(uint*)(s.pwCharsFirst + (s.uPositionFirst + 9L) * 2U) - 4522061U)) == 0) &&
					s.EnsureBufferSizeOptionally(11))
				{
					// Moves past "<SHORT-NAME" (11 characters), leaving the child reader at that
					// element's attribute list.
					s.uPositionFirst = s.uPositionFirst + 11U;
					bool bScanEndTag2;
					pARObject.m_SHORT_NAME = IDENTIFIER.FromXml1(s, out bScanEndTag2);
					// Only a child that was not self-closing has a closing tag to check.
					if (bScanEndTag2)
					{
						// Thirteen characters cover "</SHORT-NAME" (12) plus the character read
						// after it when looking for '>'.
						s.EnsureBufferSize(13);
						if ((uint)*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) != 3080252U ||
							(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 2L) * 2U) - 23081287397408851L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 6L) * 2U) - 18296208496590932L |
							((uint)*(uint*)(s.pwCharsFirst + (s.uPositionFirst + 10L) * 2U) - 4522061U)) != 0)
						{
							// If the prefix or the name differs from the expected closing tag,
							// SkipSTag2 is called with the expected name.
							s.SkipSTag2("SHORT-NAME");
						}
						// Moves past "</SHORT-NAME" (12 characters). A '>' right after it is
						// consumed directly; otherwise SkipGreaterThan deals with what comes
						// before it.
						s.uPositionFirst = s.uPositionFirst + 12U;
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
						{
							s.uPositionFirst = s.uPositionFirst + 1U;
						}
						else
						{
							s.SkipGreaterThan();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. If it is missing, or another element
					// comes first, this throws with Error._ARSubelement. A self-closing element
					// never reaches this check.
					throw new XmlScanException(Error._ARSubelement, "SHORT-NAME", s.sXmlFirst);
				}
				// The level is restored before the next try, so each child uses the same
				// asSubelements slot.
				--s.iElementLevel;
				s.SkipWhitespaceAndComments();
				++s.iElementLevel;
				s.asSubelements[s.iElementLevel] = "SHORT-NAME-FRAGMENTS";
				s.EnsureBufferSize(22);
				// If SHORT-NAME-FRAGMENTS is not next, nothing is consumed and the field stays
				// null. Its counts follow the SHORT-NAME pattern: 21 characters for the opening
				// prefix, 22 for the closing prefix, and 22 and 23 characters ensured.
				if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '<' &&
					*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == 'S' &&
					((*(long*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) - 23081287397408851L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 5L) * 2U) - 18296208496590932L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 9L) * 2U) - 19703441647796301L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 13L) * 2U) - 21673878153658450L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 17L) * 2U) - 23362783849349189L) == 0) &&
					s.EnsureBufferSizeOptionally(21))
				{
					s.uPositionFirst = s.uPositionFirst + 21U;
					bool bScanEndTag2;
					pARObject.m_SHORT_NAME_FRAGMENTS =
						TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS.FromXml1(s,
						out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureBufferSize(23);
						if ((uint)*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) != 3080252U ||
							(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 2L) * 2U) - 23081287397408851L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 6L) * 2U) - 18296208496590932L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 10L) * 2U) - 19703441647796301L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 14L) * 2U) - 21673878153658450L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 18L) * 2U) - 23362783849349189L) != 0)
						{
							s.SkipSTag2("SHORT-NAME-FRAGMENTS");
						}
						s.uPositionFirst = s.uPositionFirst + 22U;
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
						{
							s.uPositionFirst = s.uPositionFirst + 1U;
						}
						else
						{
							s.SkipGreaterThan();
						}
					}
				}
				--s.iElementLevel;
				s.SkipWhitespaceAndComments();
				++s.iElementLevel;
				s.asSubelements[s.iElementLevel] = "LONG-NAME";
				s.EnsureBufferSize(11);
				// LONG-NAME follows the same optional pattern: it advances 10 characters for the
				// opening prefix and 11 for the closing prefix.
				if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '<' &&
					*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == 'L' &&
					((*(long*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) - 19985058359083084L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 5L) * 2U) - 21673852384706605L |
					((uint)*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 9L) * 2U) - 69U)) == 0) &&
					s.EnsureBufferSizeOptionally(10))
				{
					s.uPositionFirst = s.uPositionFirst + 10U;
					bool bScanEndTag2;
					pARObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml1(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureBufferSize(12);
						if ((uint)*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) != 3080252U ||
							(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 2L) * 2U) - 19985058359083084L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 6L) * 2U) - 21673852384706605L |
							((uint)*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 10L) * 2U) - 69U)) != 0)
						{
							s.SkipSTag2("LONG-NAME");
						}
						s.uPositionFirst = s.uPositionFirst + 11U;
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
						{
							s.uPositionFirst = s.uPositionFirst + 1U;
						}
						else
						{
							s.SkipGreaterThan();
						}
					}
				}
				--s.iElementLevel;
				s.SkipWhitespaceAndComments();
				++s.iElementLevel;
				s.asSubelements[s.iElementLevel] = "DESC";
				s.EnsureBufferSize(6);
				// DESC has four letters, so a single long read after '<' covers the whole name. It
				// advances 5, then 6.
				if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '<' &&
					*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == 'D' &&
					(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) - 18859179926421572L == 0) &&
					s.EnsureBufferSizeOptionally(5))
				{
					s.uPositionFirst = s.uPositionFirst + 5U;
					bool bScanEndTag2;
					pARObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml1(s,
						out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureBufferSize(7);
						if ((uint)*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) != 3080252U ||
							(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 2L) * 2U) - 18859179926421572L) != 0)
						{
							s.SkipSTag2("DESC");
						}
						s.uPositionFirst = s.uPositionFirst + 6U;
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
						{
							s.uPositionFirst = s.uPositionFirst + 1U;
						}
						else
						{
							s.SkipGreaterThan();
						}
					}
				}
				--s.iElementLevel;
				s.SkipWhitespaceAndComments();
				++s.iElementLevel;
				s.asSubelements[s.iElementLevel] = "CATEGORY";
				s.EnsureBufferSize(10);
				// CATEGORY has eight letters, covered by two long reads. It advances 9, then 10.
				if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '<' &&
					*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == 'C' &&
					((*(long*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) - 19422134174548035L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 5L) * 2U) - 25051625119744071L) == 0) &&
					s.EnsureBufferSizeOptionally(9))
				{
					s.uPositionFirst = s.uPositionFirst + 9U;
					bool bScanEndTag2;
					pARObject.m_CATEGORY = CATEGORY_STRING.FromXml1(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureBufferSize(11);
						if ((uint)*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) != 3080252U ||
							(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 2L) * 2U) - 19422134174548035L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 6L) * 2U) - 25051625119744071L) != 0)
						{
							s.SkipSTag2("CATEGORY");
						}
						s.uPositionFirst = s.uPositionFirst + 10U;
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
						{
							s.uPositionFirst = s.uPositionFirst + 1U;
						}
						else
						{
							s.SkipGreaterThan();
						}
					}
				}
				--s.iElementLevel;
				s.SkipWhitespaceAndComments();
				++s.iElementLevel;
				s.asSubelements[s.iElementLevel] = "ADMIN-DATA";
				s.EnsureBufferSize(12);
				// ADMIN-DATA has ten letters, covered by two longs and a uint. It advances 11,
				// then 12.
				if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '<' &&
					*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == 'A' &&
					((*(long*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) - 20548004016816193L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 5L) * 2U) - 18296165546917966L |
					((uint)*(uint*)(s.pwCharsFirst + (s.uPositionFirst + 9L) * 2U) - 4259924U)) == 0) &&
					s.EnsureBufferSizeOptionally(11))
				{
					s.uPositionFirst = s.uPositionFirst + 11U;
					bool bScanEndTag2;
					pARObject.m_ADMIN_DATA = ADMIN_DATA.FromXml1(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureBufferSize(13);
						if ((uint)*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) != 3080252U ||
							(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 2L) * 2U) - 20548004016816193L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 6L) * 2U) - 18296165546917966L |
							((uint)*(uint*)(s.pwCharsFirst + (s.uPositionFirst + 10L) * 2U) - 4259924U)) != 0)
						{
							s.SkipSTag2("ADMIN-DATA");
						}
						s.uPositionFirst = s.uPositionFirst + 12U;
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
						{
							s.uPositionFirst = s.uPositionFirst + 1U;
						}
						else
						{
							s.SkipGreaterThan();
						}
					}
				}
				--s.iElementLevel;
				s.SkipWhitespaceAndComments();
				++s.iElementLevel;
				s.asSubelements[s.iElementLevel] = "INTRODUCTION";
				s.EnsureBufferSize(14);
				// INTRODUCTION has twelve letters, covered by three long reads. It advances 13,
				// then 14.
				if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '<' &&
					*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == 'I' &&
					((*(long*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) - 23081308872638537L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 5L) * 2U) - 18859188516290639L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 9L) * 2U) - 21955387490631764L) == 0) &&
					s.EnsureBufferSizeOptionally(13))
				{
					s.uPositionFirst = s.uPositionFirst + 13U;
					bool bScanEndTag2;
					pARObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml1(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureBufferSize(15);
						if ((uint)*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) != 3080252U ||
							(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 2L) * 2U) - 23081308872638537L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 6L) * 2U) - 18859188516290639L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 10L) * 2U) - 21955387490631764L) != 0)
						{
							s.SkipSTag2("INTRODUCTION");
						}
						s.uPositionFirst = s.uPositionFirst + 14U;
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
						{
							s.uPositionFirst = s.uPositionFirst + 1U;
						}
						else
						{
							s.SkipGreaterThan();
						}
					}
				}
				--s.iElementLevel;
				s.SkipWhitespaceAndComments();
				++s.iElementLevel;
				s.asSubelements[s.iElementLevel] = "ANNOTATIONS";
				s.EnsureBufferSize(13);
				// ANNOTATIONS has eleven letters, covered by two longs, a uint and a ushort. It
				// advances 12, then 13.
				if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '<' &&
					*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == 'A' &&
					((*(long*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) - 22236858172702785L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 5L) * 2U) - 20548034081390676L |
					 ((uint)*(uint*)(s.pwCharsFirst + (s.uPositionFirst + 9L) * 2U) - 5111887U) |
					 ((uint)*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 11L) * 2U) - 83U)) == 0) &&
					s.EnsureBufferSizeOptionally(12))
				{
					s.uPositionFirst = s.uPositionFirst + 12U;
					bool bScanEndTag2;
					pARObject.m_ANNOTATIONS = ANNOTATIONS.FromXml1(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureBufferSize(14);
						if ((uint)*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) != 3080252U ||
							(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 2L) * 2U) - 22236858172702785L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 6L) * 2U) - 20548034081390676L |
							 ((uint)*(uint*)(s.pwCharsFirst + (s.uPositionFirst + 10L) * 2U) - 5111887U) |
							 ((uint)*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 12L) * 2U) - 83U)) != 0)
						{
							s.SkipSTag2("ANNOTATIONS");
						}
						s.uPositionFirst = s.uPositionFirst + 13U;
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
						{
							s.uPositionFirst = s.uPositionFirst + 1U;
						}
						else
						{
							s.SkipGreaterThan();
						}
					}
				}
				--s.iElementLevel;
				s.SkipWhitespaceAndComments();
				++s.iElementLevel;
				s.asSubelements[s.iElementLevel] = "MODE-INSTANCE";
				s.EnsureBufferSize(15);
				// MODE-INSTANCE has thirteen letters, covered by three longs and a ushort. It
				// advances 14, then 15.
				if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '<' &&
					*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == 'M' &&
					((*(long*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) - 19422065455988813L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 5L) * 2U) - 23362758079217709L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 9L) * 2U) - 18859158451322964L |
					((uint)*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 13L) * 2U) - 69U)) == 0) &&
					s.EnsureBufferSizeOptionally(14))
				{
					s.uPositionFirst = s.uPositionFirst + 14U;
					bool bScanEndTag2;
					pARObject.m_MODE_INSTANCE = TIMING_MODE_INSTANCEMODE_INSTANCE.FromXml1(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureBufferSize(16);
						if ((uint)*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) != 3080252U ||
							(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 2L) * 2U) - 19422065455988813L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 6L) * 2U) - 23362758079217709L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 10L) * 2U) - 18859158451322964L |
							((uint)*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 14L) * 2U) - 69U)) != 0)
						{
							s.SkipSTag2("MODE-INSTANCE");
						}
						s.uPositionFirst = s.uPositionFirst + 15U;
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
						{
							s.uPositionFirst = s.uPositionFirst + 1U;
						}
						else
						{
							s.SkipGreaterThan();
						}
					}
				}
				--s.iElementLevel;
				s.SkipWhitespaceAndComments();
				++s.iElementLevel;
				s.asSubelements[s.iElementLevel] = "VARIATION-POINT";
				s.EnsureBufferSize(17);
				// VARIATION-POINT has fifteen letters, covered by three longs, a uint and a
				// ushort. It advances 16, then 17.
				if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '<' &&
					*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) == 'V' &&
					((*(long*)(s.pwCharsFirst + (s.uPositionFirst + 1L) * 2U) - 20548025491456086L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 5L) * 2U) - 22236836698259521L |
					 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 9L) * 2U) - 22236866760474702L |
					 ((uint)*(uint*)(s.pwCharsFirst + (s.uPositionFirst + 13L) * 2U) - 5111881U) |
					((uint)*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 15L) * 2U) - 84U)) == 0) &&
					s.EnsureBufferSizeOptionally(16))
				{
					s.uPositionFirst = s.uPositionFirst + 16U;
					bool bScanEndTag2;
					pARObject.m_VARIATION_POINT =
						VARIATION_POINT.FromXml1(s,
						out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureBufferSize(18);
						if ((uint)*(uint*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) != 3080252U ||
							(*(long*)(s.pwCharsFirst + (s.uPositionFirst + 2L) * 2U) - 20548025491456086L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 6L) * 2U) - 22236836698259521L |
							 *(long*)(s.pwCharsFirst + (s.uPositionFirst + 10L) * 2U) - 22236866760474702L |
							 ((uint)*(uint*)(s.pwCharsFirst + (s.uPositionFirst + 14L) * 2U) - 5111881U) |
							((uint)*(ushort*)(s.pwCharsFirst + (s.uPositionFirst + 16L) * 2U) - 84U)) != 0)
						{
							s.SkipSTag2("VARIATION-POINT");
						}
						s.uPositionFirst = s.uPositionFirst + 17U;
						if (*(ushort*)(s.pwCharsFirst + (ulong)s.uPositionFirst * 2U) == '>')
						{
							s.uPositionFirst = s.uPositionFirst + 1U;
						}
						else
						{
							s.SkipGreaterThan();
						}
					}
				}
				// After the last child, iElementLevel is back at its entry value. Whatever follows
				// is left at the current position for the caller, which checks this element's
				// closing tag when bScanEndTag is true.
				--s.iElementLevel;
				s.SkipWhitespaceAndComments();
			}
			else
			{
				// A self-closing element has no children, so only whitespace and comments after it
				// are skipped.
				s.SkipWhitespaceAndComments();
			}
			// The object is returned with null in every field whose attribute or element was not
			// found.
			return pARObject;
		}
	}
}
