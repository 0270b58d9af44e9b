/*
 * Holds one definition item and converts it to and from XML text. Callers fill the fields through
 * the properties: VIEW can be checked against a pattern, and the two enum setters also mark their
 * value as present. WriteXmlContent writes the attributes and then the child elements from these
 * fields, and ToXml adds a line break after them. FromXml wraps a string in a scanner, and ReadXml
 * builds a new instance by comparing raw buffer characters with packed constants. It reads
 * attributes in any order, then child elements in the same fixed order that WriteXmlContent writes
 * them.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DEF_ITEM;
using ValreRex.Xml.Helper;
using System;
using System.Text.RegularExpressions;

namespace ValreRex.ASLL;
public partial class DEF_ITEM : ARMultiLangReferrable
{
	protected string m_SI;

	protected string m_VIEW;

	protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;

	/// <summary>
	/// Decides whether BREAK is written at all. A BREAK value left in place while this flag is
	/// false produces no attribute.
	/// </summary>
	protected bool m_BREAKSpecified;

	protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;

	protected bool m_KEEP_WITH_PREVIOUSSpecified;

	protected string m_HELP_ENTRY;

	protected DEF_ITEMSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	protected DOCUMENTATION_BLOCK m_DEF;

	protected VARIATION_POINT m_VARIATION_POINT;

	public string SI
	{
		get
		{
			return m_SI;
		}
		set
		{
			m_SI = value;
		}
	}

	/// <summary>
	/// Same expression VIEWCheck uses, but without the ^ and $ anchors, so on its own it would also
	/// match inside a longer string.
	/// </summary>
	public string VIEWPattern => "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*";

	public string VIEW
	{
		get
		{
			return m_VIEW;
		}
		set
		{
			// Validation runs only for a non-null value while XmlSettings.ValidatePatterns is on,
			// so null always clears the field. ReadXml assigns m_VIEW directly and skips this
			// check.
			if (value != null && XmlSettings.ValidatePatterns && !VIEWCheck(value))
			{
				throw new XmlScanException(Error.InvalidPattern, "VIEW");
			}
			m_VIEW = value;
		}
	}

	public bool VIEWCheck(string s)
	{
		// Anchored at both ends: one or more words of letters or underscores, each with an
		// optional leading '-', separated by one or more spaces. "a -b" and "a  b" pass, while
		// "a-b", "a " and "" fail.
		Regex regex = new Regex("^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
		return regex.IsMatch(s);
	}

	public CHAPTER_ENUM_BREAK__SIMPLE BREAK
	{
		get
		{
			return m_BREAK;
		}
		set
		{
			m_BREAK = value;
			// Any assignment through the property marks the value as present. Setting
			// BREAKSpecified to false afterwards hides it again without resetting m_BREAK.
			m_BREAKSpecified = true;
		}
	}

	public bool BREAKSpecified
	{
		get
		{
			return m_BREAKSpecified;
		}
		set
		{
			m_BREAKSpecified = value;
		}
	}

	public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
	{
		get
		{
			return m_KEEP_WITH_PREVIOUS;
		}
		set
		{
			m_KEEP_WITH_PREVIOUS = value;
			// Same rule as BREAK: assigning through the property sets the Specified flag, and only
			// that flag controls output.
			m_KEEP_WITH_PREVIOUSSpecified = true;
		}
	}

	public bool KEEP_WITH_PREVIOUSSpecified
	{
		get
		{
			return m_KEEP_WITH_PREVIOUSSpecified;
		}
		set
		{
			m_KEEP_WITH_PREVIOUSSpecified = value;
		}
	}

	public string HELP_ENTRY
	{
		get
		{
			return m_HELP_ENTRY;
		}
		set
		{
			m_HELP_ENTRY = value;
		}
	}

	public DEF_ITEMSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

	public DOCUMENTATION_BLOCK DEF
	{
		get
		{
			return m_DEF;
		}
		set
		{
			m_DEF = value;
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
		CodeInjection.Check();
		WriteXmlContent(sbXml, sTag, sType);
		// WriteXmlContent ends with the end tag, so the line break goes after the whole element,
		// not after the start tag.
		sbXml.Append('\r', '\n');
	}

	internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Reserves buffer room before appending. Each tag or attribute gets a fixed amount, and
		// each character of a string attribute adds 8. With every string null and sTag "DEF-ITEM"
		// (8 characters), this is 5+8+5+5+6+8+9+8+22+7+14+8+12 = 117. An S of 3 characters would
		// add 24.
		int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0) + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0) + 9 + 8 + 22 + 7 + 14 + ((m_HELP_ENTRY != null) ? (m_HELP_ENTRY.Length * 8) : 0) + 8 + 12;
		sbXml.EnsureCapacity((uint)capacity);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is added only when the expected type the caller passes differs
		// from this element's own type name.
		if (sType != "DEF-ITEM")
		{
			sbXml.Append(" xsi:type=\"DEF-ITEM\"");
		}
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
		if (m_SI != null)
		{
			sbXml.Append(" SI=\"");
			sbXml.AppendEscaped(m_SI);
			sbXml.Append('"');
		}
		if (m_VIEW != null)
		{
			sbXml.Append(" VIEW=\"");
			sbXml.AppendEscaped(m_VIEW);
			sbXml.Append('"');
		}
		if (m_BREAKSpecified)
		{
			sbXml.Append(" BREAK=\"");
			// Only enum values below 2 index the literal table. Any other value writes the
			// attribute with an empty value between the quotes.
			if ((int)m_BREAK < 2)
			{
				sbXml.AppendRaw(EnumLiterals.ChapterEnumBreak[(int)m_BREAK]);
			}
			sbXml.Append('"');
		}
		if (m_KEEP_WITH_PREVIOUSSpecified)
		{
			sbXml.Append(" KEEP-WITH-PREVIOUS=\"");
			if ((int)m_KEEP_WITH_PREVIOUS < 2)
			{
				sbXml.AppendRaw(EnumLiterals.KeepWithPrevious[(int)m_KEEP_WITH_PREVIOUS]);
			}
			sbXml.Append('"');
		}
		if (m_HELP_ENTRY != null)
		{
			sbXml.Append(" HELP-ENTRY=\"");
			sbXml.AppendEscaped(m_HELP_ENTRY);
			sbXml.Append('"');
		}
		// The start tag always gets a closing '>' and a line break, even when no child follows.
		// The element is never written in self-closed form.
		sbXml.Append('>', '\r', '\n');
		// Children are written in this order, and only when non-null. ReadXml expects the same
		// order, so changing it here would stop ReadXml from finding later children.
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
		if (m_DEF != null)
		{
			m_DEF.ToXml(sbXml, "DEF", "DOCUMENTATION-BLOCK");
		}
		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		sbXml.WriteEndTag(sTag);
	}

	/// <summary>
	/// The scanner is disposed when this method returns. Whether the element had content is
	/// discarded, because this method reads no closing tag.
	/// </summary>
	public static DEF_ITEM FromXml(string sXml)
	{
		CodeInjection.Check();
		using XmlScanner scanner = new XmlScanner(sXml, "DEF-ITEM", false);
		return ReadXml(scanner, out var _);
	}

	/// <summary>
	/// Fills a new DEF_ITEM from the scanner, which starts just after the element name. It returns
	/// with Position after the start tag and its children, but before this element's own end tag.
	/// bScanEndTag tells the caller whether that end tag still has to be checked, the same contract
	/// this method applies to each child reader below.
	/// </summary>
	internal static unsafe DEF_ITEM ReadXml(XmlScanner stXml, out bool bScanEndTag)
	{
		DEF_ITEM item = new DEF_ITEM();
		bool hasS = false;
		bool hasT = false;
		bool hasSI = false;
		bool hasVIEW = false;
		bool hasBREAK = false;
		bool hasKEEP_WITH_PREVIOUS = false;
		bool hasHELP_ENTRY = false;
		// Each pass tests the characters at Position against one attribute name at a time. A match
		// advances Position by exactly the number of characters compared, and continue restarts
		// with the next attribute.
		while (true)
		{
			stXml.SkipWhitespace();
			// The longest test below, KEEP-WITH-PREVIOUS, reads 19 characters from Position
			// (offset +18 is its last), so 19 is reserved before any test.
			stXml.EnsureCapacity(19u);
			stXml.CurrentAttribute = "S";
			// Reads two characters at once as a uint and compares them with one constant. On a
			// match Position moves past those 2 characters and ReadAttributeValue reads the value.
			if (*(uint*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 3997779)
			{
				stXml.Position += 2u;
				// Each attribute has a has-flag, so a second occurrence throws DuplicateAttribute
				// with the scanner's location instead of overwriting the first value.
				if (hasS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", stXml.Location);
				}
				item.m_S = stXml.ReadAttributeValue();
				hasS = true;
				continue;
			}
			stXml.CurrentAttribute = "T";
			if (*(uint*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 3997780)
			{
				stXml.Position += 2u;
				if (hasT)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "T", stXml.Location);
				}
				item.m_T = stXml.ReadAttributeValue();
				hasT = true;
				continue;
			}
			stXml.CurrentAttribute = "SI";
			// Three characters: a uint for the first two, then a ushort at +2. Position then
			// advances by 3.
			if (*(uint*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 4784211 && *(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 2u) * 2ul)) == 61)
			{
				stXml.Position += 3u;
				if (hasSI)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "SI", stXml.Location);
				}
				item.m_SI = stXml.ReadAttributeValue();
				hasSI = true;
				continue;
			}
			stXml.CurrentAttribute = "VIEW";
			// The ushort test on the first character rejects most input cheaply before the wider
			// test. The wider test subtracts each constant and ORs the differences, which is zero
			// only when every part matches: a long for 4 characters plus a ushort at +4, giving
			// the advance of 5.
			if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 86 && (*(long*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) - 24488619331354710L | (long)(*(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 4u) * 2ul)) - 61)) == 0L)
			{
				stXml.Position += 5u;
				if (hasVIEW)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "VIEW", stXml.Location);
				}
				item.m_VIEW = stXml.ReadAttributeValue();
				hasVIEW = true;
				continue;
			}
			stXml.CurrentAttribute = "BREAK";
			if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 66 && (*(long*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) - 18296169844310082L | (long)(*(uint*)((nint)stXml.Buffer + (nint)((stXml.Position + 4u) * 2ul)) - 3997771u)) == 0L)
			{
				stXml.Position += 6u;
				if (hasBREAK)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "BREAK", stXml.Location);
				}
				// The enum comes from the literal's index in the same table WriteXmlContent uses,
				// so a read value always maps back to the same literal when written.
				item.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)stXml.ReadEnumValue(EnumLiterals.ChapterEnumBreak);
				item.m_BREAKSpecified = true;
				hasBREAK = true;
				continue;
			}
			stXml.CurrentAttribute = "KEEP-WITH-PREVIOUS";
			// Covers 19 characters: four longs (16), a uint at +16 and a ushort at +18. This is
			// the widest test, and it sets the 19 reserved above.
			if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 75 && (*(long*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) - 22518294494117963L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 4u) * 2ul)) - 23644211582009389L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 8u) * 2ul)) - 23081291690606664L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 12u) * 2ul)) - 22236836698390597L | (long)(*(uint*)((nint)stXml.Buffer + (nint)((stXml.Position + 16u) * 2ul)) - 5439573u) | (long)(*(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 18u) * 2ul)) - 61)) == 0L)
			{
				stXml.Position += 19u;
				if (hasKEEP_WITH_PREVIOUS)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "KEEP-WITH-PREVIOUS", stXml.Location);
				}
				item.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)stXml.ReadEnumValue(EnumLiterals.KeepWithPrevious);
				item.m_KEEP_WITH_PREVIOUSSpecified = true;
				hasKEEP_WITH_PREVIOUS = true;
				continue;
			}
			stXml.CurrentAttribute = "HELP-ENTRY";
			if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 72 && (*(long*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) - 22518324558889032L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 4u) * 2ul)) - 23644233055666221L | (long)(*(uint*)((nint)stXml.Buffer + (nint)((stXml.Position + 8u) * 2ul)) - 5832786u) | (long)(*(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 10u) * 2ul)) - 61)) == 0L)
			{
				stXml.Position += 11u;
				if (hasHELP_ENTRY)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "HELP-ENTRY", stXml.Location);
				}
				item.m_HELP_ENTRY = stXml.ReadAttributeValue();
				hasHELP_ENTRY = true;
				continue;
			}
			// The loop stops only at one of the two end-of-start-tag forms tested here. Any other
			// unrecognised attribute is skipped, not rejected, so extra attributes do not stop
			// parsing.
			if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) != 62 && (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) != 47 || *(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) != 62))
			{
				stXml.SkipAttribute();
				continue;
			}
			break;
		}
		// Clears the attribute name once attribute scanning is done.
		stXml.CurrentAttribute = null;
		bScanEndTag = true;
		// bScanEndTag starts true for the plain-close case. ScanStartTagEnd decides it for the
		// other form, and false means the element has no content and no end tag to read.
		if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 62)
		{
			stXml.Position++;
		}
		else
		{
			bScanEndTag = stXml.ScanStartTagEnd();
		}
		if (bScanEndTag)
		{
			stXml.SkipWhitespace();
			stXml.Depth++;
			// Depth and ElementStack are raised before each child test and lowered after it, so
			// they name the child being looked for.
			stXml.ElementStack[(int)stXml.Depth] = "SHORT-NAME";
			stXml.EnsureCapacity(12u);
			// Besides matching the tag characters, IsNameEnd(11) requires the name to stop there.
			// A longer tag such as SHORT-NAME-FRAGMENTS, which shares these leading characters, is
			// therefore not taken for SHORT-NAME.
			if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 60 && *(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) == 83 && (*(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) - 23081287397408851L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 5u) * 2ul)) - 18296208496590932L | (long)(*(uint*)((nint)stXml.Buffer + (nint)((stXml.Position + 9u) * 2ul)) - 4522061u)) == 0L && stXml.IsNameEnd(11u))
			{
				stXml.Position += 11u;
				item.m_SHORT_NAME = IDENTIFIER.ReadXml(stXml, out var bScanEndTagShortName);
				if (bScanEndTagShortName)
				{
					stXml.EnsureCapacity(13u);
					// Only when the child reports content does its closing tag need checking. The
					// 12 characters compared are the two leading end-tag characters plus the
					// 10-character name, and EnsureCapacity(13) leaves one more for the test that
					// follows.
					if (((long)(*(uint*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) - 3080252u) | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 2u) * 2ul)) - 23081287397408851L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 6u) * 2ul)) - 18296208496590932L | (long)(*(uint*)((nint)stXml.Buffer + (nint)((stXml.Position + 10u) * 2ul)) - 4522061u)) != 0L)
					{
						stXml.ThrowEndTagMismatch("SHORT-NAME");
					}
					stXml.Position += 12u;
					// After the name, a single close character is consumed directly. Anything
					// else, such as whitespace before it, goes through SkipEndTagRest.
					if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 62)
					{
						stXml.Position++;
					}
					else
					{
						stXml.SkipEndTagRest();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only required child: if it is not the first element, parsing
				// fails. A LONG-NAME placed before SHORT-NAME therefore throws here.
				throw new XmlScanException(Error.MissingRequiredElement, "SHORT-NAME", stXml.Location);
			}
			stXml.Depth--;
			stXml.SkipWhitespace();
			stXml.Depth++;
			stXml.ElementStack[(int)stXml.Depth] = "SHORT-NAME-FRAGMENTS";
			stXml.EnsureCapacity(22u);
			// The remaining children are optional. A failed test just moves on to the next slot,
			// so an element that appears later than its slot is not consumed here and stays in the
			// stream.
			if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 60 && *(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) == 83 && (*(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) - 23081287397408851L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 5u) * 2ul)) - 18296208496590932L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 9u) * 2ul)) - 19703441647796301L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 13u) * 2ul)) - 21673878153658450L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 17u) * 2ul)) - 23362783849349189L) == 0L && stXml.IsNameEnd(21u))
			{
				stXml.Position += 21u;
				item.m_SHORT_NAME_FRAGMENTS = DEF_ITEMSHORT_NAME_FRAGMENTS.ReadXml(stXml, out var bScanEndTagFragments);
				if (bScanEndTagFragments)
				{
					stXml.EnsureCapacity(23u);
					if (((long)(*(uint*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) - 3080252u) | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 2u) * 2ul)) - 23081287397408851L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 6u) * 2ul)) - 18296208496590932L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 10u) * 2ul)) - 19703441647796301L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 14u) * 2ul)) - 21673878153658450L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 18u) * 2ul)) - 23362783849349189L) != 0L)
					{
						stXml.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
					}
					stXml.Position += 22u;
					if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 62)
					{
						stXml.Position++;
					}
					else
					{
						stXml.SkipEndTagRest();
					}
				}
			}
			stXml.Depth--;
			stXml.SkipWhitespace();
			stXml.Depth++;
			stXml.ElementStack[(int)stXml.Depth] = "LONG-NAME";
			stXml.EnsureCapacity(11u);
			// Same pattern as SHORT-NAME, with IsNameEnd(10) for the 9-character name after the
			// leading character.
			if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 60 && *(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) == 76 && (*(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) - 19985058359083084L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 5u) * 2ul)) - 21673852384706605L | (long)(*(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 9u) * 2ul)) - 69)) == 0L && stXml.IsNameEnd(10u))
			{
				stXml.Position += 10u;
				item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(stXml, out var bScanEndTagLongName);
				if (bScanEndTagLongName)
				{
					stXml.EnsureCapacity(12u);
					if (((long)(*(uint*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) - 3080252u) | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 2u) * 2ul)) - 19985058359083084L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 6u) * 2ul)) - 21673852384706605L | (long)(*(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 10u) * 2ul)) - 69)) != 0L)
					{
						stXml.ThrowEndTagMismatch("LONG-NAME");
					}
					stXml.Position += 11u;
					if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 62)
					{
						stXml.Position++;
					}
					else
					{
						stXml.SkipEndTagRest();
					}
				}
			}
			stXml.Depth--;
			stXml.SkipWhitespace();
			stXml.Depth++;
			stXml.ElementStack[(int)stXml.Depth] = "DEF";
			stXml.EnsureCapacity(5u);
			// Short name, so an int-sized test covers two characters, plus a ushort at +3.
			// IsNameEnd(4) keeps longer names beginning with the same letters from matching.
			if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 60 && *(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) == 68 && ((int)(*(uint*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) - 4522052u) | *(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 3u) * 2ul)) - 70) == 0 && stXml.IsNameEnd(4u))
			{
				stXml.Position += 4u;
				item.m_DEF = DOCUMENTATION_BLOCK.ReadXml(stXml, out var bScanEndTagDef);
				if (bScanEndTagDef)
				{
					stXml.EnsureCapacity(6u);
					if (((int)(*(uint*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) - 3080252u | *(uint*)((nint)stXml.Buffer + (nint)((stXml.Position + 2u) * 2ul)) - 4522052u) | *(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 4u) * 2ul)) - 70) != 0)
					{
						stXml.ThrowEndTagMismatch("DEF");
					}
					stXml.Position += 5u;
					if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 62)
					{
						stXml.Position++;
					}
					else
					{
						stXml.SkipEndTagRest();
					}
				}
			}
			stXml.Depth--;
			stXml.SkipWhitespace();
			stXml.Depth++;
			stXml.ElementStack[(int)stXml.Depth] = "VARIATION-POINT";
			stXml.EnsureCapacity(17u);
			// Last child slot. The end-tag check below uses the same constants shifted by one
			// character, as the earlier children do.
			if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 60 && *(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) == 86 && (*(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 1u) * 2ul)) - 20548025491456086L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 5u) * 2ul)) - 22236836698259521L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 9u) * 2ul)) - 22236866760474702L | (long)(*(uint*)((nint)stXml.Buffer + (nint)((stXml.Position + 13u) * 2ul)) - 5111881u) | (long)(*(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 15u) * 2ul)) - 84)) == 0L && stXml.IsNameEnd(16u))
			{
				stXml.Position += 16u;
				item.m_VARIATION_POINT = VARIATION_POINT.ReadXml(stXml, out var bScanEndTagVariationPoint);
				if (bScanEndTagVariationPoint)
				{
					stXml.EnsureCapacity(18u);
					if (((long)(*(uint*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) - 3080252u) | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 2u) * 2ul)) - 20548025491456086L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 6u) * 2ul)) - 22236836698259521L | *(long*)((nint)stXml.Buffer + (nint)((stXml.Position + 10u) * 2ul)) - 22236866760474702L | (long)(*(uint*)((nint)stXml.Buffer + (nint)((stXml.Position + 14u) * 2ul)) - 5111881u) | (long)(*(ushort*)((nint)stXml.Buffer + (nint)((stXml.Position + 16u) * 2ul)) - 84)) != 0L)
					{
						stXml.ThrowEndTagMismatch("VARIATION-POINT");
					}
					stXml.Position += 17u;
					if (*(ushort*)((nint)stXml.Buffer + (nint)(stXml.Position * 2ul)) == 62)
					{
						stXml.Position++;
					}
					else
					{
						stXml.SkipEndTagRest();
					}
				}
			}
			stXml.Depth--;
			// Whitespace before this element's own end tag is skipped, but the end tag itself is
			// left for the caller, which checks it when bScanEndTag is true.
			stXml.SkipWhitespace();
		}
		else
		{
			stXml.SkipWhitespace();
		}
		// Any attribute or optional child that was not found keeps its default: null fields and
		// Specified flags left false.
		return item;
	}
}
