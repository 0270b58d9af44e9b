/*
 * Converts one diagnostic element between an object and its XML text. The four fields declared
 * here hold the element's own children, while S, T, UUID, SHORT-NAME, LONG-NAME, DESC and the
 * other identity members come from ARIdentifiable. ToXml writes the start tag with any non-null
 * attributes, then each non-null child through that child's own ToXml in a fixed order, then the
 * end tag. FromXml wraps a string in a native scanner and hands it to the static parser, which
 * reads attributes in any order and then child elements in the same fixed order the writer uses.
 * Parent parsers call the internal parser directly with a shared scanner and use its out flag to
 * decide whether to consume the closing tag themselves.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC: ARIdentifiable
{
/// <summary>
/// Each field starts null. ToXmlContent skips a null field, and the parser leaves a field null when
/// its element is absent.
/// </summary>
protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
protected VARIATION_POINT m_VARIATION_POINT = null;
protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF = null;
protected DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF m_REQUEST_EMISSION_RELATED_DTC_CLASS_REF = null;


/// <summary>
/// These are plain accessors with no validation. Assigning null drops SHORT-NAME-FRAGMENTS from the
/// next ToXml output.
/// </summary>
public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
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

public DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF REQUEST_EMISSION_RELATED_DTC_CLASS_REF
{
	get
	{
		return m_REQUEST_EMISSION_RELATED_DTC_CLASS_REF;
	}
	set
	{
		m_REQUEST_EMISSION_RELATED_DTC_CLASS_REF = value;
	}
}

/// <summary>
/// Runs RuntimeGuard.Check before any output, then appends a CRLF after the element that
/// ToXmlContent writes.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
	RuntimeGuard.Check();
	ToXmlContent(sbXml, sTag, sType);
	sbXml.Append('\r', '\n');
}

/// <summary>
/// Writes the element without the guard call or the trailing CRLF. sTag is the tag name used in the
/// output and sType is the type name the context expects. sTag must not be null because its Length
/// is read.
/// </summary>
internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
{
	// Reserves buffer capacity up front: fixed overhead, plus the tag length, plus eight per
	// character of each present attribute. For example, a 10-character tag with only S set to 3
	// characters gives 5+10+5+24+5+0+8+0+39+12 = 108.
	uint uiLen =
		5u +
		(uint)sTag.Length + 5u +
		(m_S != null ? (uint)m_S.Length * 8u: 0u) + 5u +
		(m_T != null ? (uint)m_T.Length * 8u: 0u) + 8u +
		(m_UUID != null ? (uint)m_UUID.Length * 8u: 0u) + 39u +
		12u;
	sbXml.EnsureCapacity(uiLen);

	sbXml.Append('<');
	sbXml.Append(sTag);

	// When the context expects a different type name, xsi:type states this element's own type.
	// When sType already matches, the attribute is left out.
	if (sType != "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC")
	{
		sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC\"");
	}

	// Attributes are written only when non-null, and their values pass through AppendEscaped.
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
	// The start tag is always closed with '>' and a CRLF, even when no child follows, so this
	// writer never emits the self-closing form.
	sbXml.Append('>', '\r', '\n');


	// The parser accepts children only in this order, so the writer and parser sequences must
	// change together.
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

	// This class's own children follow the inherited ones, matching the last three slots the
	// parser tries.
	if (m_VARIATION_POINT != null)
	{
		m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
	}
	if (m_ACCESS_PERMISSION_REF != null)
	{
		m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTCACCESS-PERMISSION-REF");
	}
	if (m_REQUEST_EMISSION_RELATED_DTC_CLASS_REF != null)
	{
		m_REQUEST_EMISSION_RELATED_DTC_CLASS_REF.ToXml(sbXml, "REQUEST-EMISSION-RELATED-DTC-CLASS-REF", "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTCREQUEST-EMISSION-RELATED-DTC-CLASS-REF");
	}

	// AppendEndTag receives the same sTag used for the start tag, so the element closes under the
	// name it opened with.
	sbXml.AppendEndTag(sTag);
}



/// <summary>
/// Parses a standalone string whose root is expected to be this element. The using block disposes
/// the scanner, and the end-tag flag is discarded because no enclosing element is parsed here.
/// </summary>
public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC FromXml(string sXml)
{
	RuntimeGuard.Check();
	using (global::Native.XmlStreamScanner xml = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC", false))
	{
		bool bScanEndTag;
		return DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_FromXml(xml, out bScanEndTag);
	}
}

/// <summary>
/// Expects the scanner just after the tag name and leaves it after the children and trailing
/// whitespace, not after this element's closing tag. bScanEndTag is true when a child section was
/// scanned and the caller must still match the closing tag, as this method does for each of its own
/// children.
/// </summary>
internal static unsafe DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_FromXml(global::Native.XmlStreamScanner x, out bool bScanEndTag)
{
	// The result is filled through the declared and inherited fields directly, bypassing the
	// property setters.
	DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC xxx = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC();

	// These flags record which attributes were seen, so a repeated attribute is rejected with
	// Error.I_ATTR.
	bool b_S = false;
	bool b_T = false;
	bool b_UUID = false;
	// Attributes may come in any order. Each pass matches one name and continues, and the loop
	// ends only at '>' or '/>'.
	while (true)
	{
		x.xSkipWhitespace();
		// Five characters cover the longest test, UUID followed by '='.
		x.EnsureRemaining(5);
		// sXsdAttr is set before each test so the scanner holds the attribute name being tried. It
		// is cleared once the attribute list ends.
		x.sXsdAttr = "S";
		// Per the inline comments, a 32-bit read compares two characters at once and a 64-bit read
		// compares four.
		if (*(uint *)(x.pBuffer + x.uiIndex) == 3997779u) // "S="
		{
			// The index moves past the name and '=' before the duplicate check, so a repeat is
			// reported after the name has been consumed.
			x.uiIndex += 2;
			if (b_S) throw new XmlScanException(Error.I_ATTR, "S", x.sBuffer);
			// S_SEQ_CHARS_FromXml reads the attribute value, and the seen flag is set only after
			// it returns.
			xxx.m_S = x.S_SEQ_CHARS_FromXml();
			b_S = true;
			continue;
		}
		x.sXsdAttr = "T";
		if (*(uint *)(x.pBuffer + x.uiIndex) == 3997780u) // "T="
		{
			x.uiIndex += 2;
			if (b_T) throw new XmlScanException(Error.I_ATTR, "T", x.sBuffer);
			xxx.m_T = x.S_SEQ_CHARS_FromXml();
			b_T = true;
			continue;
		}
		x.sXsdAttr = "UUID";
		// UUID takes five characters: four through one 64-bit read, and the '=' checked separately
		// at offset 4.
		if (*(long *)(x.pBuffer + x.uiIndex) == 19140611954507861L && x.pBuffer[x.uiIndex + 4] == '=') // "UUID="
		{
			x.uiIndex += 5;
			if (b_UUID) throw new XmlScanException(Error.I_ATTR, "UUID", x.sBuffer);
			xxx.m_UUID = x.S_SEQ_CHARS_FromXml();
			b_UUID = true;
			continue;
		}


		// Either form of start-tag end stops the loop, leaving the index on '>' or on '/'.
		if (x.pBuffer[x.uiIndex] == '>' || (x.pBuffer[x.uiIndex] == '/' && x.pBuffer[x.uiIndex + 1] == '>'))
		{
			break;
		}
		// Any other text here ends parsing through DieAttr, so an unrecognized attribute is never
		// skipped.
		x.DieAttr(); // STOP IF UNKNOWN ATTRIBUTE
	}
	// Clearing sXsdAttr marks the end of attribute scanning before child elements are examined.
	x.sXsdAttr = null;
	bScanEndTag = true;
	// A plain '>' is consumed and children may follow. For '/>', the result of FoundEndTag decides
	// whether the child section is scanned and whether the caller looks for a closing tag.
	if (x.pBuffer[x.uiIndex] == '>') x.uiIndex += 1;
	else bScanEndTag = x.FoundEndTag();
	if (bScanEndTag)
	{

		// Children are tried strictly in the order ToXmlContent writes them, and all of them are
		// optional except SHORT-NAME.
		x.xSkipWhitespace();
		// The expected tag name is pushed on the scanner's outer-tag stack for the attempt and
		// popped afterwards, matched or not, so the depth is unchanged before the next child.
		x.iOuterTagsIndex++;
		x.pOuterTags[x.iOuterTagsIndex] = "SHORT-NAME";
		// The lookahead is the length of '<SHORT-NAME' (11) plus one, and FoundTag(11u) gets that
		// prefix length. The character comparisons alone would also match a longer name with the
		// same prefix, such as SHORT-NAME-FRAGMENTS.
		x.EnsureRemaining(12);
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'S'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 23081287397408851L // "SHOR"
			&& *(long *)(x.pBuffer + x.uiIndex + 5) == 18296208496590932L // "T-NA"
			&& *(uint *)(x.pBuffer + x.uiIndex + 9) == 4522061u // "ME"
			&& x.FoundTag(11u))
		{
			// Skips '<SHORT-NAME' so the child parser starts at its attributes, the same position
			// this method expects on entry.
			x.uiIndex += 11;
			bool bScanEndTag7;
			xxx.m_SHORT_NAME = IDENTIFIER.IDENTIFIER_FromXml(x, out bScanEndTag7);
			// When the child reports a child section, its closing tag must follow. '</SHORT-NAME'
			// is 12 characters, so 13 are ensured and a mismatch ends in DieEndTag.
			if (bScanEndTag7)
			{
				x.EnsureRemaining(13);
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u // "</"
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 23081287397408851L
					&& *(long *)(x.pBuffer + x.uiIndex + 6) == 18296208496590932L
					&& *(uint *)(x.pBuffer + x.uiIndex + 10) == 4522061u))
				{
					x.DieEndTag("SHORT-NAME");
				}
				x.uiIndex += 12;
				// A '>' directly after the name is consumed here, and anything else goes to
				// ScanEndTagClose.
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		else
		{
			// SHORT-NAME is mandatory. If it is not the first child, parsing fails with
			// BAD_TAG_SEQUENCE instead of moving on.
			throw new XmlScanException(Error.BAD_TAG_SEQUENCE, "SHORT-NAME", x.sBuffer);
		}
		x.iOuterTagsIndex--;

		x.xSkipWhitespace();
		x.iOuterTagsIndex++;
		x.pOuterTags[x.iOuterTagsIndex] = "SHORT-NAME-FRAGMENTS";
		// The lookahead is 22, the length of '<SHORT-NAME-FRAGMENTS' (21) plus one. There is no
		// else branch, so when something else follows, the field stays null and the same position
		// is tried for LONG-NAME.
		x.EnsureRemaining(22);
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'S'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 23081287397408851L // "SHOR"
			&& *(long *)(x.pBuffer + x.uiIndex + 5) == 18296208496590932L // "T-NA"
			&& *(long *)(x.pBuffer + x.uiIndex + 9) == 19703441647796301L // "ME-F"
			&& *(long *)(x.pBuffer + x.uiIndex + 13) == 21673878153658450L // "RAGM"
			&& *(long *)(x.pBuffer + x.uiIndex + 17) == 23362783849349189L // "ENTS"
			&& x.FoundTag(21u))
		{
			x.uiIndex += 21;
			bool bScanEndTag8;
			xxx.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS_FromXml(x, out bScanEndTag8);
			if (bScanEndTag8)
			{
				// The closing '</SHORT-NAME-FRAGMENTS' is 22 characters: a two-character read for
				// '</' and then five four-character reads starting at offset 2.
				x.EnsureRemaining(23);
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 23081287397408851L
					&& *(long *)(x.pBuffer + x.uiIndex + 6) == 18296208496590932L
					&& *(long *)(x.pBuffer + x.uiIndex + 10) == 19703441647796301L
					&& *(long *)(x.pBuffer + x.uiIndex + 14) == 21673878153658450L
					&& *(long *)(x.pBuffer + x.uiIndex + 18) == 23362783849349189L))
				{
					x.DieEndTag("SHORT-NAME-FRAGMENTS");
				}
				x.uiIndex += 22;
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		x.iOuterTagsIndex--;

		x.xSkipWhitespace();
		x.iOuterTagsIndex++;
		x.pOuterTags[x.iOuterTagsIndex] = "LONG-NAME";
		x.EnsureRemaining(11);
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'L'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 19985058359083084L // "LONG"
			&& *(long *)(x.pBuffer + x.uiIndex + 5) == 21673852384706605L // "-NAM"
			&& x.pBuffer[x.uiIndex + 9] == 'E'
			&& x.FoundTag(10u))
		{
			x.uiIndex += 10;
			bool bScanEndTag9;
			xxx.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAME_FromXml(x, out bScanEndTag9);
			if (bScanEndTag9)
			{
				x.EnsureRemaining(12);
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 19985058359083084L
					&& *(long *)(x.pBuffer + x.uiIndex + 6) == 21673852384706605L
					&& x.pBuffer[x.uiIndex + 10] == 'E'))
				{
					x.DieEndTag("LONG-NAME");
				}
				x.uiIndex += 11;
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		x.iOuterTagsIndex--;

		x.xSkipWhitespace();
		x.iOuterTagsIndex++;
		x.pOuterTags[x.iOuterTagsIndex] = "DESC";
		x.EnsureRemaining(6);
		// The 64-bit read at offset 1 covers all four letters of DESC, so only FoundTag(5u)
		// follows it.
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'D'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 18859179926421572L // "DESC"
			&& x.FoundTag(5u))
		{
			x.uiIndex += 5;
			bool bScanEndTag10;
			xxx.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_FromXml(x, out bScanEndTag10);
			if (bScanEndTag10)
			{
				x.EnsureRemaining(7);
				// The closing '</DESC' is six characters: the 32-bit read matches '</' and the
				// 64-bit read matches the name.
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 18859179926421572L))
				{
					x.DieEndTag("DESC");
				}
				x.uiIndex += 6;
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		x.iOuterTagsIndex--;

		x.xSkipWhitespace();
		x.iOuterTagsIndex++;
		x.pOuterTags[x.iOuterTagsIndex] = "CATEGORY";
		x.EnsureRemaining(10);
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'C'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 19422134174548035L // "CATE"
			&& *(long *)(x.pBuffer + x.uiIndex + 5) == 25051625119744071L // "GORY"
			&& x.FoundTag(9u))
		{
			x.uiIndex += 9;
			bool bScanEndTag11;
			xxx.m_CATEGORY = CATEGORY_STRING.CATEGORY_STRING_FromXml(x, out bScanEndTag11);
			if (bScanEndTag11)
			{
				x.EnsureRemaining(11);
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 19422134174548035L
					&& *(long *)(x.pBuffer + x.uiIndex + 6) == 25051625119744071L))
				{
					x.DieEndTag("CATEGORY");
				}
				x.uiIndex += 10;
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		x.iOuterTagsIndex--;

		x.xSkipWhitespace();
		x.iOuterTagsIndex++;
		// ADMIN-DATA follows the same pattern: a 12-character lookahead for the 11-character
		// opening prefix, and 13 for its closing form.
		x.pOuterTags[x.iOuterTagsIndex] = "ADMIN-DATA";
		x.EnsureRemaining(12);
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'A'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 20548004016816193L // "ADMI"
			&& *(long *)(x.pBuffer + x.uiIndex + 5) == 18296165546917966L // "N-DA"
			&& *(uint *)(x.pBuffer + x.uiIndex + 9) == 4259924u // "TA"
			&& x.FoundTag(11u))
		{
			x.uiIndex += 11;
			bool bScanEndTag12;
			xxx.m_ADMIN_DATA = ADMIN_DATA.ADMIN_DATA_FromXml(x, out bScanEndTag12);
			if (bScanEndTag12)
			{
				x.EnsureRemaining(13);
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 20548004016816193L
					&& *(long *)(x.pBuffer + x.uiIndex + 6) == 18296165546917966L
					&& *(uint *)(x.pBuffer + x.uiIndex + 10) == 4259924u))
				{
					x.DieEndTag("ADMIN-DATA");
				}
				x.uiIndex += 12;
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		x.iOuterTagsIndex--;

		x.xSkipWhitespace();
		x.iOuterTagsIndex++;
		x.pOuterTags[x.iOuterTagsIndex] = "INTRODUCTION";
		x.EnsureRemaining(14);
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'I'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 23081308872638537L // "INTR"
			&& *(long *)(x.pBuffer + x.uiIndex + 5) == 18859188516290639L // "ODUC"
			&& *(long *)(x.pBuffer + x.uiIndex + 9) == 21955387490631764L // "TION"
			&& x.FoundTag(13u))
		{
			x.uiIndex += 13;
			bool bScanEndTag13;
			xxx.m_INTRODUCTION = DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCK_FromXml(x, out bScanEndTag13);
			if (bScanEndTag13)
			{
				x.EnsureRemaining(15);
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 23081308872638537L
					&& *(long *)(x.pBuffer + x.uiIndex + 6) == 18859188516290639L
					&& *(long *)(x.pBuffer + x.uiIndex + 10) == 21955387490631764L))
				{
					x.DieEndTag("INTRODUCTION");
				}
				x.uiIndex += 14;
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		x.iOuterTagsIndex--;

		x.xSkipWhitespace();
		x.iOuterTagsIndex++;
		x.pOuterTags[x.iOuterTagsIndex] = "ANNOTATIONS";
		x.EnsureRemaining(13);
		// ANNOTATIONS ends on an odd length, so after two 64-bit reads and one 32-bit read the
		// last letter is compared alone at offset 11.
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'A'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 22236858172702785L // "ANNO"
			&& *(long *)(x.pBuffer + x.uiIndex + 5) == 20548034081390676L // "TATI"
			&& *(uint *)(x.pBuffer + x.uiIndex + 9) == 5111887u // "ON"
			&& x.pBuffer[x.uiIndex + 11] == 'S'
			&& x.FoundTag(12u))
		{
			x.uiIndex += 12;
			bool bScanEndTag14;
			xxx.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ANNOTATIONS_FromXml(x, out bScanEndTag14);
			if (bScanEndTag14)
			{
				x.EnsureRemaining(14);
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 22236858172702785L
					&& *(long *)(x.pBuffer + x.uiIndex + 6) == 20548034081390676L
					&& *(uint *)(x.pBuffer + x.uiIndex + 10) == 5111887u
					&& x.pBuffer[x.uiIndex + 12] == 'S'))
				{
					x.DieEndTag("ANNOTATIONS");
				}
				x.uiIndex += 13;
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		x.iOuterTagsIndex--;

		x.xSkipWhitespace();
		x.iOuterTagsIndex++;
		x.pOuterTags[x.iOuterTagsIndex] = "VARIATION-POINT";
		x.EnsureRemaining(17);
		// The VARIATION-POINT match needs 17 characters: three four-character reads, a
		// two-character read at offset 13, and the final letter at offset 15.
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'V'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 20548025491456086L // "VARI"
			&& *(long *)(x.pBuffer + x.uiIndex + 5) == 22236836698259521L // "ATIO"
			&& *(long *)(x.pBuffer + x.uiIndex + 9) == 22236866760474702L // "N-PO"
			&& *(uint *)(x.pBuffer + x.uiIndex + 13) == 5111881u // "IN"
			&& x.pBuffer[x.uiIndex + 15] == 'T'
			&& x.FoundTag(16u))
		{
			x.uiIndex += 16;
			bool bScanEndTag15;
			xxx.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.VARIATION_POINT_FromXml(x, out bScanEndTag15);
			if (bScanEndTag15)
			{
				x.EnsureRemaining(18);
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 20548025491456086L
					&& *(long *)(x.pBuffer + x.uiIndex + 6) == 22236836698259521L
					&& *(long *)(x.pBuffer + x.uiIndex + 10) == 22236866760474702L
					&& *(uint *)(x.pBuffer + x.uiIndex + 14) == 5111881u
					&& x.pBuffer[x.uiIndex + 16] == 'T'))
				{
					x.DieEndTag("VARIATION-POINT");
				}
				x.uiIndex += 17;
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		x.iOuterTagsIndex--;

		x.xSkipWhitespace();
		x.iOuterTagsIndex++;
		x.pOuterTags[x.iOuterTagsIndex] = "ACCESS-PERMISSION-REF";
		x.EnsureRemaining(23);
		// ACCESS-PERMISSION-REF is the 22-character prefix passed to FoundTag. Five 64-bit reads
		// cover offsets 1 to 20, and the last letter is checked alone at offset 21.
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'A'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 19422061160235073L // "ACCE"
			&& *(long *)(x.pBuffer + x.uiIndex + 5) == 22518191415820371L // "SS-P"
			&& *(long *)(x.pBuffer + x.uiIndex + 9) == 20548004017733701L // "ERMI"
			&& *(long *)(x.pBuffer + x.uiIndex + 13) == 22236836698194003L // "SSIO"
			&& *(long *)(x.pBuffer + x.uiIndex + 17) == 19422125583302734L // "N-RE"
			&& x.pBuffer[x.uiIndex + 21] == 'F'
			&& x.FoundTag(22u))
		{
			x.uiIndex += 22;
			bool bScanEndTag16;
			xxx.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCACCESS_PERMISSION_REF.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCACCESS_PERMISSION_REF_FromXml(x, out bScanEndTag16);
			if (bScanEndTag16)
			{
				x.EnsureRemaining(24);
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 19422061160235073L
					&& *(long *)(x.pBuffer + x.uiIndex + 6) == 22518191415820371L
					&& *(long *)(x.pBuffer + x.uiIndex + 10) == 20548004017733701L
					&& *(long *)(x.pBuffer + x.uiIndex + 14) == 22236836698194003L
					&& *(long *)(x.pBuffer + x.uiIndex + 18) == 19422125583302734L
					&& x.pBuffer[x.uiIndex + 22] == 'F'))
				{
					x.DieEndTag("ACCESS-PERMISSION-REF");
				}
				x.uiIndex += 23;
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		x.iOuterTagsIndex--;

		x.xSkipWhitespace();
		x.iOuterTagsIndex++;
		x.pOuterTags[x.iOuterTagsIndex] = "REQUEST-EMISSION-RELATED-DTC-CLASS-REF";
		// The lookahead is 40, the length of '<REQUEST-EMISSION-RELATED-DTC-CLASS-REF' (39) plus
		// one. Nine consecutive four-character reads from offset 1 are followed by a two-character
		// read at offset 37.
		x.EnsureRemaining(40);
		if (x.pBuffer[x.uiIndex] == '<' && x.pBuffer[x.uiIndex + 1] == 'R'
			&& *(long *)(x.pBuffer + x.uiIndex + 1) == 23925720917278802L // "REQU"
			&& *(long *)(x.pBuffer + x.uiIndex + 5) == 12666734734671941L // "EST-"
			&& *(long *)(x.pBuffer + x.uiIndex + 9) == 23362736604643397L // "EMIS"
			&& *(long *)(x.pBuffer + x.uiIndex + 13) == 21955387490631763L // "SION"
			&& *(long *)(x.pBuffer + x.uiIndex + 17) == 21392394588127277L // "-REL"
			&& *(long *)(x.pBuffer + x.uiIndex + 21) == 19140594774573121L // "ATED"
			&& *(long *)(x.pBuffer + x.uiIndex + 25) == 18859184221323309L // "-DTC"
			&& *(long *)(x.pBuffer + x.uiIndex + 29) == 18296199908098093L // "-CLA"
			&& *(long *)(x.pBuffer + x.uiIndex + 33) == 23081141369241683L // "SS-R"
			&& *(uint *)(x.pBuffer + x.uiIndex + 37) == 4587589u // "EF"
			&& x.FoundTag(39u))
		{
			x.uiIndex += 39;
			bool bScanEndTag17;
			xxx.m_REQUEST_EMISSION_RELATED_DTC_CLASS_REF = DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF_FromXml(x, out bScanEndTag17);
			if (bScanEndTag17)
			{
				// The closing form adds '/' and so needs 41 characters. After the match, 40 are
				// skipped to land on '>' or on what ScanEndTagClose handles.
				x.EnsureRemaining(41);
				if (!(*(uint *)(x.pBuffer + x.uiIndex) == 3080252u
					&& *(long *)(x.pBuffer + x.uiIndex + 2) == 23925720917278802L
					&& *(long *)(x.pBuffer + x.uiIndex + 6) == 12666734734671941L
					&& *(long *)(x.pBuffer + x.uiIndex + 10) == 23362736604643397L
					&& *(long *)(x.pBuffer + x.uiIndex + 14) == 21955387490631763L
					&& *(long *)(x.pBuffer + x.uiIndex + 18) == 21392394588127277L
					&& *(long *)(x.pBuffer + x.uiIndex + 22) == 19140594774573121L
					&& *(long *)(x.pBuffer + x.uiIndex + 26) == 18859184221323309L
					&& *(long *)(x.pBuffer + x.uiIndex + 30) == 18296199908098093L
					&& *(long *)(x.pBuffer + x.uiIndex + 34) == 23081141369241683L
					&& *(uint *)(x.pBuffer + x.uiIndex + 38) == 4587589u))
				{
					x.DieEndTag("REQUEST-EMISSION-RELATED-DTC-CLASS-REF");
				}
				x.uiIndex += 40;
				if (x.pBuffer[x.uiIndex] == '>')
				{
					x.uiIndex++;
				}
				else
				{
					x.ScanEndTagClose();
				}
			}
		}
		// After the last candidate the stack is back at its entry depth, and trailing whitespace
		// is skipped so the caller lands on the closing tag.
		x.iOuterTagsIndex--;
		x.xSkipWhitespace();
	}
	else
	{
		// When no child section is expected, only whitespace is skipped and every child field
		// stays null.
		x.xSkipWhitespace();
	}


	// The object is returned even when optional children were absent, so callers see null for each
	// missing one.
	return xxx;
}



}



}
