/*
 * Converts a TLS-SECURE-COM-PROPS element between XML text and an object. WriteElement streams the
 * object's attributes and child elements in a fixed order. FromScanner rebuilds an object from a
 * scanner that has already read the element's start-tag name. It first loops over attributes,
 * keeping S, T and UUID and skipping any others. It then tries each child in the same order
 * WriteElement writes them, and SHORT-NAME is the only child whose absence throws. Every child
 * parser shares the scanner's buffer, Offset and Depth, so the children must be read in exactly
 * this sequence.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_SECURE_COM_PROPS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;
public partial class TLS_SECURE_COM_PROPS : ARIdentifiable
{
	/// <summary>
	/// Child element written as SHORT-NAME-FRAGMENTS; null means the element is neither written nor
	/// found when parsing.
	/// </summary>
	protected TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	/// <summary>
	/// Child element written as KEY-EXCHANGE-REFS; it stays null when FromScanner does not find it.
	/// </summary>
	protected TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS m_KEY_EXCHANGE_REFS;

	/// <summary>
	/// Child element written as TLS-CIPHER-SUITES, the last child in both write and parse order;
	/// null when absent.
	/// </summary>
	protected TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES m_TLS_CIPHER_SUITES;

	/// <summary>
	/// Plain accessors with no checks; assigning null makes WriteElement omit the element.
	/// </summary>
	public TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

	public TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS KEY_EXCHANGE_REFS
	{
		get
		{
			return m_KEY_EXCHANGE_REFS;
		}
		set
		{
			m_KEY_EXCHANGE_REFS = value;
		}
	}

	public TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES TLS_CIPHER_SUITES
	{
		get
		{
			return m_TLS_CIPHER_SUITES;
		}
		set
		{
			m_TLS_CIPHER_SUITES = value;
		}
	}

	/// <summary>
	/// Writes the full element and then a CR LF pair; WriteElement alone ends right after the end
	/// tag.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		LicenseGuard.Check();
		WriteElement(sbXml, sTag, sType);
		sbXml.Write('\r', '\n');
	}

	internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate passed to Reserve: fixed overhead plus the tag length, plus eight per
		// character of each non-null attribute value. Example: tag length 20, S and T null, UUID
		// of 36 characters gives 5+20+5+0+5+0+8+288+20+12 = 363.
		int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 20 + 12;
		sbXml.Reserve((uint)num);
		sbXml.Write('<');
		sbXml.Write(sTag);
		// The xsi:type attribute is added only when the caller's expected type differs from this
		// element's own type name.
		if (sType != "TLS-SECURE-COM-PROPS")
		{
			sbXml.Write(" xsi:type=\"TLS-SECURE-COM-PROPS\"");
		}
		// Each attribute is written only when its value is non-null, and its value goes through
		// WriteQuoted.
		if (m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteQuoted(m_S);
			sbXml.Write('"');
		}
		if (m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteQuoted(m_T);
			sbXml.Write('"');
		}
		if (m_UUID != null)
		{
			sbXml.Write(" UUID=\"");
			sbXml.WriteQuoted(m_UUID);
			sbXml.Write('"');
		}
		// Children follow in a fixed order that FromScanner expects when reading them back.
		// Reordering these writes would make the written output fail or lose elements when parsed.
		sbXml.Write('>', '\r', '\n');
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
		if (m_KEY_EXCHANGE_REFS != null)
		{
			m_KEY_EXCHANGE_REFS.ToXml(sbXml, "KEY-EXCHANGE-REFS");
		}
		if (m_TLS_CIPHER_SUITES != null)
		{
			m_TLS_CIPHER_SUITES.ToXml(sbXml, "TLS-CIPHER-SUITES");
		}
		// The closing tag reuses sTag, so it matches whatever tag name the caller chose for the
		// opening tag.
		sbXml.WriteEndTag(sTag);
	}

	/// <summary>
	/// Parses a complete XML string with a scanner created for the TLS-SECURE-COM-PROPS tag. The
	/// using declaration disposes the scanner once parsing returns or throws, and the end-tag flag
	/// is discarded.
	/// </summary>
	public static TLS_SECURE_COM_PROPS FromXml(string sXml)
	{
		LicenseGuard.Check();
		using XmlScanner s = new XmlScanner(sXml, "TLS-SECURE-COM-PROPS", false);
		return FromScanner(s, out var _);
	}

	/// <summary>
	/// Reads the attributes and children that follow the start-tag name and returns a new object.
	/// bScanEndTag tells the caller whether an end tag for this element still has to be consumed.
	/// The buffer holds two-byte characters, so Offset is multiplied by 2, a uint compare covers
	/// two characters and a long compare covers four.
	/// </summary>
	internal unsafe static TLS_SECURE_COM_PROPS FromScanner(XmlScanner s, out bool bScanEndTag)
	{
		TLS_SECURE_COM_PROPS result = new TLS_SECURE_COM_PROPS();
		// These flags let a repeated S, T or UUID attribute be reported instead of silently
		// overwritten.
		bool hasS = false;
		bool hasT = false;
		bool hasUUID = false;
		while (true)
		{
			s.SkipWhitespace();
			// Five characters are made available because the longest attribute-name compare below,
			// the UUID one, reads five characters.
			s.EnsureChars(5u);
			// CurrentAttribute is set to each name before it is tried and is cleared to null once
			// the loop ends.
			s.CurrentAttribute = "S";
			// A single four-byte compare matches the two characters that begin an S attribute, and
			// Offset then skips both of them.
			if (*(uint*)(s.Buffer + s.Offset * 2) == 3997779)
			{
				s.Offset += 2u;
				if (hasS)
				{
					// A second S throws kErrorDuplicateAttribute together with the current
					// position; T and UUID follow the same rule.
					throw new XmlScanException(Error.kErrorDuplicateAttribute, "S", s.Position);
				}
				result.m_S = s.ReadAttributeValue();
				hasS = true;
				continue;
			}
			s.CurrentAttribute = "T";
			if (*(uint*)(s.Buffer + s.Offset * 2) == 3997780)
			{
				s.Offset += 2u;
				if (hasT)
				{
					throw new XmlScanException(Error.kErrorDuplicateAttribute, "T", s.Position);
				}
				result.m_T = s.ReadAttributeValue();
				hasT = true;
				continue;
			}
			s.CurrentAttribute = "UUID";
			// The first character is checked alone before the wider compare. The long and the
			// trailing ushort are then subtracted and ORed together, so the whole result is zero
			// only if all five characters match.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 85 && (*(long*)(s.Buffer + s.Offset * 2) - 19140611954507861L | (long)*(ushort*)(s.Buffer + (s.Offset + 4) * 2) - 61L) == 0L)
			{
				s.Offset += 5u;
				if (hasUUID)
				{
					throw new XmlScanException(Error.kErrorDuplicateAttribute, "UUID", s.Position);
				}
				result.m_UUID = s.ReadAttributeValue();
				hasUUID = true;
				continue;
			}
			// This test is the only way out of the loop; any other text is treated as an unknown
			// attribute and skipped.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 62 || (*(ushort*)(s.Buffer + s.Offset * 2) == 47 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 62))
			{
				break;
			}
			s.SkipAttribute();
		}
		s.CurrentAttribute = null;
		bScanEndTag = true;
		// On this branch the single character is consumed and the end-tag flag stays true.
		// Otherwise ScanStartTagEnd decides the flag; when it is false no children are read and
		// every child field stays null.
		if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
		{
			s.Offset++;
		}
		else
		{
			bScanEndTag = s.ScanStartTagEnd();
		}
		if (bScanEndTag)
		{
			s.SkipWhitespace();
			// Before each child, Depth is raised and the expected name is stored in ElementStack
			// at that depth. Depth is lowered again afterwards, so it is unchanged between
			// children.
			s.Depth++;
			s.ElementStack[s.Depth] = "SHORT-NAME";
			// Twelve characters cover the eleven compared characters plus the one that
			// IsNameEnd(11) inspects.
			s.EnsureChars(12u);
			// The opening characters are matched against packed constants, with the first two
			// checked alone before the ORed wide compares. IsNameEnd rejects a longer element name
			// that merely starts with the same characters.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 60 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 83 && (*(long*)(s.Buffer + (s.Offset + 1) * 2) - 23081287397408851L | *(long*)(s.Buffer + (s.Offset + 5) * 2) - 18296208496590932L | (long)*(uint*)(s.Buffer + (s.Offset + 9) * 2) - 4522061L) == 0L && s.IsNameEnd(11u))
			{
				s.Offset += 11u;
				bool scanEndTag;
				IDENTIFIER shortName = IDENTIFIER.FromScanner(s, out scanEndTag);
				// The closing tag is checked here only when the child parser reports that its end
				// tag is still pending.
				if (scanEndTag)
				{
					s.EnsureChars(13u);
					// The two leading end-tag characters and the name are compared in one ORed
					// expression, and any nonzero difference throws a mismatch error naming
					// SHORT-NAME.
					if ((*(uint*)(s.Buffer + s.Offset * 2) - 3080252u | *(long*)(s.Buffer + (s.Offset + 2) * 2) - 23081287397408851L | *(long*)(s.Buffer + (s.Offset + 6) * 2) - 18296208496590932L | (long)*(uint*)(s.Buffer + (s.Offset + 10) * 2) - 4522061L) != 0L)
					{
						s.ThrowEndTagMismatch("SHORT-NAME");
					}
					// Offset skips the two leading characters and the ten name characters; the
					// next character either closes the tag at once or is handled by
					// ScanEndTagClose.
					s.Offset += 12u;
					if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
					{
						s.Offset++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				result.m_SHORT_NAME = shortName;
			}
			else
			{
				// SHORT-NAME is required, so parsing stops here with kErrorMissingElement; every
				// later child is optional.
				throw new XmlScanException(Error.kErrorMissingElement, "SHORT-NAME", s.Position);
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
			s.EnsureChars(22u);
			// This block follows the same pattern as SHORT-NAME with a 21-character prefix. If it
			// does not match, the field stays null and the scanner moves on to LONG-NAME without
			// consuming anything.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 60 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 83 && (*(long*)(s.Buffer + (s.Offset + 1) * 2) - 23081287397408851L | *(long*)(s.Buffer + (s.Offset + 5) * 2) - 18296208496590932L | *(long*)(s.Buffer + (s.Offset + 9) * 2) - 19703441647796301L | *(long*)(s.Buffer + (s.Offset + 13) * 2) - 21673878153658450L | *(long*)(s.Buffer + (s.Offset + 17) * 2) - 23362783849349189L) == 0L && s.IsNameEnd(21u))
			{
				s.Offset += 21u;
				bool scanEndTag;
				TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS shortNameFragments = TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS.FromScanner(s, out scanEndTag);
				if (scanEndTag)
				{
					// Twenty-three characters cover the two leading end-tag characters, the name
					// and the following character.
					s.EnsureChars(23u);
					if ((*(uint*)(s.Buffer + s.Offset * 2) - 3080252u | *(long*)(s.Buffer + (s.Offset + 2) * 2) - 23081287397408851L | *(long*)(s.Buffer + (s.Offset + 6) * 2) - 18296208496590932L | *(long*)(s.Buffer + (s.Offset + 10) * 2) - 19703441647796301L | *(long*)(s.Buffer + (s.Offset + 14) * 2) - 21673878153658450L | *(long*)(s.Buffer + (s.Offset + 18) * 2) - 23362783849349189L) != 0L)
					{
						s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
					}
					s.Offset += 22u;
					if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
					{
						s.Offset++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				result.m_SHORT_NAME_FRAGMENTS = shortNameFragments;
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "LONG-NAME";
			s.EnsureChars(11u);
			// LONG-NAME is matched using a ten-character prefix and parsed as
			// MULTILANGUAGE_LONG_NAME.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 60 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 76 && (*(long*)(s.Buffer + (s.Offset + 1) * 2) - 19985058359083084L | *(long*)(s.Buffer + (s.Offset + 5) * 2) - 21673852384706605L | (long)*(ushort*)(s.Buffer + (s.Offset + 9) * 2) - 69L) == 0L && s.IsNameEnd(10u))
			{
				s.Offset += 10u;
				bool scanEndTag;
				MULTILANGUAGE_LONG_NAME longName = MULTILANGUAGE_LONG_NAME.FromScanner(s, out scanEndTag);
				if (scanEndTag)
				{
					s.EnsureChars(12u);
					if ((*(uint*)(s.Buffer + s.Offset * 2) - 3080252u | *(long*)(s.Buffer + (s.Offset + 2) * 2) - 19985058359083084L | *(long*)(s.Buffer + (s.Offset + 6) * 2) - 21673852384706605L | (long)*(ushort*)(s.Buffer + (s.Offset + 10) * 2) - 69L) != 0L)
					{
						s.ThrowEndTagMismatch("LONG-NAME");
					}
					s.Offset += 11u;
					if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
					{
						s.Offset++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				result.m_LONG_NAME = longName;
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "DESC";
			s.EnsureChars(6u);
			// DESC is the shortest child: a one-character check plus one long compare covers five
			// characters, then IsNameEnd(5).
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 60 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 68 && *(long*)(s.Buffer + (s.Offset + 1) * 2) - 18859179926421572L == 0L && s.IsNameEnd(5u))
			{
				s.Offset += 5u;
				bool scanEndTag;
				MULTI_LANGUAGE_OVERVIEW_PARAGRAPH desc = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner(s, out scanEndTag);
				if (scanEndTag)
				{
					s.EnsureChars(7u);
					if ((*(uint*)(s.Buffer + s.Offset * 2) - 3080252u | *(long*)(s.Buffer + (s.Offset + 2) * 2) - 18859179926421572L) != 0L)
					{
						s.ThrowEndTagMismatch("DESC");
					}
					s.Offset += 6u;
					if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
					{
						s.Offset++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				result.m_DESC = desc;
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "CATEGORY";
			s.EnsureChars(10u);
			// CATEGORY is matched over nine characters and parsed as CATEGORY_STRING.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 60 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 67 && (*(long*)(s.Buffer + (s.Offset + 1) * 2) - 19422134174548035L | *(long*)(s.Buffer + (s.Offset + 5) * 2) - 25051625119744071L) == 0L && s.IsNameEnd(9u))
			{
				s.Offset += 9u;
				bool scanEndTag;
				CATEGORY_STRING category = CATEGORY_STRING.FromScanner(s, out scanEndTag);
				if (scanEndTag)
				{
					s.EnsureChars(11u);
					if ((*(uint*)(s.Buffer + s.Offset * 2) - 3080252u | *(long*)(s.Buffer + (s.Offset + 2) * 2) - 19422134174548035L | *(long*)(s.Buffer + (s.Offset + 6) * 2) - 25051625119744071L) != 0L)
					{
						s.ThrowEndTagMismatch("CATEGORY");
					}
					s.Offset += 10u;
					if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
					{
						s.Offset++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				result.m_CATEGORY = category;
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "ADMIN-DATA";
			s.EnsureChars(12u);
			// ADMIN-DATA is matched over eleven characters; the type name is fully qualified to
			// ValreRex.ASLL.ADMIN_DATA.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 60 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 65 && (*(long*)(s.Buffer + (s.Offset + 1) * 2) - 20548004016816193L | *(long*)(s.Buffer + (s.Offset + 5) * 2) - 18296165546917966L | (long)*(uint*)(s.Buffer + (s.Offset + 9) * 2) - 4259924L) == 0L && s.IsNameEnd(11u))
			{
				s.Offset += 11u;
				bool scanEndTag;
				ValreRex.ASLL.ADMIN_DATA adminData = ValreRex.ASLL.ADMIN_DATA.FromScanner(s, out scanEndTag);
				if (scanEndTag)
				{
					s.EnsureChars(13u);
					if ((*(uint*)(s.Buffer + s.Offset * 2) - 3080252u | *(long*)(s.Buffer + (s.Offset + 2) * 2) - 20548004016816193L | *(long*)(s.Buffer + (s.Offset + 6) * 2) - 18296165546917966L | (long)*(uint*)(s.Buffer + (s.Offset + 10) * 2) - 4259924L) != 0L)
					{
						s.ThrowEndTagMismatch("ADMIN-DATA");
					}
					s.Offset += 12u;
					if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
					{
						s.Offset++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				result.m_ADMIN_DATA = adminData;
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "INTRODUCTION";
			s.EnsureChars(14u);
			// INTRODUCTION is matched over thirteen characters and parsed as DOCUMENTATION_BLOCK.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 60 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 73 && (*(long*)(s.Buffer + (s.Offset + 1) * 2) - 23081308872638537L | *(long*)(s.Buffer + (s.Offset + 5) * 2) - 18859188516290639L | *(long*)(s.Buffer + (s.Offset + 9) * 2) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
			{
				s.Offset += 13u;
				bool scanEndTag;
				DOCUMENTATION_BLOCK introduction = DOCUMENTATION_BLOCK.FromScanner(s, out scanEndTag);
				if (scanEndTag)
				{
					s.EnsureChars(15u);
					if ((*(uint*)(s.Buffer + s.Offset * 2) - 3080252u | *(long*)(s.Buffer + (s.Offset + 2) * 2) - 23081308872638537L | *(long*)(s.Buffer + (s.Offset + 6) * 2) - 18859188516290639L | *(long*)(s.Buffer + (s.Offset + 10) * 2) - 21955387490631764L) != 0L)
					{
						s.ThrowEndTagMismatch("INTRODUCTION");
					}
					s.Offset += 14u;
					if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
					{
						s.Offset++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				result.m_INTRODUCTION = introduction;
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "ANNOTATIONS";
			s.EnsureChars(13u);
			// ANNOTATIONS is matched over twelve characters, the last one checked by a separate
			// ushort compare.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 60 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 65 && (*(long*)(s.Buffer + (s.Offset + 1) * 2) - 22236858172702785L | *(long*)(s.Buffer + (s.Offset + 5) * 2) - 20548034081390676L | (long)*(uint*)(s.Buffer + (s.Offset + 9) * 2) - 5111887L | (long)*(ushort*)(s.Buffer + (s.Offset + 11) * 2) - 83L) == 0L && s.IsNameEnd(12u))
			{
				s.Offset += 12u;
				bool scanEndTag;
				ValreRex.ASLL.ANNOTATIONS annotations = ValreRex.ASLL.ANNOTATIONS.FromScanner(s, out scanEndTag);
				if (scanEndTag)
				{
					s.EnsureChars(14u);
					if ((*(uint*)(s.Buffer + s.Offset * 2) - 3080252u | *(long*)(s.Buffer + (s.Offset + 2) * 2) - 22236858172702785L | *(long*)(s.Buffer + (s.Offset + 6) * 2) - 20548034081390676L | (long)*(uint*)(s.Buffer + (s.Offset + 10) * 2) - 5111887L | (long)*(ushort*)(s.Buffer + (s.Offset + 12) * 2) - 83L) != 0L)
					{
						s.ThrowEndTagMismatch("ANNOTATIONS");
					}
					s.Offset += 13u;
					if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
					{
						s.Offset++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				result.m_ANNOTATIONS = annotations;
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "KEY-EXCHANGE-REFS";
			s.EnsureChars(19u);
			// KEY-EXCHANGE-REFS is matched over eighteen characters and parsed as
			// TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 60 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 75 && (*(long*)(s.Buffer + (s.Offset + 1) * 2) - 12666756208590923L | *(long*)(s.Buffer + (s.Offset + 5) * 2) - 20266486091743301L | *(long*)(s.Buffer + (s.Offset + 9) * 2) - 19422078340825153L | *(long*)(s.Buffer + (s.Offset + 13) * 2) - 19703544727863341L | (long)*(ushort*)(s.Buffer + (s.Offset + 17) * 2) - 83L) == 0L && s.IsNameEnd(18u))
			{
				s.Offset += 18u;
				bool scanEndTag;
				TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS keyExchangeRefs = TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS.FromScanner(s, out scanEndTag);
				if (scanEndTag)
				{
					s.EnsureChars(20u);
					if ((*(uint*)(s.Buffer + s.Offset * 2) - 3080252u | *(long*)(s.Buffer + (s.Offset + 2) * 2) - 12666756208590923L | *(long*)(s.Buffer + (s.Offset + 6) * 2) - 20266486091743301L | *(long*)(s.Buffer + (s.Offset + 10) * 2) - 19422078340825153L | *(long*)(s.Buffer + (s.Offset + 14) * 2) - 19703544727863341L | (long)*(ushort*)(s.Buffer + (s.Offset + 18) * 2) - 83L) != 0L)
					{
						s.ThrowEndTagMismatch("KEY-EXCHANGE-REFS");
					}
					s.Offset += 19u;
					if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
					{
						s.Offset++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				result.m_KEY_EXCHANGE_REFS = keyExchangeRefs;
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "TLS-CIPHER-SUITES";
			s.EnsureChars(19u);
			// TLS-CIPHER-SUITES, the last child tried, is matched over eighteen characters. Any
			// content still left after it is not read here.
			if (*(ushort*)(s.Buffer + s.Offset * 2) == 60 && *(ushort*)(s.Buffer + (s.Offset + 1) * 2) == 84 && (*(long*)(s.Buffer + (s.Offset + 1) * 2) - 12666730439245908L | *(long*)(s.Buffer + (s.Offset + 5) * 2) - 20266541925335107L | *(long*)(s.Buffer + (s.Offset + 9) * 2) - 23362616345886789L | *(long*)(s.Buffer + (s.Offset + 13) * 2) - 19422134175072341L | (long)*(ushort*)(s.Buffer + (s.Offset + 17) * 2) - 83L) == 0L && s.IsNameEnd(18u))
			{
				s.Offset += 18u;
				bool scanEndTag;
				TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES tlsCipherSuites = TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES.FromScanner(s, out scanEndTag);
				if (scanEndTag)
				{
					s.EnsureChars(20u);
					if ((*(uint*)(s.Buffer + s.Offset * 2) - 3080252u | *(long*)(s.Buffer + (s.Offset + 2) * 2) - 12666730439245908L | *(long*)(s.Buffer + (s.Offset + 6) * 2) - 20266541925335107L | *(long*)(s.Buffer + (s.Offset + 10) * 2) - 23362616345886789L | *(long*)(s.Buffer + (s.Offset + 14) * 2) - 19422134175072341L | (long)*(ushort*)(s.Buffer + (s.Offset + 18) * 2) - 83L) != 0L)
					{
						s.ThrowEndTagMismatch("TLS-CIPHER-SUITES");
					}
					s.Offset += 19u;
					if (*(ushort*)(s.Buffer + s.Offset * 2) == 62)
					{
						s.Offset++;
					}
					else
					{
						s.ScanEndTagClose();
					}
				}
				result.m_TLS_CIPHER_SUITES = tlsCipherSuites;
			}
			s.Depth--;
			// Trailing whitespace is skipped on both branches, so the caller always resumes at the
			// next non-whitespace character.
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		return result;
	}
}
