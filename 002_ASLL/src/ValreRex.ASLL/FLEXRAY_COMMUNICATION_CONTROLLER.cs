/*
 * Writes a FLEXRAY-COMMUNICATION-CONTROLLER object as XML and reads one back. ToXml calls
 * WriteElement, which writes the start tag with the optional S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml wraps the string in a scanner and
 * calls Scan. Scan takes the attributes in any order, then expects the children in that same fixed
 * order, and hands each child's body to that child type's own Scan. The writer and reader share
 * only the fields, so the child order in WriteElement and in Scan must stay matched for written
 * output to read back.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_COMMUNICATION_CONTROLLER;
using System;
using ValreRex.Xml;

namespace ValreRex.ASLL;

public partial class FLEXRAY_COMMUNICATION_CONTROLLER : ARIdentifiable
{
	/// <summary>
	/// Holds the SHORT-NAME-FRAGMENTS child; null means the element is not written, and it stays
	/// null when Scan does not find that tag.
	/// </summary>
	protected FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	protected VARIATION_POINT m_VARIATION_POINT;

	/// <summary>
	/// Holds the FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS child, the last child written and read;
	/// null when absent.
	/// </summary>
	protected FLEXRAY_COMMUNICATION_CONTROLLERFLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS m_FLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS;

	public FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

	public FLEXRAY_COMMUNICATION_CONTROLLERFLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS FLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS
	{
		get
		{
			return m_FLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS;
		}
		set
		{
			m_FLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS = value;
		}
	}

	/// <summary>
	/// Public entry point: WriteElement stops right after the end tag, and this method adds the
	/// trailing CR LF.
	/// </summary>
	public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();
		WriteElement(sbXml, sTag, sType);
		sbXml.AddXml('\r', '\n');
	}

	internal void WriteElement(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate passed to Reserve before writing: fixed overheads plus 8 per character of
		// each attribute value. For example, with sTag "FLEXRAY-COMMUNICATION-CONTROLLER" (32
		// characters), S and T null and a 36-character UUID: 5+32+5+0+5+0+8+288+32+12 = 387.
		int nLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 32 + 12;
		sbXml.Reserve((uint)nLength);
		sbXml.AddXml('<');
		sbXml.AddXml(sTag);
		// xsi:type is added whenever the caller's sType differs from this element's own type name,
		// including when sType is null; passing that exact name leaves it out.
		if (sType != "FLEXRAY-COMMUNICATION-CONTROLLER")
		{
			sbXml.AddXml(" xsi:type=\"FLEXRAY-COMMUNICATION-CONTROLLER\"");
		}
		// Each attribute is written only when its field is non-null, and the stored value is
		// passed to AddXmlUnsafe as is.
		if (m_S != null)
		{
			sbXml.AddXml(" S=\"");
			sbXml.AddXmlUnsafe(m_S);
			sbXml.AddXml('"');
		}
		if (m_T != null)
		{
			sbXml.AddXml(" T=\"");
			sbXml.AddXmlUnsafe(m_T);
			sbXml.AddXml('"');
		}
		if (m_UUID != null)
		{
			sbXml.AddXml(" UUID=\"");
			sbXml.AddXmlUnsafe(m_UUID);
			sbXml.AddXml('"');
		}
		// The start tag is always written as a full open tag, never self-closed, even when no
		// child follows.
		sbXml.AddXml('>', '\r', '\n');
		// Children are written in the order Scan expects them. Scan throws ElementMandatory when
		// SHORT-NAME is absent, so output meant to be read back needs a SHORT-NAME.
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
		if (m_FLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS != null)
		{
			m_FLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS.ToXml(sbXml, "FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS");
		}
		// Closes with the same sTag the start tag used, so a caller-chosen tag name is used on
		// both ends.
		sbXml.AddEndTag(sTag);
	}

	/// <summary>
	/// Parses a complete string whose root is expected to be FLEXRAY-COMMUNICATION-CONTROLLER; the
	/// scanner is disposed when the method returns.
	/// </summary>
	public static FLEXRAY_COMMUNICATION_CONTROLLER FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using global::Native.XmlStreamScanner xmlFastScanner = new global::Native.XmlStreamScanner(sXml, "FLEXRAY-COMMUNICATION-CONTROLLER", false);
		// The end-tag flag from Scan is discarded here.
		return Scan(xmlFastScanner, out var _);
	}

	/// <summary>
	/// Reads from the scanner's current position, just past the element name. It takes the
	/// attributes first, then the fixed child sequence, and returns with Pos past the last child it
	/// recognised. The element's own closing tag is not consumed here, and bScanEndTag tells the
	/// caller whether one follows.
	/// </summary>
	internal unsafe static FLEXRAY_COMMUNICATION_CONTROLLER Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		FLEXRAY_COMMUNICATION_CONTROLLER result = new FLEXRAY_COMMUNICATION_CONTROLLER();
		// These flags let each of S, T and UUID appear at most once; a second occurrence throws
		// SingleOccurenceFail.
		bool bHasS = false;
		bool bHasT = false;
		bool bHasUUID = false;
		while (true)
		{
			// Each pass skips blanks and reserves 5 units before the fixed-width comparisons; the
			// UUID branch, which advances 5, is the longest match in this loop.
			s.IgnoreBlanks();
			s.Reserve(5u);
			s.CurrentAttribute = "S";
			// The S branch advances 2 units, the one-letter name plus one more, and then
			// ReadAttributeValue takes the value.
			if (*(int*)(s.Buffer + s.Pos) == 3997779)
			{
				s.Pos += 2;
				if (bHasS)
				{
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.SingleOccurenceFail, "S", s.Location);
				}
				result.m_S = s.ReadAttributeValue();
				bHasS = true;
				continue;
			}
			s.CurrentAttribute = "T";
			if (*(int*)(s.Buffer + s.Pos) == 3997780)
			{
				s.Pos += 2;
				if (bHasT)
				{
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.SingleOccurenceFail, "T", s.Location);
				}
				result.m_T = s.ReadAttributeValue();
				bHasT = true;
				continue;
			}
			s.CurrentAttribute = "UUID";
			// Several reads are combined by OR-ing their differences from constants, so the result
			// is zero only when every part matches. The advance of 5 covers the four-letter name
			// plus one unit.
			if (*(short*)(s.Buffer + s.Pos) == 85 && ((*(long*)(s.Buffer + s.Pos) - 19140611954507861L) | (*(short*)(s.Buffer + s.Pos + 4) - 61)) == 0)
			{
				s.Pos += 5;
				if (bHasUUID)
				{
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.SingleOccurenceFail, "UUID", s.Location);
				}
				result.m_UUID = s.ReadAttributeValue();
				bHasUUID = true;
				continue;
			}
			else if (*(short*)(s.Buffer + s.Pos) == 62 || (*(short*)(s.Buffer + s.Pos) == 47 && *(short*)(s.Buffer + s.Pos + 1) == 62))
			{
				// This branch is the loop's only normal exit; every other pass either matches an
				// attribute or skips one.
				break;
			}
			// Any attribute not matched above is skipped without error, and its value is not kept.
			s.SkipAttribute();
		}
		// The attribute name is cleared so that later steps do not report it.
		s.CurrentAttribute = null;
		bScanEndTag = true;
		// A one-unit match here closes the start tag directly. Otherwise ScanTagClose decides, and
		// when it returns false no children are read.
		if (*(short*)(s.Buffer + s.Pos) == 62)
		{
			s.Pos++;
		}
		else
		{
			bScanEndTag = s.ScanTagClose();
		}
		if (bScanEndTag)
		{
			s.IgnoreBlanks();
			// Each child step raises Depth and records the expected tag name at that depth before
			// testing, then lowers Depth afterwards, so the depth is unchanged between children.
			s.Depth++;
			s.ElementTags[s.Depth] = "SHORT-NAME";
			s.Reserve(12u);
			// The test matches the 10-letter name after one leading unit (11 units), then
			// IsTagNameEnd(11) checks the unit just past the name, which is why 12 units are
			// reserved.
			if (*(short*)(s.Buffer + s.Pos) == 60 && *(short*)(s.Buffer + s.Pos + 1) == 83 && (((*(long*)(s.Buffer + s.Pos + 1) - 23081287397408851L) | (*(long*)(s.Buffer + s.Pos + 5) - 18296208496590932L) | (*(int*)(s.Buffer + s.Pos + 9) - 4522061)) == 0 && s.IsTagNameEnd(11u)))
			{
				s.Pos += 11;
				// The child's Scan reports whether a closing tag follows; when it does not, there
				// is no end tag to check.
				result.m_SHORT_NAME = IDENTIFIER.Scan(s, out var bChildEndTag);
				if (bChildEndTag)
				{
					s.Reserve(13u);
					// The closing tag is two leading units plus the name, 12 units in all;
					// Reserve(13) leaves room for the unit read next.
					if ((((*(int*)(s.Buffer + s.Pos) - 3080252) | (*(long*)(s.Buffer + s.Pos + 2) - 23081287397408851L) | (*(long*)(s.Buffer + s.Pos + 6) - 18296208496590932L) | (*(int*)(s.Buffer + s.Pos + 10) - 4522061))) != 0)
					{
						// A differing closing tag is handed to EndTagMismatch together with the
						// expected name.
						s.EndTagMismatch("SHORT-NAME");
					}
					s.Pos += 12;
					// A one-unit match ends the closing tag here; anything else is left to
					// ScanEndTagClose.
					if (*(short*)(s.Buffer + s.Pos) == 62)
					{
						s.Pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only mandatory child: if it is absent from its position, the
				// whole scan fails.
				throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ElementMandatory, "SHORT-NAME", s.Location);
			}
			s.Depth--;
			s.IgnoreBlanks();
			s.Depth++;
			s.ElementTags[s.Depth] = "SHORT-NAME-FRAGMENTS";
			s.Reserve(22u);
			// This and every later child is optional: with no else branch, a missing tag leaves
			// the field null, and scanning goes on at the same position with the next expected
			// name.
			if (*(short*)(s.Buffer + s.Pos) == 60 && *(short*)(s.Buffer + s.Pos + 1) == 83 && (((*(long*)(s.Buffer + s.Pos + 1) - 23081287397408851L) | (*(long*)(s.Buffer + s.Pos + 5) - 18296208496590932L) | (*(long*)(s.Buffer + s.Pos + 9) - 19703441647796301L) | (*(long*)(s.Buffer + s.Pos + 13) - 21673878153658450L) | (*(long*)(s.Buffer + s.Pos + 17) - 23362783849349189L)) == 0 && s.IsTagNameEnd(21u)))
			{
				s.Pos += 21;
				result.m_SHORT_NAME_FRAGMENTS = FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS.Scan(s, out var bChildEndTag);
				if (bChildEndTag)
				{
					s.Reserve(23u);
					if ((((*(int*)(s.Buffer + s.Pos) - 3080252) | (*(long*)(s.Buffer + s.Pos + 2) - 23081287397408851L) | (*(long*)(s.Buffer + s.Pos + 6) - 18296208496590932L) | (*(long*)(s.Buffer + s.Pos + 10) - 19703441647796301L) | (*(long*)(s.Buffer + s.Pos + 14) - 21673878153658450L) | (*(long*)(s.Buffer + s.Pos + 18) - 23362783849349189L))) != 0)
					{
						s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
					}
					s.Pos += 22;
					if (*(short*)(s.Buffer + s.Pos) == 62)
					{
						s.Pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.Depth--;
			s.IgnoreBlanks();
			s.Depth++;
			s.ElementTags[s.Depth] = "LONG-NAME";
			s.Reserve(11u);
			if (*(short*)(s.Buffer + s.Pos) == 60 && *(short*)(s.Buffer + s.Pos + 1) == 76 && (((*(long*)(s.Buffer + s.Pos + 1) - 19985058359083084L) | (*(long*)(s.Buffer + s.Pos + 5) - 21673852384706605L) | (*(short*)(s.Buffer + s.Pos + 9) - 69)) == 0 && s.IsTagNameEnd(10u)))
			{
				s.Pos += 10;
				result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out var bChildEndTag);
				if (bChildEndTag)
				{
					s.Reserve(12u);
					if ((((*(int*)(s.Buffer + s.Pos) - 3080252) | (*(long*)(s.Buffer + s.Pos + 2) - 19985058359083084L) | (*(long*)(s.Buffer + s.Pos + 6) - 21673852384706605L) | (*(short*)(s.Buffer + s.Pos + 10) - 69))) != 0)
					{
						s.EndTagMismatch("LONG-NAME");
					}
					s.Pos += 11;
					if (*(short*)(s.Buffer + s.Pos) == 62)
					{
						s.Pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.Depth--;
			s.IgnoreBlanks();
			s.Depth++;
			s.ElementTags[s.Depth] = "DESC";
			s.Reserve(6u);
			// DESC is short enough that one 8-byte read after the first check covers the whole
			// name, followed by IsTagNameEnd(5).
			if (*(short*)(s.Buffer + s.Pos) == 60 && *(short*)(s.Buffer + s.Pos + 1) == 68 && *(long*)(s.Buffer + s.Pos + 1) - 18859179926421572L == 0L && s.IsTagNameEnd(5u))
			{
				s.Pos += 5;
				result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out var bChildEndTag);
				if (bChildEndTag)
				{
					s.Reserve(7u);
					if ((((*(int*)(s.Buffer + s.Pos) - 3080252) | (*(long*)(s.Buffer + s.Pos + 2) - 18859179926421572L))) != 0)
					{
						s.EndTagMismatch("DESC");
					}
					s.Pos += 6;
					if (*(short*)(s.Buffer + s.Pos) == 62)
					{
						s.Pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.Depth--;
			s.IgnoreBlanks();
			s.Depth++;
			s.ElementTags[s.Depth] = "CATEGORY";
			s.Reserve(10u);
			if (*(short*)(s.Buffer + s.Pos) == 60 && *(short*)(s.Buffer + s.Pos + 1) == 67 && (((*(long*)(s.Buffer + s.Pos + 1) - 19422134174548035L) | (*(long*)(s.Buffer + s.Pos + 5) - 25051625119744071L)) == 0 && s.IsTagNameEnd(9u)))
			{
				s.Pos += 9;
				result.m_CATEGORY = CATEGORY_STRING.Scan(s, out var bChildEndTag);
				if (bChildEndTag)
				{
					s.Reserve(11u);
					if ((((*(int*)(s.Buffer + s.Pos) - 3080252) | (*(long*)(s.Buffer + s.Pos + 2) - 19422134174548035L) | (*(long*)(s.Buffer + s.Pos + 6) - 25051625119744071L))) != 0)
					{
						s.EndTagMismatch("CATEGORY");
					}
					s.Pos += 10;
					if (*(short*)(s.Buffer + s.Pos) == 62)
					{
						s.Pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.Depth--;
			s.IgnoreBlanks();
			s.Depth++;
			s.ElementTags[s.Depth] = "ADMIN-DATA";
			s.Reserve(12u);
			if (*(short*)(s.Buffer + s.Pos) == 60 && *(short*)(s.Buffer + s.Pos + 1) == 65 && (((*(long*)(s.Buffer + s.Pos + 1) - 20548004016816193L) | (*(long*)(s.Buffer + s.Pos + 5) - 18296165546917966L) | (*(int*)(s.Buffer + s.Pos + 9) - 4259924)) == 0 && s.IsTagNameEnd(11u)))
			{
				s.Pos += 11;
				// The full namespace qualifies the type because the inherited member names
				// ADMIN_DATA and ANNOTATIONS would otherwise be resolved first.
				result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out var bChildEndTag);
				if (bChildEndTag)
				{
					s.Reserve(13u);
					if ((((*(int*)(s.Buffer + s.Pos) - 3080252) | (*(long*)(s.Buffer + s.Pos + 2) - 20548004016816193L) | (*(long*)(s.Buffer + s.Pos + 6) - 18296165546917966L) | (*(int*)(s.Buffer + s.Pos + 10) - 4259924))) != 0)
					{
						s.EndTagMismatch("ADMIN-DATA");
					}
					s.Pos += 12;
					if (*(short*)(s.Buffer + s.Pos) == 62)
					{
						s.Pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.Depth--;
			s.IgnoreBlanks();
			s.Depth++;
			s.ElementTags[s.Depth] = "INTRODUCTION";
			s.Reserve(14u);
			if (*(short*)(s.Buffer + s.Pos) == 60 && *(short*)(s.Buffer + s.Pos + 1) == 73 && (((*(long*)(s.Buffer + s.Pos + 1) - 23081308872638537L) | (*(long*)(s.Buffer + s.Pos + 5) - 18859188516290639L) | (*(long*)(s.Buffer + s.Pos + 9) - 21955387490631764L)) == 0 && s.IsTagNameEnd(13u)))
			{
				s.Pos += 13;
				result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out var bChildEndTag);
				if (bChildEndTag)
				{
					s.Reserve(15u);
					if ((((*(int*)(s.Buffer + s.Pos) - 3080252) | (*(long*)(s.Buffer + s.Pos + 2) - 23081308872638537L) | (*(long*)(s.Buffer + s.Pos + 6) - 18859188516290639L) | (*(long*)(s.Buffer + s.Pos + 10) - 21955387490631764L))) != 0)
					{
						s.EndTagMismatch("INTRODUCTION");
					}
					s.Pos += 14;
					if (*(short*)(s.Buffer + s.Pos) == 62)
					{
						s.Pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.Depth--;
			s.IgnoreBlanks();
			s.Depth++;
			s.ElementTags[s.Depth] = "ANNOTATIONS";
			s.Reserve(13u);
			if (*(short*)(s.Buffer + s.Pos) == 60 && *(short*)(s.Buffer + s.Pos + 1) == 65 && (((*(long*)(s.Buffer + s.Pos + 1) - 22236858172702785L) | (*(long*)(s.Buffer + s.Pos + 5) - 20548034081390676L) | (*(int*)(s.Buffer + s.Pos + 9) - 5111887) | (*(short*)(s.Buffer + s.Pos + 11) - 83)) == 0 && s.IsTagNameEnd(12u)))
			{
				s.Pos += 12;
				result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out var bChildEndTag);
				if (bChildEndTag)
				{
					s.Reserve(14u);
					if ((((*(int*)(s.Buffer + s.Pos) - 3080252) | (*(long*)(s.Buffer + s.Pos + 2) - 22236858172702785L) | (*(long*)(s.Buffer + s.Pos + 6) - 20548034081390676L) | (*(int*)(s.Buffer + s.Pos + 10) - 5111887) | (*(short*)(s.Buffer + s.Pos + 12) - 83))) != 0)
					{
						s.EndTagMismatch("ANNOTATIONS");
					}
					s.Pos += 13;
					if (*(short*)(s.Buffer + s.Pos) == 62)
					{
						s.Pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.Depth--;
			s.IgnoreBlanks();
			s.Depth++;
			s.ElementTags[s.Depth] = "VARIATION-POINT";
			s.Reserve(17u);
			if (*(short*)(s.Buffer + s.Pos) == 60 && *(short*)(s.Buffer + s.Pos + 1) == 86 && (((*(long*)(s.Buffer + s.Pos + 1) - 20548025491456086L) | (*(long*)(s.Buffer + s.Pos + 5) - 22236836698259521L) | (*(long*)(s.Buffer + s.Pos + 9) - 22236866760474702L) | (*(int*)(s.Buffer + s.Pos + 13) - 5111881) | (*(short*)(s.Buffer + s.Pos + 15) - 84)) == 0 && s.IsTagNameEnd(16u)))
			{
				s.Pos += 16;
				result.m_VARIATION_POINT = VARIATION_POINT.Scan(s, out var bChildEndTag);
				if (bChildEndTag)
				{
					s.Reserve(18u);
					if ((((*(int*)(s.Buffer + s.Pos) - 3080252) | (*(long*)(s.Buffer + s.Pos + 2) - 20548025491456086L) | (*(long*)(s.Buffer + s.Pos + 6) - 22236836698259521L) | (*(long*)(s.Buffer + s.Pos + 10) - 22236866760474702L) | (*(int*)(s.Buffer + s.Pos + 14) - 5111881) | (*(short*)(s.Buffer + s.Pos + 16) - 84))) != 0)
					{
						s.EndTagMismatch("VARIATION-POINT");
					}
					s.Pos += 17;
					if (*(short*)(s.Buffer + s.Pos) == 62)
					{
						s.Pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			s.Depth--;
			s.IgnoreBlanks();
			s.Depth++;
			s.ElementTags[s.Depth] = "FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS";
			s.Reserve(43u);
			// The longest tag here is 41 characters after one leading unit (42 units), so it uses
			// ten 8-byte reads plus a final short.
			if (*(short*)(s.Buffer + s.Pos) == 60 && *(short*)(s.Buffer + s.Pos + 1) == 70 && (((*(long*)(s.Buffer + s.Pos + 1) - 24770094308261958L) | (*(long*)(s.Buffer + s.Pos + 5) - 12666756208328786L) | (*(long*)(s.Buffer + s.Pos + 9) - 21673903924379715L) | (*(long*)(s.Buffer + s.Pos + 13) - 18859136977338453L) | (*(long*)(s.Buffer + s.Pos + 17) - 22236836698259521L) | (*(long*)(s.Buffer + s.Pos + 21) - 22236810925899854L) | (*(long*)(s.Buffer + s.Pos + 25) - 22236875352965198L) | (*(long*)(s.Buffer + s.Pos + 29) - 23081244447998028L) | (*(long*)(s.Buffer + s.Pos + 33) - 23081227268784173L) | (*(long*)(s.Buffer + s.Pos + 37) - 23644233055404105L) | (*(short*)(s.Buffer + s.Pos + 41) - 83)) == 0 && s.IsTagNameEnd(42u)))
			{
				s.Pos += 42;
				result.m_FLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS = FLEXRAY_COMMUNICATION_CONTROLLERFLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS.Scan(s, out var bChildEndTag);
				if (bChildEndTag)
				{
					s.Reserve(44u);
					if ((((*(int*)(s.Buffer + s.Pos) - 3080252) | (*(long*)(s.Buffer + s.Pos + 2) - 24770094308261958L) | (*(long*)(s.Buffer + s.Pos + 6) - 12666756208328786L) | (*(long*)(s.Buffer + s.Pos + 10) - 21673903924379715L) | (*(long*)(s.Buffer + s.Pos + 14) - 18859136977338453L) | (*(long*)(s.Buffer + s.Pos + 18) - 22236836698259521L) | (*(long*)(s.Buffer + s.Pos + 22) - 22236810925899854L) | (*(long*)(s.Buffer + s.Pos + 26) - 22236875352965198L) | (*(long*)(s.Buffer + s.Pos + 30) - 23081244447998028L) | (*(long*)(s.Buffer + s.Pos + 34) - 23081227268784173L) | (*(long*)(s.Buffer + s.Pos + 38) - 23644233055404105L) | (*(short*)(s.Buffer + s.Pos + 42) - 83))) != 0)
					{
						s.EndTagMismatch("FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS");
					}
					// 43 units cover the two leading units and the 41-character name.
					s.Pos += 43;
					if (*(short*)(s.Buffer + s.Pos) == 62)
					{
						s.Pos++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
			}
			// After the last child, blanks are skipped. An element in an unexpected position is
			// not consumed here, so it is left for the caller's end-tag check.
			s.Depth--;
			s.IgnoreBlanks();
		}
		else
		{
			// Without a body, only the blanks after the start tag are skipped.
			s.IgnoreBlanks();
		}
		// Fields for children that were not found remain null in the returned object.
		return result;
	}
}
