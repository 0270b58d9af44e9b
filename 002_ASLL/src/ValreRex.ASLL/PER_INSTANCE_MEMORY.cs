/*
 * Holds a per-instance memory record (six element values of its own plus the identifying data of
 * its ARIdentifiable base) and converts it to and from XML text. ToXml goes through
 * WriteXmlContent, which writes the start tag with optional attributes and then each non-null
 * child in a fixed order. FromXml wraps the string in an XmlScanner and hands it to ScanXml, which
 * reads the attributes in any order and then tries each child in that same fixed order. ScanXml
 * and the scans of its children share the scanner's position m_nPos and its tag stack
 * m_pTags/m_nCurrentTag, so each child scan must leave m_nPos just past its own content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PER_INSTANCE_MEMORY;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
/// <summary>
/// Along with the six fields below, the writer and scanner also use m_S, m_T, m_UUID, m_SHORT_NAME,
/// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS, which are
/// declared on the base type.
/// </summary>
public class PER_INSTANCE_MEMORY : ARIdentifiable
{
	
	/// <summary>
	/// Each child field stays null when its element is absent, and WriteXmlContent writes an
	/// element only for a non-null field, so null round-trips as "no element".
	/// </summary>
	protected PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	
	protected STRING m_INIT_VALUE;

	
	protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;

	
	protected C_IDENTIFIER m_TYPE;

	
	protected STRING m_TYPE_DEFINITION;

	
	protected VARIATION_POINT m_VARIATION_POINT;

	
	/// <summary>
	/// These properties get and set the backing fields directly with no checks, so assigning null
	/// removes the element from the next ToXml output.
	/// </summary>
	public PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

	
	public STRING INIT_VALUE
	{
		get
		{
			return m_INIT_VALUE;
		}
		set
		{
			m_INIT_VALUE = value;
		}
	}

	
	public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
	{
		get
		{
			return m_SW_DATA_DEF_PROPS;
		}
		set
		{
			m_SW_DATA_DEF_PROPS = value;
		}
	}

	
	public C_IDENTIFIER TYPE
	{
		get
		{
			return m_TYPE;
		}
		set
		{
			m_TYPE = value;
		}
	}

	
	public STRING TYPE_DEFINITION
	{
		get
		{
			return m_TYPE_DEFINITION;
		}
		set
		{
			m_TYPE_DEFINITION = value;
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

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		Verifier.Check();
		WriteXmlContent(sbXml, sTag, sType);
		// The line break goes after the end tag, so output from several ToXml calls comes out one
		// element per line.
		sbXml.Write('\r', '\n');
	}

	/// <summary>
	/// Takes sTag as the element name and sType as the type name the caller expects, and writes the
	/// element without a trailing line break.
	/// </summary>
	internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Worked example: sTag "PER-INSTANCE-MEMORY" (19 chars) with m_S, m_T and m_UUID all null
		// gives 5+19+5+0+5+0+8+0+19+12 = 73; each non-null attribute adds 8 per character of its
		// value.
		int iXmlTagSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 19 + 12;

		// The capacity is requested once, before any of the start tag is written; the child ToXml
		// calls below follow after it.
		sbXml.EnsureCapacity((uint)iXmlTagSize);
		sbXml.Write('<');
		sbXml.Write(sTag);
		// The xsi:type attribute is written only when the caller's expected type name differs from
		// this element's own type name, for example when the element stands in a slot declared
		// with another type.
		if (sType != "PER-INSTANCE-MEMORY")
		{
			sbXml.Write(" xsi:type=\"PER-INSTANCE-MEMORY\"");
		}
		// Attribute values go through WriteXmlEncoded, while the tag name is written as given, so
		// sTag must already be a valid name.
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteXmlEncoded(m_S);
			sbXml.Write('"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteXmlEncoded(m_T);
			sbXml.Write('"');
		}
		if (m_UUID != null)
		{
			sbXml.Write(" UUID=\"");
			sbXml.WriteXmlEncoded(m_UUID);
			sbXml.Write('"');
		}
		sbXml.Write('>', '\r', '\n');
		// Children are written in the same order in which ScanXml looks for them; writing them in
		// another order would produce XML that ScanXml does not read back in full.
		if (m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS != null)
		{
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only, without a
			// type name.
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
		if (m_INIT_VALUE != null)
		{
			m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE", "STRING");
		}
		if (m_SW_DATA_DEF_PROPS != null)
		{
			m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
		}
		if (m_TYPE != null)
		{
			m_TYPE.ToXml(sbXml, "TYPE", "C-IDENTIFIER");
		}
		if (m_TYPE_DEFINITION != null)
		{
			m_TYPE_DEFINITION.ToXml(sbXml, "TYPE-DEFINITION", "STRING");
		}
		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		sbXml.WriteEndTag(sTag);
	}

	/// <summary>
	/// Parses a whole string whose root must be PER-INSTANCE-MEMORY. The scanner is disposed on
	/// exit through using, even when ScanXml throws.
	/// </summary>
	public static PER_INSTANCE_MEMORY FromXml(string sXml)
	{
		Verifier.Check();
		using (XmlScanner s = new XmlScanner(sXml, "PER-INSTANCE-MEMORY", false))
		{
			bool bScanEndTag;
			// The end-tag flag from ScanXml is not needed at this level and is dropped.
			return PER_INSTANCE_MEMORY.ScanXml(s, out bScanEndTag);
		}
	}

	/// <summary>
	/// Reads one 2-byte character at character index nPos; the index is doubled because m_pChars is
	/// addressed in bytes.
	/// </summary>
	private static unsafe ushort GetUshortAt(XmlScanner s, uint nPos)
	{
		return *(ushort*)((byte*)s.m_pChars + nPos * 2);
	}

	/// <summary>
	/// Reads two adjacent characters as one 32-bit value in the machine's byte order; there is no
	/// bounds check here, so callers call s.CheckGe before these reads.
	/// </summary>
	private static unsafe uint GetUintAt(XmlScanner s, uint nPos)
	{
		return *(uint*)((byte*)s.m_pChars + nPos * 2);
	}

	/// <summary>
	/// Reads four adjacent characters as one 64-bit value, so a single compare can test four
	/// characters of a tag name at once.
	/// </summary>
	private static unsafe long GetLongAt(XmlScanner s, uint nPos)
	{
		return *(long*)((byte*)s.m_pChars + nPos * 2);
	}

	/// <summary>
	/// Expects m_nPos just after the element name, at its attributes. Returns the filled object,
	/// and sets bScanEndTag to whether child content and an end tag follow (true) or the element
	/// closed with no content (false).
	/// </summary>
	internal static PER_INSTANCE_MEMORY ScanXml(XmlScanner s, out bool bScanEndTag)
	{
		PER_INSTANCE_MEMORY result = new PER_INSTANCE_MEMORY();
		// These flags reject a second S, T or UUID attribute with ElementAppearsMoreThanOnce
		// instead of quietly overwriting the first value.
		bool bHasS = false;
		bool bHasT = false;
		bool bHasUUID = false;
		while (true)
		{
			// The loop takes one attribute per pass, in any order, and ends only on a terminator
			// pattern; any other text throws through ThrowExceptionAnyAttributeInvalid.
			s.SkipBlanks();
			s.CheckGe(5);
			// The name is set before each test so that an exception raised while this attribute is
			// scanned reports it; it is cleared once the loop ends.
			s.m_sCurrentNameForScanErrorMessage = "S";
			// One 32-bit read compares two characters; on a match m_nPos moves past those two and
			// ScanCString reads the value.
			if (GetUintAt(s, s.m_nPos) == 3997779u)
			{
				s.m_nPos += 2;
				if (bHasS)
				{
					throw new XmlScanException(Error.ElementAppearsMoreThanOnce, "S", s.m_sXml);
				}
				result.m_S = s.ScanCString();
				bHasS = true;
				continue;
			}
			s.m_sCurrentNameForScanErrorMessage = "T";
			if (GetUintAt(s, s.m_nPos) == 3997780u)
			{
				s.m_nPos += 2;
				if (bHasT)
				{
					throw new XmlScanException(Error.ElementAppearsMoreThanOnce, "T", s.m_sXml);
				}
				result.m_T = s.ScanCString();
				bHasT = true;
				continue;
			}
			s.m_sCurrentNameForScanErrorMessage = "UUID";
			// The UUID test checks five characters: one at nPos, four through the 64-bit read at
			// nPos, and one at nPos+4. This matches the advance of 5 on the next line.
			if (GetUshortAt(s, s.m_nPos) == 85 && GetLongAt(s, s.m_nPos) - 19140611954507861L == 0L && GetUshortAt(s, s.m_nPos + 4) - 61 == 0)
			{
				s.m_nPos += 5;
				if (bHasUUID)
				{
					throw new XmlScanException(Error.ElementAppearsMoreThanOnce, "UUID", s.m_sXml);
				}
				result.m_UUID = s.ScanCString();
				bHasUUID = true;
				continue;
			}
			else if (GetUshortAt(s, s.m_nPos) == 62 || (GetUshortAt(s, s.m_nPos) == 47 && GetUshortAt(s, s.m_nPos + 1) == 62))
			{
				// The break leaves m_nPos on the terminator; the code after the loop decides which
				// form it was.
				break;
			}
			s.ThrowExceptionAnyAttributeInvalid();
		}
		s.m_sCurrentNameForScanErrorMessage = null;
		// The single-character terminator means content follows, so bScanEndTag stays true and
		// m_nPos steps past it; any other form is resolved by ScanBlanksOptionalThenScanEndTag,
		// which may report that no children follow.
		bScanEndTag = true;
		if (GetUshortAt(s, s.m_nPos) == 62)
		{
			s.m_nPos++;
		}
		else
		{
			bScanEndTag = s.ScanBlanksOptionalThenScanEndTag();
		}
		// Each child block below follows the same steps: push the tag name onto m_pTags, match the
		// opening tag, let the child type scan its content, match the closing tag if the child
		// asks for one, then pop.
		if (bScanEndTag)
		{
			s.SkipBlanks();
			s.m_nCurrentTag++;
			// The pushed name is the element being looked for, so errors raised while this child
			// is scanned refer to it; the pop after the block must balance this push.
			s.m_pTags[s.m_nCurrentTag] = "SHORT-NAME";
			// The counts follow the tag name: for the 10-character SHORT-NAME, 11 characters are
			// matched for the opening tag and 12 for the closing one, and CheckGe is called with
			// one more than each.
			s.CheckGe(12);
			// Each difference is zero only on a match, and an OR of integers is zero only when
			// every term is zero, so one test covers all chunks. SeekCharRegionInBlanks is reached
			// only after the characters match, because && stops at the first false term.
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 79 && ((GetLongAt(s, s.m_nPos + 1) - 23081287397408851L) | (GetLongAt(s, s.m_nPos + 5) - 18296208496590932L) | (GetUintAt(s, s.m_nPos + 9) - 4522061)) == 0L && s.SeekCharRegionInBlanks(11u))
			{
				s.m_nPos += 11;
				bool bScanEndTag2;
				// The child's own flag says whether its closing tag is still to be read here; when
				// false, the child has already consumed its whole element.
				result.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bScanEndTag2);
				if (bScanEndTag2)
				{
					s.CheckGe(13);
					// The closing tag is checked as one 32-bit chunk followed by the same chunks
					// as the opening name, shifted by two positions.
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 23081287397408851L) | (GetLongAt(s, s.m_nPos + 6) - 18296208496590932L) | (GetUintAt(s, s.m_nPos + 10) - 4522061)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("SHORT-NAME");
					}
					s.m_nPos += 12;
					// After the closing name, m_nPos is either on the single-character terminator,
					// which is stepped over, or ScanBlanksThenScanEndTag handles whatever lies
					// before it.
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only child whose absence throws; each of the other children is
				// left null when its opening tag is not found.
				throw new XmlScanException(Error.MissingRequiredElement007, "SHORT-NAME", s.m_sXml);
			}
			// The pop happens on both paths, so m_nCurrentTag is back at its starting depth before
			// the next child is tried.
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "SHORT-NAME-FRAGMENTS";
			s.CheckGe(22);
			// Each optional child is tried once, in this order only, so a child that appears after
			// a later sibling is not matched by this method.
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 79 && ((GetLongAt(s, s.m_nPos + 1) - 23081287397408851L) | (GetLongAt(s, s.m_nPos + 5) - 18296208496590932L) | (GetLongAt(s, s.m_nPos + 9) - 19703441647796301L) | (GetLongAt(s, s.m_nPos + 13) - 21673878153658450L) | (GetLongAt(s, s.m_nPos + 17) - 23362783849349189L)) == 0L && s.SeekCharRegionInBlanks(21u))
			{
				s.m_nPos += 21;
				bool bScanEndTag3;
				result.m_SHORT_NAME_FRAGMENTS = PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS.ScanXml(s, out bScanEndTag3);
				if (bScanEndTag3)
				{
					s.CheckGe(23);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 23081287397408851L) | (GetLongAt(s, s.m_nPos + 6) - 18296208496590932L) | (GetLongAt(s, s.m_nPos + 10) - 19703441647796301L) | (GetLongAt(s, s.m_nPos + 14) - 21673878153658450L) | (GetLongAt(s, s.m_nPos + 18) - 23362783849349189L)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("SHORT-NAME-FRAGMENTS");
					}
					s.m_nPos += 22;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "LONG-NAME";
			s.CheckGe(11);
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 78 && ((GetLongAt(s, s.m_nPos + 1) - 19985058359083084L) | (GetLongAt(s, s.m_nPos + 5) - 21673852384706605L) | (GetUshortAt(s, s.m_nPos + 9) - 69)) == 0L && s.SeekCharRegionInBlanks(10u))
			{
				s.m_nPos += 10;
				bool bScanEndTag4;
				result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bScanEndTag4);
				if (bScanEndTag4)
				{
					s.CheckGe(12);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 19985058359083084L) | (GetLongAt(s, s.m_nPos + 6) - 21673852384706605L) | (GetUshortAt(s, s.m_nPos + 10) - 69)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("LONG-NAME");
					}
					s.m_nPos += 11;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "DESC";
			s.CheckGe(6);
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 83 && GetLongAt(s, s.m_nPos + 1) - 18859179926421572L == 0L && s.SeekCharRegionInBlanks(5u))
			{
				s.m_nPos += 5;
				bool bScanEndTag5;
				result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bScanEndTag5);
				if (bScanEndTag5)
				{
					s.CheckGe(7);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 18859179926421572L)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("DESC");
					}
					s.m_nPos += 6;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "CATEGORY";
			s.CheckGe(10);
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 84 && ((GetLongAt(s, s.m_nPos + 1) - 19422134174548035L) | (GetLongAt(s, s.m_nPos + 5) - 25051625119744071L)) == 0L && s.SeekCharRegionInBlanks(9u))
			{
				s.m_nPos += 9;
				bool bScanEndTag6;
				result.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bScanEndTag6);
				if (bScanEndTag6)
				{
					s.CheckGe(11);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 19422134174548035L) | (GetLongAt(s, s.m_nPos + 6) - 25051625119744071L)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("CATEGORY");
					}
					s.m_nPos += 10;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "ADMIN-DATA";
			s.CheckGe(12);
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 77 && ((GetLongAt(s, s.m_nPos + 1) - 20548004016816193L) | (GetLongAt(s, s.m_nPos + 5) - 18296165546917966L) | (GetUintAt(s, s.m_nPos + 9) - 4259924)) == 0L && s.SeekCharRegionInBlanks(11u))
			{
				s.m_nPos += 11;
				bool bScanEndTag7;
				result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bScanEndTag7);
				if (bScanEndTag7)
				{
					s.CheckGe(13);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 20548004016816193L) | (GetLongAt(s, s.m_nPos + 6) - 18296165546917966L) | (GetUintAt(s, s.m_nPos + 10) - 4259924)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("ADMIN-DATA");
					}
					s.m_nPos += 12;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "INTRODUCTION";
			s.CheckGe(14);
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 84 && ((GetLongAt(s, s.m_nPos + 1) - 23081308872638537L) | (GetLongAt(s, s.m_nPos + 5) - 18859188516290639L) | (GetLongAt(s, s.m_nPos + 9) - 21955387490631764L)) == 0L && s.SeekCharRegionInBlanks(13u))
			{
				s.m_nPos += 13;
				bool bScanEndTag8;
				result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bScanEndTag8);
				if (bScanEndTag8)
				{
					s.CheckGe(15);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 23081308872638537L) | (GetLongAt(s, s.m_nPos + 6) - 18859188516290639L) | (GetLongAt(s, s.m_nPos + 10) - 21955387490631764L)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("INTRODUCTION");
					}
					s.m_nPos += 14;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "ANNOTATIONS";
			s.CheckGe(13);
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 78 && ((GetLongAt(s, s.m_nPos + 1) - 22236858172702785L) | (GetLongAt(s, s.m_nPos + 5) - 20548034081390676L) | (GetUintAt(s, s.m_nPos + 9) - 5111887) | (GetUshortAt(s, s.m_nPos + 11) - 83)) == 0L && s.SeekCharRegionInBlanks(12u))
			{
				s.m_nPos += 12;
				bool bScanEndTag9;
				result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bScanEndTag9);
				if (bScanEndTag9)
				{
					s.CheckGe(14);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 22236858172702785L) | (GetLongAt(s, s.m_nPos + 6) - 20548034081390676L) | (GetUintAt(s, s.m_nPos + 10) - 5111887) | (GetUshortAt(s, s.m_nPos + 12) - 83)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("ANNOTATIONS");
					}
					s.m_nPos += 13;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "INIT-VALUE";
			s.CheckGe(12);
			// INIT-VALUE and TYPE-DEFINITION are both parsed by STRING.ScanXml, so the two fields
			// hold the same type and differ only in their tag names.
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 73 && ((GetLongAt(s, s.m_nPos + 1) - 23644211581419593L) | (GetLongAt(s, s.m_nPos + 5) - 21392377408520237L) | (GetUintAt(s, s.m_nPos + 9) - 4522069)) == 0L && s.SeekCharRegionInBlanks(11u))
			{
				s.m_nPos += 11;
				bool bScanEndTag10;
				result.m_INIT_VALUE = STRING.ScanXml(s, out bScanEndTag10);
				if (bScanEndTag10)
				{
					s.CheckGe(13);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 23644211581419593L) | (GetLongAt(s, s.m_nPos + 6) - 21392377408520237L) | (GetUintAt(s, s.m_nPos + 10) - 4522069)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("INIT-VALUE");
					}
					s.m_nPos += 12;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "SW-DATA-DEF-PROPS";
			s.CheckGe(19);
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 45 && ((GetLongAt(s, s.m_nPos + 1) - 19140491695554643L) | (GetLongAt(s, s.m_nPos + 5) - 12666653130358849L) | (GetLongAt(s, s.m_nPos + 9) - 12666674604212292L) | (GetLongAt(s, s.m_nPos + 13) - 22518337444642896L) | (GetUshortAt(s, s.m_nPos + 17) - 83)) == 0L && s.SeekCharRegionInBlanks(18u))
			{
				s.m_nPos += 18;
				bool bScanEndTag11;
				result.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.ScanXml(s, out bScanEndTag11);
				if (bScanEndTag11)
				{
					s.CheckGe(20);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 19140491695554643L) | (GetLongAt(s, s.m_nPos + 6) - 12666653130358849L) | (GetLongAt(s, s.m_nPos + 10) - 12666674604212292L) | (GetLongAt(s, s.m_nPos + 14) - 22518337444642896L) | (GetUshortAt(s, s.m_nPos + 18) - 83)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("SW-DATA-DEF-PROPS");
					}
					s.m_nPos += 19;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "TYPE";
			s.CheckGe(6);
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 80 && GetLongAt(s, s.m_nPos + 1) - 19422116996251732L == 0L && s.SeekCharRegionInBlanks(5u))
			{
				s.m_nPos += 5;
				bool bScanEndTag12;
				result.m_TYPE = C_IDENTIFIER.ScanXml(s, out bScanEndTag12);
				if (bScanEndTag12)
				{
					s.CheckGe(7);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 19422116996251732L)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("TYPE");
					}
					s.m_nPos += 6;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "TYPE-DEFINITION";
			s.CheckGe(17);
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 80 && ((GetLongAt(s, s.m_nPos + 1) - 19422116996251732L) | (GetLongAt(s, s.m_nPos + 5) - 19703544726945837L) | (GetLongAt(s, s.m_nPos + 9) - 23644211581419593L) | (GetUintAt(s, s.m_nPos + 13) - 5177417) | (GetUshortAt(s, s.m_nPos + 15) - 78)) == 0L && s.SeekCharRegionInBlanks(16u))
			{
				s.m_nPos += 16;
				bool bScanEndTag13;
				result.m_TYPE_DEFINITION = STRING.ScanXml(s, out bScanEndTag13);
				if (bScanEndTag13)
				{
					s.CheckGe(18);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 19422116996251732L) | (GetLongAt(s, s.m_nPos + 6) - 19703544726945837L) | (GetLongAt(s, s.m_nPos + 10) - 23644211581419593L) | (GetUintAt(s, s.m_nPos + 14) - 5177417) | (GetUshortAt(s, s.m_nPos + 16) - 78)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("TYPE-DEFINITION");
					}
					s.m_nPos += 17;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			s.m_nCurrentTag--;
			s.SkipBlanks();
			s.m_nCurrentTag++;
			s.m_pTags[s.m_nCurrentTag] = "VARIATION-POINT";
			s.CheckGe(17);
			if (GetUshortAt(s, s.m_nPos) == 60 && GetUshortAt(s, s.m_nPos + 3) == 82 && ((GetLongAt(s, s.m_nPos + 1) - 20548025491456086L) | (GetLongAt(s, s.m_nPos + 5) - 22236836698259521L) | (GetLongAt(s, s.m_nPos + 9) - 22236866760474702L) | (GetUintAt(s, s.m_nPos + 13) - 5111881) | (GetUshortAt(s, s.m_nPos + 15) - 84)) == 0L && s.SeekCharRegionInBlanks(16u))
			{
				s.m_nPos += 16;
				bool bScanEndTag14;
				result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bScanEndTag14);
				if (bScanEndTag14)
				{
					s.CheckGe(18);
					if ((((long)GetUintAt(s, s.m_nPos) - 3080252L) | (GetLongAt(s, s.m_nPos + 2) - 20548025491456086L) | (GetLongAt(s, s.m_nPos + 6) - 22236836698259521L) | (GetLongAt(s, s.m_nPos + 10) - 22236866760474702L) | (GetUintAt(s, s.m_nPos + 14) - 5111881) | (GetUshortAt(s, s.m_nPos + 16) - 84)) != 0)
					{
						s.ThrowExceptionExpectedEndTag("VARIATION-POINT");
					}
					s.m_nPos += 17;
					if (GetUshortAt(s, s.m_nPos) == 62)
					{
						s.m_nPos++;
					}
					else
					{
						s.ScanBlanksThenScanEndTag();
					}
				}
			}
			// When this pop runs, every child has been tried in order and the tag stack is back at
			// the depth it had on entry.
			s.m_nCurrentTag--;
			s.SkipBlanks();
		}
		else
		{
			// In the no-content case no child is scanned, so the result holds at most S, T and
			// UUID, and SHORT-NAME is not required.
			s.SkipBlanks();
		}
		return result;
	}
}
}
