/*
 * Reads and writes one EXECUTABLE element as XML, and holds its child values as nullable
 * properties. ToXml and ToXmlInternal write the opening tag, the S, T and UUID attributes, the
 * child elements in a fixed order, and the end tag. FromXml(string) wraps the text in a
 * ReadOnlyBuffer scanner and hands it to the internal FromXml. That method reads UTF-16 code units
 * straight from the scanner's buffer and moves its shared cursor, pos. It consumes the attributes
 * first, then tries each child element once, in the same order the writer uses. While it works it
 * keeps the scanner's CurrentAttribute, CurrentElement and XmlElementArray context up to date.
 */
using ReadOnlyBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTABLE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// Fields such as m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
/// m_INTRODUCTION and m_ANNOTATIONS are not declared here, so they come from ARIdentifiable or one
/// of its bases; both the writer and the parser fill and read them as if they were declared in this
/// class.
/// </summary>
public class EXECUTABLE : ARIdentifiable
{

	/// <summary>
	/// Stays null unless a SHORT-NAME-FRAGMENTS element is parsed or a value is assigned;
	/// ToXmlInternal skips any child that is null.
	/// </summary>
	protected EXECUTABLESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	public EXECUTABLESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get => m_SHORT_NAME_FRAGMENTS;
		set => m_SHORT_NAME_FRAGMENTS = value;
	}


	protected VARIATION_POINT m_VARIATION_POINT;

	public VARIATION_POINT VARIATION_POINT
	{
		get => m_VARIATION_POINT;
		set => m_VARIATION_POINT = value;
	}


	/// <summary>
	/// The *_ENUM types are used as reference types here: ToXmlInternal null-checks them, and the
	/// parser builds them through a static FromXml, so null means the element is absent.
	/// </summary>
	protected BUILD_TYPE_ENUM m_BUILD_TYPE;

	public BUILD_TYPE_ENUM BUILD_TYPE
	{
		get => m_BUILD_TYPE;
		set => m_BUILD_TYPE = value;
	}


	protected LOGGING_BEHAVIOR_ENUM m_LOGGING_BEHAVIOR;

	public LOGGING_BEHAVIOR_ENUM LOGGING_BEHAVIOR
	{
		get => m_LOGGING_BEHAVIOR;
		set => m_LOGGING_BEHAVIOR = value;
	}


	protected TIME_VALUE m_MINIMUM_TIMER_GRANULARITY;

	public TIME_VALUE MINIMUM_TIMER_GRANULARITY
	{
		get => m_MINIMUM_TIMER_GRANULARITY;
		set => m_MINIMUM_TIMER_GRANULARITY = value;
	}


	protected EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM m_REPORTING_BEHAVIOR;

	public EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM REPORTING_BEHAVIOR
	{
		get => m_REPORTING_BEHAVIOR;
		set => m_REPORTING_BEHAVIOR = value;
	}


	/// <summary>
	/// Filled only when its element turns up between REPORTING-BEHAVIOR and VERSION in the input.
	/// </summary>
	protected ROOT_SW_COMPONENT_PROTOTYPE m_ROOT_SW_COMPONENT_PROTOTYPE;

	public ROOT_SW_COMPONENT_PROTOTYPE ROOT_SW_COMPONENT_PROTOTYPE
	{
		get => m_ROOT_SW_COMPONENT_PROTOTYPE;
		set => m_ROOT_SW_COMPONENT_PROTOTYPE = value;
	}


	/// <summary>
	/// The last child in both the write order and the parse order.
	/// </summary>
	protected STRONG_REVISION_LABEL_STRING m_VERSION;

	public STRONG_REVISION_LABEL_STRING VERSION
	{
		get => m_VERSION;
		set => m_VERSION = value;
	}

	/// <summary>
	/// Public entry point that writes this object as a complete element. It runs the guard, writes
	/// the element, then adds a CR LF pair after the end tag.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Only the public entry points run this check; ToXmlInternal and the internal FromXml go
		// without it, so nested calls do not repeat it.
		ToolboxGuard.Check();
		ToXmlInternal(sbXml, sTag, sType);
		// ToXmlInternal already writes CR LF after the opening tag, so this pair ends the line
		// after the closing tag.
		sbXml.Write('\r', '\n');
	}


	/// <summary>
	/// Writes the element with no trailing line break, so a parent can embed it. sTag is the
	/// element name to use, and sType is the schema type the caller expects.
	/// </summary>
	internal void ToXmlInternal(XmlStreamWriter xmlStreamWriter, string sTag, string sType)
	{
		// Rough capacity for the opening tag and attributes, allowing eight units per attribute
		// character so escaping has room. For example, sTag "EXECUTABLE" (10), S and T null and a
		// 3-char UUID give 5+10+5+0+5+0+8+24+10+12 = 79.
		int num = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 10 + 12;
		// The sum is an int and is cast to uint; it is only a size hint for the writer before the
		// attribute writes that follow.
		xmlStreamWriter.CheckCapacity((uint)num);
		xmlStreamWriter.Write('<');
		xmlStreamWriter.Write(sTag);
		// When the caller's expected type differs from this class's type, an xsi:type attribute
		// records the actual type so a reader can tell which class to build.
		if (sType != "EXECUTABLE")
		{
			xmlStreamWriter.Write(" xsi:type=\"EXECUTABLE\"");
		}
		if (m_S != null)
		{
			xmlStreamWriter.Write(" S=\"");
			// Attribute values go through the escaping writer, so the quote and markup characters
			// in S, T or UUID cannot end the attribute early.
			xmlStreamWriter.WriteXmlEscaped(m_S);
			xmlStreamWriter.Write('"');
		}
		if (m_T != null)
		{
			xmlStreamWriter.Write(" T=\"");
			xmlStreamWriter.WriteXmlEscaped(m_T);
			xmlStreamWriter.Write('"');
		}
		if (m_UUID != null)
		{
			xmlStreamWriter.Write(" UUID=\"");
			xmlStreamWriter.WriteXmlEscaped(m_UUID);
			xmlStreamWriter.Write('"');
		}
		// The opening tag is closed and followed by CR LF before any child is written, even when
		// every child is null.
		xmlStreamWriter.Write('>', '\r', '\n');
		// Children are written in exactly the order FromXml checks for them. The parser tries each
		// name once and in sequence, so moving a block here would give output whose moved element
		// the parser no longer picks up.
		if (m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(xmlStreamWriter, "SHORT-NAME", "IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS != null)
		{
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS use an overload with no type argument, so no
			// xsi:type decision is passed down for them.
			m_SHORT_NAME_FRAGMENTS.ToXml(xmlStreamWriter, "SHORT-NAME-FRAGMENTS");
		}
		if (m_LONG_NAME != null)
		{
			m_LONG_NAME.ToXml(xmlStreamWriter, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if (m_DESC != null)
		{
			m_DESC.ToXml(xmlStreamWriter, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (m_CATEGORY != null)
		{
			m_CATEGORY.ToXml(xmlStreamWriter, "CATEGORY", "CATEGORY-STRING");
		}
		if (m_ADMIN_DATA != null)
		{
			m_ADMIN_DATA.ToXml(xmlStreamWriter, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (m_INTRODUCTION != null)
		{
			m_INTRODUCTION.ToXml(xmlStreamWriter, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (m_ANNOTATIONS != null)
		{
			m_ANNOTATIONS.ToXml(xmlStreamWriter, "ANNOTATIONS");
		}
		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(xmlStreamWriter, "VARIATION-POINT", "VARIATION-POINT");
		}
		if (m_BUILD_TYPE != null)
		{
			m_BUILD_TYPE.ToXml(xmlStreamWriter, "BUILD-TYPE", "BUILD-TYPE-ENUM");
		}
		if (m_LOGGING_BEHAVIOR != null)
		{
			m_LOGGING_BEHAVIOR.ToXml(xmlStreamWriter, "LOGGING-BEHAVIOR", "LOGGING-BEHAVIOR-ENUM");
		}
		if (m_MINIMUM_TIMER_GRANULARITY != null)
		{
			m_MINIMUM_TIMER_GRANULARITY.ToXml(xmlStreamWriter, "MINIMUM-TIMER-GRANULARITY", "TIME-VALUE");
		}
		if (m_REPORTING_BEHAVIOR != null)
		{
			m_REPORTING_BEHAVIOR.ToXml(xmlStreamWriter, "REPORTING-BEHAVIOR", "EXECUTION-STATE-REPORTING-BEHAVIOR-ENUM");
		}
		if (m_ROOT_SW_COMPONENT_PROTOTYPE != null)
		{
			m_ROOT_SW_COMPONENT_PROTOTYPE.ToXml(xmlStreamWriter, "ROOT-SW-COMPONENT-PROTOTYPE", "ROOT-SW-COMPONENT-PROTOTYPE");
		}
		if (m_VERSION != null)
		{
			m_VERSION.ToXml(xmlStreamWriter, "VERSION", "STRONG-REVISION-LABEL-STRING");
		}
		// Closes the element with the same sTag used for the opening tag.
		xmlStreamWriter.WriteEndTag(sTag);
	}

	/// <summary>
	/// Parses a whole XML string whose root is expected to be an EXECUTABLE element.
	/// </summary>
	public static EXECUTABLE FromXml(string sXml)
	{
		ToolboxGuard.Check();
		// The using block disposes the scanner once parsing returns or throws. The name
		// "EXECUTABLE" and false are passed through to the scanner's constructor as given.
		using (ReadOnlyBuffer readOnlyBuffer = new ReadOnlyBuffer(sXml, "EXECUTABLE", false))
		{
			bool bScanEndTag;
			// The end-tag flag matters only to a parent element; at the top level it is discarded.
			return FromXml(readOnlyBuffer, out bScanEndTag);
		}
	}

	/// <summary>
	/// Builds an EXECUTABLE from the scanner at its current pos, which the caller has already moved
	/// past the element name. pos counts UTF-16 code units, so each read uses the byte address
	/// buffer + pos * 2. Reading several units at once as a uint (2 units) or a long (4 units)
	/// needs raw pointers, which is why the method is unsafe.
	/// </summary>
	internal unsafe static EXECUTABLE FromXml(ReadOnlyBuffer xmlParser, out bool bScanEndTag)
	{
		EXECUTABLE executable = new EXECUTABLE();
		// One flag per known attribute, so a second occurrence of the same attribute is rejected
		// instead of silently overwriting the first.
		bool hasS = false;
		bool hasT = false;
		bool hasUUID = false;
		// Attribute loop. Each pass skips whitespace or comments, then either reads one known
		// attribute, skips one unknown token, or stops at the end of the opening tag.
		while (true)
		{
			xmlParser.ScanWhitespaceOrComment();
			// Five code units must be readable, because the UUID test below is the widest read in
			// this loop.
			xmlParser.CheckBufferBounds(5);
			// CurrentAttribute is set before each test, so an error raised during the check or the
			// value scan is reported against that attribute name.
			xmlParser.CurrentAttribute = "S";
			// Compares the next two code units, read as one uint, against a single constant. A
			// match means the S attribute name is next and the else branch reads its value.
			if (*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) != 3997779u)
			{
				xmlParser.CurrentAttribute = "T";
				if (*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 3997780u)
				{
					// Moves past the two units just matched; the attribute value is read from here
					// on.
					xmlParser.pos += 2u;
					if (hasT)
					{
						// A repeated attribute throws at once with the current line number, and
						// the first value already stored is left as it was.
						throw new XmlScanException(Error.DuplicateAttributeCharacter, "T", xmlParser.CurrentLine);
					}
					executable.m_T = xmlParser.ScanAttributeValueWithEscapedChars();
					hasT = true;
				}
				else
				{
					xmlParser.CurrentAttribute = "UUID";
					// The first code unit is tested alone as a cheap reject. Then four units, read
					// as a long, and the fifth unit are subtracted from constants and OR-ed, and
					// the result is zero only if all five units match.
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 85 && ((*(long*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 19140611954507861L) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 4) * 2) - 61)) == 0L)
					{
						// Advances past the five units matched for the UUID attribute name.
						xmlParser.pos += 5u;
						if (hasUUID)
						{
							throw new XmlScanException(Error.DuplicateAttributeCharacter, "UUID", xmlParser.CurrentLine);
						}
						executable.m_UUID = xmlParser.ScanAttributeValueWithEscapedChars();
						hasUUID = true;
					}
					else
					{
						// Two forms end the attribute list: one specific code unit, or a specific
						// two-unit sequence. Either one leaves the loop without consuming
						// anything.
						if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62 || (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 47 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 62))
						{
							break;
						}
						// Any other attribute or token is skipped, so attributes other than S, T
						// and UUID are dropped instead of failing the parse.
						xmlParser.SkipToken();
					}
				}
			}
			else
			{
				xmlParser.pos += 2u;
				if (hasS)
				{
					throw new XmlScanException(Error.DuplicateAttributeCharacter, "S", xmlParser.CurrentLine);
				}
				executable.m_S = xmlParser.ScanAttributeValueWithEscapedChars();
				hasS = true;
			}
		}
		// Attribute context is cleared, so later errors name elements rather than the last
		// attribute tried.
		xmlParser.CurrentAttribute = null;
		bScanEndTag = true;
		// If the loop stopped on the single-unit form, that unit is consumed and the element is
		// known to have content and an end tag.
		if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
		{
			xmlParser.pos += 1u;
		}
		else
		{
			// Otherwise the loop stopped on the two-unit form, and IsXmlEndTag sets the flag that
			// both selects the branch below and is reported back to the caller.
			bScanEndTag = xmlParser.IsXmlEndTag();
		}
		// Only an element with content is scanned for children. The else branch returns with just
		// the attributes set.
		if (bScanEndTag)
		{
			xmlParser.ScanWhitespaceOrComment();
			// CurrentElement works as a depth index into XmlElementArray. Each child check pushes
			// the expected name here and pops it afterwards, so errors report the element being
			// looked for.
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "SHORT-NAME";
			// Twelve units are needed: the child's opening unit plus the 10-letter name makes 11
			// units read, plus one more for the offset handed to CheckClosingTag.
			xmlParser.CheckBufferBounds(12);
			// Each chunk at the cursor is subtracted from a constant, and the differences are
			// OR-ed; the total is zero only when every chunk matches. The first two units are also
			// tested singly, so most non-matching tags are rejected before any wide read.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 83 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 23081287397408851L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 18296208496590932L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 4522061u)) == 0L && xmlParser.CheckClosingTag(11u))
			{
				// Moves past the opening unit and the 10-letter name (11 units); the child's own
				// FromXml then reads its attributes from this position.
				xmlParser.pos += 11u;
				// The child parser reports back, through its end-tag flag, whether a separate
				// closing tag still has to be matched here.
				executable.m_SHORT_NAME = IDENTIFIER.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(13);
					// The closing tag is checked the same way: two units as a uint, then the name
					// starting at offset 2. Any difference calls EndTagMismatch with the expected
					// name.
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 23081287397408851L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 18296208496590932L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 4522061u)) != 0L)
					{
						xmlParser.EndTagMismatch("SHORT-NAME");
					}
					// Twelve units cover the two-unit closing prefix plus the 10-letter name. The
					// single unit checked next must be the tag terminator.
					xmlParser.pos += 12u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						// Any other unit after the closing name is reported as a missing token.
						xmlParser.TokenExpectedException();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only child whose absence throws. Every other child is
				// optional, and its field simply stays null.
				throw new XmlScanException(Error.MandatorySubElementMissing, "SHORT-NAME", xmlParser.CurrentLine);
			}
			// Pops the element context before whitespace is skipped and the next expected name is
			// pushed.
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "SHORT-NAME-FRAGMENTS";
			xmlParser.CheckBufferBounds(22);
			// The name here is 20 letters, so 21 units are compared and 22 must be readable. A
			// missing SHORT-NAME-FRAGMENTS is not an error.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 83 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 23081287397408851L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 18296208496590932L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 19703441647796301L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 13) * 2) - 21673878153658450L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 17) * 2) - 23362783849349189L)) == 0L && xmlParser.CheckClosingTag(21u))
			{
				xmlParser.pos += 21u;
				// Built by its own dialect parser; the closing-tag check below then uses 2 + 20 =
				// 22 units.
				executable.m_SHORT_NAME_FRAGMENTS = EXECUTABLESHORT_NAME_FRAGMENTS.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(23);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 23081287397408851L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 18296208496590932L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 19703441647796301L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 14) * 2) - 21673878153658450L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 18) * 2) - 23362783849349189L)) != 0L)
					{
						xmlParser.EndTagMismatch("SHORT-NAME-FRAGMENTS");
					}
					xmlParser.pos += 22u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "LONG-NAME";
			xmlParser.CheckBufferBounds(11);
			// A 9-letter name is covered by two longs (8 units) plus one unit cast to uint, so the
			// final comparison is always non-negative and joins the OR cleanly.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 76 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 19985058359083084L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 21673852384706605L) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 69)) == 0L && xmlParser.CheckClosingTag(10u))
			{
				xmlParser.pos += 10u;
				// If LONG-NAME is absent, m_LONG_NAME keeps whatever the new instance started
				// with, and the scan moves on to DESC.
				executable.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(12);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 19985058359083084L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 21673852384706605L) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 69)) != 0L)
					{
						xmlParser.EndTagMismatch("LONG-NAME");
					}
					xmlParser.pos += 11u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "DESC";
			xmlParser.CheckBufferBounds(6);
			// A 4-letter name fits in one long read at offset 1, so 5 units are matched and the
			// closing check later needs 2 + 4 = 6 units.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 68 && (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 18859179926421572L) == 0L && xmlParser.CheckClosingTag(5u))
			{
				xmlParser.pos += 5u;
				executable.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(7);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 18859179926421572L)) != 0L)
					{
						xmlParser.EndTagMismatch("DESC");
					}
					xmlParser.pos += 6u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "CATEGORY";
			xmlParser.CheckBufferBounds(10);
			// CATEGORY's 8 letters need exactly two longs; 9 units are consumed and 10 must be
			// readable.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 67 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 19422134174548035L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 25051625119744071L)) == 0L && xmlParser.CheckClosingTag(9u))
			{
				xmlParser.pos += 9u;
				executable.m_CATEGORY = CATEGORY_STRING.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(11);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 19422134174548035L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 25051625119744071L)) != 0L)
					{
						xmlParser.EndTagMismatch("CATEGORY");
					}
					xmlParser.pos += 10u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "ADMIN-DATA";
			xmlParser.CheckBufferBounds(12);
			// ADMIN-DATA uses the same 12-unit layout as SHORT-NAME: two longs and a trailing uint
			// after the opening unit.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 65 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 20548004016816193L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 18296165546917966L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 4259924u)) == 0L && xmlParser.CheckClosingTag(11u))
			{
				xmlParser.pos += 11u;
				executable.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(13);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 20548004016816193L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 18296165546917966L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 4259924u)) != 0L)
					{
						xmlParser.EndTagMismatch("ADMIN-DATA");
					}
					xmlParser.pos += 12u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "INTRODUCTION";
			xmlParser.CheckBufferBounds(14);
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 73 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 23081308872638537L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 18859188516290639L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 21955387490631764L)) == 0L && xmlParser.CheckClosingTag(13u))
			{
				xmlParser.pos += 13u;
				// Each child is tried only once. An INTRODUCTION that appears after ANNOTATIONS in
				// the input is not matched here, and it stays unconsumed at pos when this method
				// returns.
				executable.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(15);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 23081308872638537L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 18859188516290639L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 21955387490631764L)) != 0L)
					{
						xmlParser.EndTagMismatch("INTRODUCTION");
					}
					xmlParser.pos += 14u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "ANNOTATIONS";
			xmlParser.CheckBufferBounds(13);
			// ANNOTATIONS combines long, long, uint and one unit, 11 letters in all, so 12 units
			// are consumed.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 65 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 22236858172702785L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 20548034081390676L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 5111887u) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 11) * 2) - 83)) == 0L && xmlParser.CheckClosingTag(12u))
			{
				xmlParser.pos += 12u;
				executable.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(14);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 22236858172702785L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 20548034081390676L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 5111887u) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 12) * 2) - 83)) != 0L)
					{
						xmlParser.EndTagMismatch("ANNOTATIONS");
					}
					xmlParser.pos += 13u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "VARIATION-POINT";
			xmlParser.CheckBufferBounds(17);
			// A 15-letter name: three longs, one uint and one unit, giving 16 units consumed and
			// 17 readable.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 86 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 20548025491456086L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 22236836698259521L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 22236866760474702L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 13) * 2) - 5111881u) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 15) * 2) - 84)) == 0L && xmlParser.CheckClosingTag(16u))
			{
				xmlParser.pos += 16u;
				executable.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(18);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 20548025491456086L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 22236836698259521L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 22236866760474702L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 14) * 2) - 5111881u) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 16) * 2) - 84)) != 0L)
					{
						xmlParser.EndTagMismatch("VARIATION-POINT");
					}
					xmlParser.pos += 17u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "BUILD-TYPE";
			xmlParser.CheckBufferBounds(12);
			// BUILD-TYPE is 10 letters, laid out like SHORT-NAME and ADMIN-DATA.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 66 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 21392411768193090L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 25051633707450436L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 4522064u)) == 0L && xmlParser.CheckClosingTag(11u))
			{
				xmlParser.pos += 11u;
				executable.m_BUILD_TYPE = BUILD_TYPE_ENUM.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(13);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 21392411768193090L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 25051633707450436L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 4522064u)) != 0L)
					{
						xmlParser.EndTagMismatch("BUILD-TYPE");
					}
					xmlParser.pos += 12u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "LOGGING-BEHAVIOR";
			xmlParser.CheckBufferBounds(18);
			// LOGGING-BEHAVIOR's 16 letters fill four longs exactly, so no trailing uint or unit
			// compare is needed.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 76 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 19985028294312012L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 12666678899769417L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 18296182728360002L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 13) * 2) - 23081287397474390L)) == 0L && xmlParser.CheckClosingTag(17u))
			{
				xmlParser.pos += 17u;
				executable.m_LOGGING_BEHAVIOR = LOGGING_BEHAVIOR_ENUM.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(19);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 19985028294312012L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 12666678899769417L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 18296182728360002L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 14) * 2) - 23081287397474390L)) != 0L)
					{
						xmlParser.EndTagMismatch("LOGGING-BEHAVIOR");
					}
					xmlParser.pos += 18u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "MINIMUM-TIMER-GRANULARITY";
			xmlParser.CheckBufferBounds(27);
			// The longest child name checked here after ROOT-SW-COMPONENT-PROTOTYPE: 25 letters,
			// six longs plus one unit, with 27 units readable.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 77 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 20548008312111181L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 12666704670031949L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 19422104110301268L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 13) * 2) - 23081253035901010L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 17) * 2) - 21392463307341889L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 21) * 2) - 23644211581681729L) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 25) * 2) - 89)) == 0L && xmlParser.CheckClosingTag(26u))
			{
				xmlParser.pos += 26u;
				executable.m_MINIMUM_TIMER_GRANULARITY = TIME_VALUE.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(28);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 20548008312111181L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 12666704670031949L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 19422104110301268L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 14) * 2) - 23081253035901010L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 18) * 2) - 21392463307341889L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 22) * 2) - 23644211581681729L) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 26) * 2) - 89)) != 0L)
					{
						xmlParser.EndTagMismatch("MINIMUM-TIMER-GRANULARITY");
					}
					xmlParser.pos += 27u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "REPORTING-BEHAVIOR";
			xmlParser.CheckBufferBounds(20);
			// REPORTING-BEHAVIOR is stored as an EXECUTION-STATE-REPORTING-BEHAVIOR-ENUM, the same
			// type name the writer passes for this element.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 82 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 22236866762047570L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 21955361721548882L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 19422056863825991L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 13) * 2) - 20548042671325256L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 17) * 2) - 5374031u)) == 0L && xmlParser.CheckClosingTag(19u))
			{
				xmlParser.pos += 19u;
				executable.m_REPORTING_BEHAVIOR = EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(21);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 22236866762047570L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 21955361721548882L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 19422056863825991L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 14) * 2) - 20548042671325256L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 18) * 2) - 5374031u)) != 0L)
					{
						xmlParser.EndTagMismatch("REPORTING-BEHAVIOR");
					}
					xmlParser.pos += 20u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "ROOT-SW-COMPONENT-PROTOTYPE";
			xmlParser.CheckBufferBounds(29);
			// A 27-letter name: six longs, one uint and one unit make 28 units after the opening
			// unit and cursor, and 29 must be readable.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 82 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 23644237351288914L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 12666747619573805L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 9) * 2) - 22518328854511683L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 13) * 2) - 21955344541286479L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 17) * 2) - 23081291690606676L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 21) * 2) - 23644237351616591L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 25) * 2) - 5242969u) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 27) * 2) - 69)) == 0L && xmlParser.CheckClosingTag(28u))
			{
				xmlParser.pos += 28u;
				executable.m_ROOT_SW_COMPONENT_PROTOTYPE = ValreRex.ASLL.ROOT_SW_COMPONENT_PROTOTYPE.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(30);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 23644237351288914L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 12666747619573805L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 10) * 2) - 22518328854511683L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 14) * 2) - 21955344541286479L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 18) * 2) - 23081291690606676L) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 22) * 2) - 23644237351616591L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 26) * 2) - 5242969u) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 28) * 2) - 69)) != 0L)
					{
						xmlParser.EndTagMismatch("ROOT-SW-COMPONENT-PROTOTYPE");
					}
					xmlParser.pos += 29u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
			xmlParser.CurrentElement++;
			xmlParser.XmlElementArray[xmlParser.CurrentElement] = "VERSION";
			xmlParser.CheckBufferBounds(9);
			// The last optional child. Its 7 letters are one long, one uint and one unit, so 8
			// units are consumed.
			if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 60 && *(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) == 86 && ((*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 1) * 2) - 23362775258824790L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 5) * 2) - 5177417u) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 7) * 2) - 78)) == 0L && xmlParser.CheckClosingTag(8u))
			{
				xmlParser.pos += 8u;
				executable.m_VERSION = STRONG_REVISION_LABEL_STRING.FromXml(xmlParser, out var bChildScanEndTag);
				if (bChildScanEndTag)
				{
					xmlParser.CheckBufferBounds(10);
					if (((*(uint*)((byte*)xmlParser.buffer + xmlParser.pos * 2) - 3080252u) | (*(long*)((byte*)xmlParser.buffer + (xmlParser.pos + 2) * 2) - 23362775258824790L) | (*(uint*)((byte*)xmlParser.buffer + (xmlParser.pos + 6) * 2) - 5177417u) | (uint)(*(ushort*)((byte*)xmlParser.buffer + (xmlParser.pos + 8) * 2) - 78)) != 0L)
					{
						xmlParser.EndTagMismatch("VERSION");
					}
					xmlParser.pos += 9u;
					if (*(ushort*)((byte*)xmlParser.buffer + xmlParser.pos * 2) == 62)
					{
						xmlParser.pos += 1u;
					}
					else
					{
						xmlParser.TokenExpectedException();
					}
				}
			}
			// Pops the last element context. Whitespace after the final child is skipped, so the
			// caller's end-tag check starts on markup.
			xmlParser.CurrentElement--;
			xmlParser.ScanWhitespaceOrComment();
		}
		else
		{
			// Element without content: only trailing whitespace or comments are skipped, and every
			// child field keeps its initial value.
			xmlParser.ScanWhitespaceOrComment();
		}
		// Returns with pos just past the last consumed child, or past the opening tag. The caller
		// uses bScanEndTag to decide whether to match this element's closing tag.
		return executable;
	}
}
}
