/*
 * Holds one MEASURED-EXECUTION-TIME element of the XML model and converts it to and from XML text.
 * ToXml and InternalToXml write a start tag with optional S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml opens a scanner over a string and
 * hands it to FromXmlFound. FromXmlFound reads the attributes, then tries each child element once,
 * in the same order, by comparing raw input against packed constants, and lets the child type's
 * own FromXmlFound parse that element's body. The scanner's Next position, ParseLevel and NameSave
 * are shared with every nested reader, so each child step must leave Next just after its end tag
 * and lower ParseLevel back to where it was.
 */
using ValreRex.Xml.Dialects.File_MEASURED_EXECUTION_TIME;
namespace ValreRex.ASLL
{
/// <summary>
/// Besides the children declared here, the reader and writer also handle SHORT_NAME, LONG_NAME,
/// DESC, CATEGORY, ADMIN_DATA, INTRODUCTION, ANNOTATIONS and the S, T and UUID attributes. This
/// class does not declare those fields, and it is not partial, so they come from ARIdentifiable.
/// </summary>
public class MEASURED_EXECUTION_TIME : ARIdentifiable
{
	/// <summary>
	/// Each field holds one optional child element, and null means the element is absent.
	/// InternalToXml skips null fields, and FromXmlFound leaves a field null when its element is
	/// not found at its expected position.
	/// </summary>
	protected MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF m_EXCLUSIVE_AREA_REF;
	protected MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF m_EXECUTABLE_ENTITY_REF;
	protected HARDWARE_CONFIGURATION m_HARDWARE_CONFIGURATION;
	protected MEASURED_EXECUTION_TIMEHW_ELEMENT_REF m_HW_ELEMENT_REF;
	protected MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS m_INCLUDED_LIBRARY_REFS;
	protected MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS m_MEMORY_SECTION_LOCATIONS;
	protected SOFTWARE_CONTEXT m_SOFTWARE_CONTEXT;
	protected VARIATION_POINT m_VARIATION_POINT;
	/// <summary>
	/// The three time fields share the MULTIDIMENSIONAL_TIME type and differ only in the element
	/// name used when writing and reading them.
	/// </summary>
	protected MULTIDIMENSIONAL_TIME m_MAXIMUM_EXECUTION_TIME;
	protected MULTIDIMENSIONAL_TIME m_MINIMUM_EXECUTION_TIME;
	protected MULTIDIMENSIONAL_TIME m_NOMINAL_EXECUTION_TIME;
	/// <summary>
	/// The properties pass values straight through without checks, so any value set here, including
	/// null, is what the writer sees next.
	/// </summary>
	public MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}

	public MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF EXCLUSIVE_AREA_REF {
		get { return m_EXCLUSIVE_AREA_REF; }
		set { m_EXCLUSIVE_AREA_REF = value; }
	}

	public MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF EXECUTABLE_ENTITY_REF {
		get { return m_EXECUTABLE_ENTITY_REF; }
		set { m_EXECUTABLE_ENTITY_REF = value; }
	}

	public HARDWARE_CONFIGURATION HARDWARE_CONFIGURATION {
		get { return m_HARDWARE_CONFIGURATION; }
		set { m_HARDWARE_CONFIGURATION = value; }
	}

	public MEASURED_EXECUTION_TIMEHW_ELEMENT_REF HW_ELEMENT_REF {
		get { return m_HW_ELEMENT_REF; }
		set { m_HW_ELEMENT_REF = value; }
	}

	public MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS INCLUDED_LIBRARY_REFS {
		get { return m_INCLUDED_LIBRARY_REFS; }
		set { m_INCLUDED_LIBRARY_REFS = value; }
	}

	public MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS MEMORY_SECTION_LOCATIONS {
		get { return m_MEMORY_SECTION_LOCATIONS; }
		set { m_MEMORY_SECTION_LOCATIONS = value; }
	}

	public SOFTWARE_CONTEXT SOFTWARE_CONTEXT {
		get { return m_SOFTWARE_CONTEXT; }
		set { m_SOFTWARE_CONTEXT = value; }
	}

	public VARIATION_POINT VARIATION_POINT {
		get { return m_VARIATION_POINT; }
		set { m_VARIATION_POINT = value; }
	}

	public MULTIDIMENSIONAL_TIME MAXIMUM_EXECUTION_TIME {
		get { return m_MAXIMUM_EXECUTION_TIME; }
		set { m_MAXIMUM_EXECUTION_TIME = value; }
	}

	public MULTIDIMENSIONAL_TIME MINIMUM_EXECUTION_TIME {
		get { return m_MINIMUM_EXECUTION_TIME; }
		set { m_MINIMUM_EXECUTION_TIME = value; }
	}

	public MULTIDIMENSIONAL_TIME NOMINAL_EXECUTION_TIME {
		get { return m_NOMINAL_EXECUTION_TIME; }
		set { m_NOMINAL_EXECUTION_TIME = value; }
	}

	/// <summary>
	/// Public entry for writing. It runs ApiGuard.Check before any output, writes the element
	/// through InternalToXml and ends with a CRLF after the end tag. sType is the type name the
	/// enclosing context expects, and any value other than this element's own type name adds an
	/// xsi:type attribute.
	/// </summary>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{

		ApiGuard.Check();
		InternalToXml(sbXml, sTag, sType);
		sbXml.AppendChars('\r', '\n');
	}

	internal void InternalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimates the output size and passes it to ReserveCapacity before anything is written,
		// counting eight per character of each attribute value. For example, the tag
		// MEASURED-EXECUTION-TIME (23 long) with S, T and UUID all null gives 5 + 23 + 5 + 5 + 8 +
		// 23 + 12 = 81. Child elements are not counted, because their own ToXml calls write them.
		uint xmllength = (uint)(
				5 + sTag.Length + 5
				+ ((null != m_S) ? m_S.Length * 8 : 0) + 5
				+ ((null != m_T) ? m_T.Length * 8 : 0) + 8
				+ ((null != m_UUID) ? m_UUID.Length * 8 : 0) + 23 + 12);
		sbXml.ReserveCapacity(xmllength);
		sbXml.AppendChar('<');
		sbXml.AppendString(sTag);
		// The concrete type is named only when the caller expects a different type, so an element
		// written under its own type name gets no xsi:type attribute.
		if (sType != "MEASURED-EXECUTION-TIME")
		{
			sbXml.AppendString(" xsi:type=\"MEASURED-EXECUTION-TIME\"");
		}
		// Attribute values go through AppendXmlQuotedString, while tag and attribute names are
		// written as they stand.
		if (null != m_S)
		{
			sbXml.AppendString(" S=\"");
			sbXml.AppendXmlQuotedString(m_S);
			sbXml.AppendChar('\"');
		}
		if (null != m_T)
		{
			sbXml.AppendString(" T=\"");
			sbXml.AppendXmlQuotedString(m_T);
			sbXml.AppendChar('\"');
		}
		if (null != m_UUID)
		{
			sbXml.AppendString(" UUID=\"");
			sbXml.AppendXmlQuotedString(m_UUID);
			sbXml.AppendChar('\"');
		}
		// The start tag is always closed as an element with content, followed by a line break,
		// even when no child is set; this writer never produces the self-closing form.
		sbXml.AppendChars('>', '\r', '\n');
		// Children are written in the same fixed order in which FromXmlFound looks for them. The
		// reader tries each name only once, at its own position, so moving a block here without
		// the same move in the reader would leave that element unmatched when it is read back.
		if (null != m_SHORT_NAME)
		{
			m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
		}
		if (null != m_SHORT_NAME_FRAGMENTS)
		{
			// Collection-typed children such as this one are written with the tag name only and
			// get no type-name argument.
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
		}
		if (null != m_LONG_NAME)
		{
			m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
		}
		if (null != m_DESC)
		{
			m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (null != m_CATEGORY)
		{
			m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
		}
		if (null != m_ADMIN_DATA)
		{
			m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
		}
		if (null != m_INTRODUCTION)
		{
			m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
		}
		if (null != m_ANNOTATIONS)
		{
			m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
		}
		// From here on the children use fields declared in this class; the ones above use fields
		// inherited from ARIdentifiable.
		if (null != m_EXCLUSIVE_AREA_REF)
		{
			m_EXCLUSIVE_AREA_REF.ToXml(sbXml, @"EXCLUSIVE-AREA-REF", @"MEASURED-EXECUTION-TIMEEXCLUSIVE-AREA-REF");
		}
		if (null != m_EXECUTABLE_ENTITY_REF)
		{
			m_EXECUTABLE_ENTITY_REF.ToXml(sbXml, @"EXECUTABLE-ENTITY-REF", @"MEASURED-EXECUTION-TIMEEXECUTABLE-ENTITY-REF");
		}
		if (null != m_HARDWARE_CONFIGURATION)
		{
			m_HARDWARE_CONFIGURATION.ToXml(sbXml, @"HARDWARE-CONFIGURATION", @"HARDWARE-CONFIGURATION");
		}
		if (null != m_HW_ELEMENT_REF)
		{
			m_HW_ELEMENT_REF.ToXml(sbXml, @"HW-ELEMENT-REF", @"MEASURED-EXECUTION-TIMEHW-ELEMENT-REF");
		}
		if (null != m_INCLUDED_LIBRARY_REFS)
		{
			m_INCLUDED_LIBRARY_REFS.ToXml(sbXml, @"INCLUDED-LIBRARY-REFS");
		}
		if (null != m_MEMORY_SECTION_LOCATIONS)
		{
			m_MEMORY_SECTION_LOCATIONS.ToXml(sbXml, @"MEMORY-SECTION-LOCATIONS");
		}
		if (null != m_SOFTWARE_CONTEXT)
		{
			m_SOFTWARE_CONTEXT.ToXml(sbXml, @"SOFTWARE-CONTEXT", @"SOFTWARE-CONTEXT");
		}
		if (null != m_VARIATION_POINT)
		{
			m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
		}
		// The three time values are written with the same type name; only their tags differ.
		if (null != m_MAXIMUM_EXECUTION_TIME)
		{
			m_MAXIMUM_EXECUTION_TIME.ToXml(sbXml, @"MAXIMUM-EXECUTION-TIME", @"MULTIDIMENSIONAL-TIME");
		}
		if (null != m_MINIMUM_EXECUTION_TIME)
		{
			m_MINIMUM_EXECUTION_TIME.ToXml(sbXml, @"MINIMUM-EXECUTION-TIME", @"MULTIDIMENSIONAL-TIME");
		}
		if (null != m_NOMINAL_EXECUTION_TIME)
		{
			m_NOMINAL_EXECUTION_TIME.ToXml(sbXml, @"NOMINAL-EXECUTION-TIME", @"MULTIDIMENSIONAL-TIME");
		}
		// AppendEndTag closes the element with the same tag used in the start tag.
		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// Parses a string with a scanner created for the tag name MEASURED-EXECUTION-TIME. The using
	/// block disposes the scanner even when parsing throws. The end-tag flag from FromXmlFound is
	/// discarded here.
	/// </summary>
	public static MEASURED_EXECUTION_TIME FromXml(string sXml)
	{
		ApiGuard.Check();
		using (var scanner = new global::Native.XmlStreamScanner(sXml, @"MEASURED-EXECUTION-TIME", false))
		{
			return FromXmlFound(scanner, out bool xbScanEndTag);
		}
	}

	/// <summary>
	/// Reads one element whose start-tag name the caller has already consumed, just as this method
	/// moves Next past each child's name before calling that child's FromXmlFound. It reads the
	/// attributes, decides whether a body follows, and if so reads the children in a fixed order.
	/// xbScanEndTag tells the caller whether it must still check for the matching end tag, as each
	/// child step below does with its own flag.
	/// </summary>
	internal static unsafe MEASURED_EXECUTION_TIME FromXmlFound(global::Native.XmlStreamScanner s, out bool xbScanEndTag)
	{
		var oResult = new MEASURED_EXECUTION_TIME();
		// These per-attribute flags make a repeated S, T or UUID throw AttrOccursMoreThanOnce
		// instead of overwriting the first value.
		bool bAlreadyRead_S = false;
		bool bAlreadyRead_T = false;
		bool bAlreadyRead_UUID = false;
		// Each pass recognises one attribute, skips an unrecognised one, or leaves through the
		// break below; apart from an exception there is no other way out of the loop.
		while (true)
		{
			s.SkipWhitespace();
			// Capacity is reserved before the raw pointer reads, so the packed comparison of a
			// candidate attribute name stays within reserved input.
			s.ReserveCapacity(5);
			s.CurrentName = "S";
			// The attribute name is recognised by comparing one packed read at Next with a
			// constant instead of comparing strings. On a match, Next moves 2 units past the
			// matched part before the value is scanned.
			if (*(uint*)(s.InputPointer + s.Next) == 3997779)
			{
				s.Next += 2;
				if (bAlreadyRead_S)
				{
					// The duplicate check comes after Next has advanced, so the exception's
					// RemainingInput starts after the repeated name.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrOccursMoreThanOnce, @"S", s.RemainingInput);
				}
				oResult.m_S = s.ScanAttributeString();
				bAlreadyRead_S = true;
			}
			else
			{
				s.CurrentName = "T";
				if (*(uint*)(s.InputPointer + s.Next) == 3997780)
				{
					s.Next += 2;
					if (bAlreadyRead_T)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrOccursMoreThanOnce, @"T", s.RemainingInput);
					}
					oResult.m_T = s.ScanAttributeString();
					bAlreadyRead_T = true;
				}
				else
				{
					s.CurrentName = "UUID";
					// UUID needs a longer test. A quick check of the first unit comes first. Then
					// the long read at Next and the unit at Next+4 are each compared with a
					// constant, and the differences are ORed, which gives zero only when both
					// match. On a match, Next moves 5 units.
					if (*(ushort*)(s.InputPointer + s.Next) == 85 && (*(long*)(s.InputPointer + s.Next)
								- 19140611954507861L
								| *(ushort*)(s.InputPointer + s.Next + 4)
								- 61L
								| 0) == 0)
					{
						s.Next += 5;
						if (bAlreadyRead_UUID)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrOccursMoreThanOnce, @"UUID", s.RemainingInput);
						}
						oResult.m_UUID = s.ScanAttributeString();
						bAlreadyRead_UUID = true;
					}
					else if (*(ushort*)(s.InputPointer + s.Next) == 62 || *(ushort*)(s.InputPointer + s.Next) == 47 && *(ushort*)(s.InputPointer + s.Next + 1) == 62)
					{
						break;
					}
					else
					{
						// Attributes other than S, T and UUID are passed over rather than
						// rejected, so extra attributes do not stop parsing.
						s.SkipUnknownAttribute();
					}
				}
			}
		}
		s.CurrentName = null;
		// SkipGreaterEnd
		xbScanEndTag = true;
		if (*(ushort*)(s.InputPointer + s.Next) == 62)
		{
			s.Next += 1;
		}
		else
		{
			xbScanEndTag = s.SkipGreaterEndSlash();
		}
		// When the flag is true, the children are read. When it is false, only trailing whitespace
		// is skipped and every child field of oResult stays null.
		if (xbScanEndTag)
		{
			s.SkipWhitespace();

			// Each child step follows the same pattern. It raises ParseLevel and records the
			// expected name in NameSave, reserves input, matches the start-tag name and lets the
			// child type parse the body. It then checks the end tag, steps past its closing unit,
			// lowers ParseLevel and skips whitespace before the next step.
			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"SHORT-NAME";
			// SHORT-NAME is 10 long, and the reservation is 12, the name length plus two. Every
			// child step below reserves its name length plus two before the start match and its
			// name length plus three before the end check.
			s.ReserveCapacity(12);

			// The unit at Next and the unit at Next+1 act as quick filters. The full name is then
			// compared as packed reads at Next+1, Next+5 and Next+9, each minus its constant, and
			// the differences are ORed so the result is zero only when every part matches.
			// CanRead(11) is tested last; 11 is the name length plus one, the amount Next advances
			// on a match.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 83
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 23081287397408851L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 18296208496590932L
			  | *(uint*)(s.InputPointer + (s.Next + 9))
			  - 4522061
			  | 0) == 0 && s.CanRead(11))
			{
				s.Next += 11;
				// The child reader gets the scanner just after the name, exactly as this method
				// expects from its own caller.
				oResult.m_SHORT_NAME = IDENTIFIER.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(13);
					// The end-tag check compares a uint at Next with its own constant, then the
					// same name constants as the start match, each read one unit further on.
					// Renaming an element means changing both sets of constants together.
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 23081287397408851L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 18296208496590932L
					 | *(uint*)(s.InputPointer + (s.Next + 10))
					 - 4522061
					 | 0) != 0)
					{
						s.InvalidEndTag(@"SHORT-NAME");
					}
					// 12 is the name length plus two, the span the end-tag check has just compared
					// before the closing unit.
					s.Next += 12;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only required child. If it is not the next element, parsing
				// stops with ElementExpected, while every later child is optional and its field
				// simply stays null.
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementExpected, @"SHORT-NAME", s.RemainingInput);
			}
			// ParseLevel goes back down whether or not the child was found, which keeps the level
			// balanced for the next step.
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"SHORT-NAME-FRAGMENTS";
			// SHORT-NAME-FRAGMENTS is 20 long: it reserves 22, matches with five long reads from
			// Next+1 and advances 21 on a match. Its first two constants are the same as
			// SHORT-NAME's; the reads from Next+9 on use different constants and separate the two
			// names.
			s.ReserveCapacity(22);

			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 83
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 23081287397408851L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 18296208496590932L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 19703441647796301L
			  | *(long*)(s.InputPointer + (s.Next + 13))
			  - 21673878153658450L
			  | *(long*)(s.InputPointer + (s.Next + 17))
			  - 23362783849349189L) == 0 && s.CanRead(21))
			{
				s.Next += 21;
				oResult.m_SHORT_NAME_FRAGMENTS = MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					// The end check reserves 23 and advances 22, the name length plus three and
					// plus two.
					s.ReserveCapacity(23);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 23081287397408851L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 18296208496590932L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 19703441647796301L
					 | *(long*)(s.InputPointer + (s.Next + 14))
					 - 21673878153658450L
					 | *(long*)(s.InputPointer + (s.Next + 18))
					 - 23362783849349189L) != 0)
					{
						s.InvalidEndTag(@"SHORT-NAME-FRAGMENTS");
					}
					s.Next += 22;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"LONG-NAME";
			s.ReserveCapacity(11);

			// LONG-NAME is 9 long: it reserves 11 and advances 10. The reads mix long and ushort
			// widths so that they cover the name exactly, and the ORed differences are evaluated
			// as a long, so any nonzero part fails the match.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 76
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 19985058359083084L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 21673852384706605L
			  | *(ushort*)(s.InputPointer + (s.Next + 9))
			  - 69L
			  | 0) == 0 && s.CanRead(10))
			{
				s.Next += 10;
				// The body goes to MULTILANGUAGE_LONG_NAME, the same type name the writer passes
				// for LONG-NAME.
				oResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(12);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 19985058359083084L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 21673852384706605L
					 | *(ushort*)(s.InputPointer + (s.Next + 10))
					 - 69L
					 | 0) != 0)
					{
						s.InvalidEndTag(@"LONG-NAME");
					}
					s.Next += 11;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"DESC";
			s.ReserveCapacity(6);

			// DESC is 4 long and needs just one long read after the filters. It reserves 6 and
			// advances 5 here, and its end check reserves 7 and advances 6.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 68
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 18859179926421572L
			  | 0) == 0 && s.CanRead(5))
			{
				s.Next += 5;
				oResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(7);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 18859179926421572L
					 | 0) != 0)
					{
						s.InvalidEndTag(@"DESC");
					}
					s.Next += 6;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"CATEGORY";
			s.ReserveCapacity(10);

			// CATEGORY is 8 long and is covered by two long reads at Next+1 and Next+5; a match
			// advances Next by 9.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 67
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 19422134174548035L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 25051625119744071L
			  | 0) == 0 && s.CanRead(9))
			{
				s.Next += 9;
				oResult.m_CATEGORY = CATEGORY_STRING.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(11);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 19422134174548035L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 25051625119744071L
					 | 0) != 0)
					{
						s.InvalidEndTag(@"CATEGORY");
					}
					s.Next += 10;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"ADMIN-DATA";
			s.ReserveCapacity(12);

			// ADMIN-DATA uses the same filter value at Next+1 (65) as ANNOTATIONS below. Each is
			// tried only at its own position, and the full packed comparison decides the match.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 65
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 20548004016816193L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 18296165546917966L
			  | *(uint*)(s.InputPointer + (s.Next + 9))
			  - 4259924
			  | 0) == 0 && s.CanRead(11))
			{
				s.Next += 11;
				oResult.m_ADMIN_DATA = ADMIN_DATA.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(13);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 20548004016816193L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 18296165546917966L
					 | *(uint*)(s.InputPointer + (s.Next + 10))
					 - 4259924
					 | 0) != 0)
					{
						s.InvalidEndTag(@"ADMIN-DATA");
					}
					s.Next += 12;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"INTRODUCTION";
			s.ReserveCapacity(14);

			// INTRODUCTION is 12 long and is covered by three long reads; it reserves 14 and
			// advances 13. Its filter value at Next+1 (73) is also used by INCLUDED-LIBRARY-REFS.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 73
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 23081308872638537L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 18859188516290639L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 21955387490631764L
			  | 0) == 0 && s.CanRead(13))
			{
				s.Next += 13;
				oResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(15);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 23081308872638537L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 18859188516290639L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 21955387490631764L
					 | 0) != 0)
					{
						s.InvalidEndTag(@"INTRODUCTION");
					}
					s.Next += 14;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"ANNOTATIONS";
			s.ReserveCapacity(13);

			// ANNOTATIONS is 11 long and ends with a ushort read at Next+11; it reserves 13 and
			// advances 12.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 65
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 22236858172702785L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 20548034081390676L
			  | *(uint*)(s.InputPointer + (s.Next + 9))
			  - 5111887
			  | *(ushort*)(s.InputPointer + (s.Next + 11))
			  - 83L
			  | 0) == 0 && s.CanRead(12))
			{
				s.Next += 12;
				// The type name is fully qualified; the result fills the inherited m_ANNOTATIONS
				// field.
				oResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(14);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 22236858172702785L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 20548034081390676L
					 | *(uint*)(s.InputPointer + (s.Next + 10))
					 - 5111887
					 | *(ushort*)(s.InputPointer + (s.Next + 12))
					 - 83L
					 | 0) != 0)
					{
						s.InvalidEndTag(@"ANNOTATIONS");
					}
					s.Next += 13;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"EXCLUSIVE-AREA-REF";
			s.ReserveCapacity(20);

			// EXCLUSIVE-AREA-REF is the first child declared in this class. It is 18 long,
			// reserves 20 and advances 19.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 69
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 21392385998585925L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 24207161535168597L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 23081227266097221L
			  | *(long*)(s.InputPointer + (s.Next + 13))
			  - 23081141368062021L
			  | *(uint*)(s.InputPointer + (s.Next + 17))
			  - 4587589
			  | 0) == 0 && s.CanRead(19))
			{
				s.Next += 19;
				oResult.m_EXCLUSIVE_AREA_REF = MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(21);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 21392385998585925L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 24207161535168597L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 23081227266097221L
					 | *(long*)(s.InputPointer + (s.Next + 14))
					 - 23081141368062021L
					 | *(uint*)(s.InputPointer + (s.Next + 18))
					 - 4587589
					 | 0) != 0)
					{
						s.InvalidEndTag(@"EXCLUSIVE-AREA-REF");
					}
					s.Next += 20;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"EXECUTABLE-ENTITY-REF";
			s.ReserveCapacity(23);

			// EXECUTABLE-ENTITY-REF uses the same filter value at Next+1 (69) as
			// EXCLUSIVE-AREA-REF, so the long read at Next+1 is the first part that tells them
			// apart. It is 21 long, reserves 23 and advances 22.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 69
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 18859119798124613L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 18577627641282645L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 19421966671085644L
			  | *(long*)(s.InputPointer + (s.Next + 13))
			  - 23644211581812814L
			  | *(long*)(s.InputPointer + (s.Next + 17))
			  - 19422125583302745L
			  | *(ushort*)(s.InputPointer + (s.Next + 21))
			  - 70L
			  | 0) == 0 && s.CanRead(22))
			{
				s.Next += 22;
				oResult.m_EXECUTABLE_ENTITY_REF = MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(24);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 18859119798124613L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 18577627641282645L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 19421966671085644L
					 | *(long*)(s.InputPointer + (s.Next + 14))
					 - 23644211581812814L
					 | *(long*)(s.InputPointer + (s.Next + 18))
					 - 19422125583302745L
					 | *(ushort*)(s.InputPointer + (s.Next + 22))
					 - 70L
					 | 0) != 0)
					{
						s.InvalidEndTag(@"EXECUTABLE-ENTITY-REF");
					}
					s.Next += 23;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"HARDWARE-CONFIGURATION";
			s.ReserveCapacity(24);

			// HARDWARE-CONFIGURATION is 22 long, reserves 24 and advances 23. Its constants at
			// Next+5 and Next+9 are the same as in the SOFTWARE-CONTEXT step; only the other parts
			// separate the two names.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 72
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 19140650607902792L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 19422125584613463L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 21955387490238509L
			  | *(long*)(s.InputPointer + (s.Next + 13))
			  - 23925677967867974L
			  | *(long*)(s.InputPointer + (s.Next + 17))
			  - 20548034081390674L
			  | *(uint*)(s.InputPointer + (s.Next + 21))
			  - 5111887
			  | 0) == 0 && s.CanRead(23))
			{
				s.Next += 23;
				// The name is qualified with ValreRex.ASLL, which makes plain that the type's
				// FromXmlFound is called here and not the property of the same name.
				oResult.m_HARDWARE_CONFIGURATION = ValreRex.ASLL.HARDWARE_CONFIGURATION.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(25);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 19140650607902792L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 19422125584613463L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 21955387490238509L
					 | *(long*)(s.InputPointer + (s.Next + 14))
					 - 23925677967867974L
					 | *(long*)(s.InputPointer + (s.Next + 18))
					 - 20548034081390674L
					 | *(uint*)(s.InputPointer + (s.Next + 22))
					 - 5111887
					 | 0) != 0)
					{
						s.InvalidEndTag(@"HARDWARE-CONFIGURATION");
					}
					s.Next += 24;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"HW-ELEMENT-REF";
			s.ReserveCapacity(16);

			// HW-ELEMENT-REF is 14 long, reserves 16 and advances 15. Its filter value at Next+1
			// (72) is the same as HARDWARE-CONFIGURATION's, but the long read at Next+1 differs.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 72
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 19421966672265288L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 19422104110039116L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 23081141369307214L
			  | *(uint*)(s.InputPointer + (s.Next + 13))
			  - 4587589
			  | 0) == 0 && s.CanRead(15))
			{
				s.Next += 15;
				oResult.m_HW_ELEMENT_REF = MEASURED_EXECUTION_TIMEHW_ELEMENT_REF.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(17);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 19421966672265288L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 19422104110039116L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 23081141369307214L
					 | *(uint*)(s.InputPointer + (s.Next + 14))
					 - 4587589
					 | 0) != 0)
					{
						s.InvalidEndTag(@"HW-ELEMENT-REF");
					}
					s.Next += 16;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"INCLUDED-LIBRARY-REFS";
			s.ReserveCapacity(23);

			// INCLUDED-LIBRARY-REFS is 21 long and ends with a ushort read at Next+21; it reserves
			// 23 and advances 22.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 73
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 21392385997930569L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 19140594773524565L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 18577662000496685L
			  | *(long*)(s.InputPointer + (s.Next + 13))
			  - 25051625118826578L
			  | *(long*)(s.InputPointer + (s.Next + 17))
			  - 19703544727863341L
			  | *(ushort*)(s.InputPointer + (s.Next + 21))
			  - 83L
			  | 0) == 0 && s.CanRead(22))
			{
				s.Next += 22;
				// The list type parses its own items; the writer above sends it only the tag name.
				oResult.m_INCLUDED_LIBRARY_REFS = MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(24);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 21392385997930569L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 19140594773524565L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 18577662000496685L
					 | *(long*)(s.InputPointer + (s.Next + 14))
					 - 25051625118826578L
					 | *(long*)(s.InputPointer + (s.Next + 18))
					 - 19703544727863341L
					 | *(ushort*)(s.InputPointer + (s.Next + 22))
					 - 83L
					 | 0) != 0)
					{
						s.InvalidEndTag(@"INCLUDED-LIBRARY-REFS");
					}
					s.Next += 23;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"MEMORY-SECTION-LOCATIONS";
			s.ReserveCapacity(26);

			// MEMORY-SECTION-LOCATIONS is the longest name here at 24. It needs six long reads,
			// reserves 26 and advances 25.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 77
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 22236853877145677L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 23362616346345554L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 20548034081521733L
			  | *(long*)(s.InputPointer + (s.Next + 13))
			  - 21392291508650063L
			  | *(long*)(s.InputPointer + (s.Next + 17))
			  - 23644177220960335L
			  | *(long*)(s.InputPointer + (s.Next + 21))
			  - 23362758079610953L
			  | 0) == 0 && s.CanRead(25))
			{
				s.Next += 25;
				oResult.m_MEMORY_SECTION_LOCATIONS = MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(27);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 22236853877145677L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 23362616346345554L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 20548034081521733L
					 | *(long*)(s.InputPointer + (s.Next + 14))
					 - 21392291508650063L
					 | *(long*)(s.InputPointer + (s.Next + 18))
					 - 23644177220960335L
					 | *(long*)(s.InputPointer + (s.Next + 22))
					 - 23362758079610953L
					 | 0) != 0)
					{
						s.InvalidEndTag(@"MEMORY-SECTION-LOCATIONS");
					}
					s.Next += 26;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"SOFTWARE-CONTEXT";
			s.ReserveCapacity(18);

			// SOFTWARE-CONTEXT is 16 long and needs four long reads; it reserves 18 and advances
			// 17.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 83
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 23644198696583251L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 19422125584613463L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 21955387490238509L
			  | *(long*)(s.InputPointer + (s.Next + 13))
			  - 23644276005339220L
			  | 0) == 0 && s.CanRead(17))
			{
				s.Next += 17;
				oResult.m_SOFTWARE_CONTEXT = ValreRex.ASLL.SOFTWARE_CONTEXT.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(19);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 23644198696583251L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 19422125584613463L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 21955387490238509L
					 | *(long*)(s.InputPointer + (s.Next + 14))
					 - 23644276005339220L
					 | 0) != 0)
					{
						s.InvalidEndTag(@"SOFTWARE-CONTEXT");
					}
					s.Next += 18;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"VARIATION-POINT";
			s.ReserveCapacity(17);

			// VARIATION-POINT is 15 long, and its reads mix long, uint and ushort widths; it
			// reserves 17 and advances 16.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 86
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 20548025491456086L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 22236836698259521L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 22236866760474702L
			  | *(uint*)(s.InputPointer + (s.Next + 13))
			  - 5111881
			  | *(ushort*)(s.InputPointer + (s.Next + 15))
			  - 84L
			  | 0) == 0 && s.CanRead(16))
			{
				s.Next += 16;
				oResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(18);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 20548025491456086L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 22236836698259521L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 22236866760474702L
					 | *(uint*)(s.InputPointer + (s.Next + 14))
					 - 5111881
					 | *(ushort*)(s.InputPointer + (s.Next + 16))
					 - 84L
					 | 0) != 0)
					{
						s.InvalidEndTag(@"VARIATION-POINT");
					}
					s.Next += 17;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"MAXIMUM-EXECUTION-TIME";
			s.ReserveCapacity(24);

			// The three time elements are each 22 long: they reserve 24 and advance 23. They share
			// every packed constant except the one at Next+1, and MAXIMUM and MINIMUM also share
			// the one at Next+5. For those two, the read at Next+1 is the only one that tells them
			// apart.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 77
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 20548051261259853L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 12666704670031949L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 18859119798124613L
			  | *(long*)(s.InputPointer + (s.Next + 13))
			  - 22236836698259541L
			  | *(long*)(s.InputPointer + (s.Next + 17))
			  - 20548034080079950L
			  | *(uint*)(s.InputPointer + (s.Next + 21))
			  - 4522061
			  | 0) == 0 && s.CanRead(23))
			{
				s.Next += 23;
				// MULTIDIMENSIONAL_TIME.FromXmlFound parses all three time elements; only the
				// field receiving the result differs.
				oResult.m_MAXIMUM_EXECUTION_TIME = MULTIDIMENSIONAL_TIME.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(25);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 20548051261259853L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 12666704670031949L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 18859119798124613L
					 | *(long*)(s.InputPointer + (s.Next + 14))
					 - 22236836698259541L
					 | *(long*)(s.InputPointer + (s.Next + 18))
					 - 20548034080079950L
					 | *(uint*)(s.InputPointer + (s.Next + 22))
					 - 4522061
					 | 0) != 0)
					{
						s.InvalidEndTag(@"MAXIMUM-EXECUTION-TIME");
					}
					s.Next += 24;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"MINIMUM-EXECUTION-TIME";
			s.ReserveCapacity(24);

			// This step differs from the maximum step only in the constant at Next+1, in both the
			// start match and the end check.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 77
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 20548008312111181L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 12666704670031949L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 18859119798124613L
			  | *(long*)(s.InputPointer + (s.Next + 13))
			  - 22236836698259541L
			  | *(long*)(s.InputPointer + (s.Next + 17))
			  - 20548034080079950L
			  | *(uint*)(s.InputPointer + (s.Next + 21))
			  - 4522061
			  | 0) == 0 && s.CanRead(23))
			{
				s.Next += 23;
				oResult.m_MINIMUM_EXECUTION_TIME = MULTIDIMENSIONAL_TIME.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(25);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 20548008312111181L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 12666704670031949L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 18859119798124613L
					 | *(long*)(s.InputPointer + (s.Next + 14))
					 - 22236836698259541L
					 | *(long*)(s.InputPointer + (s.Next + 18))
					 - 20548034080079950L
					 | *(uint*)(s.InputPointer + (s.Next + 22))
					 - 4522061
					 | 0) != 0)
					{
						s.InvalidEndTag(@"MINIMUM-EXECUTION-TIME");
					}
					s.Next += 24;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			s.ParseLevel -= 1;
			s.SkipWhitespace();

			s.ParseLevel += 1;
			s.NameSave[s.ParseLevel] = @"NOMINAL-EXECUTION-TIME";
			s.ReserveCapacity(24);

			// NOMINAL-EXECUTION-TIME passes a different filter value at Next+1 (78) and differs
			// from the other two time steps in its constants at Next+1 and Next+5.
			if (*(ushort*)(s.InputPointer + s.Next) == 60
			&& *(ushort*)(s.InputPointer + s.Next + 1) == 78
			&& (*(long*)(s.InputPointer + (s.Next + 1))
			  - 20548004017537102L
			  | *(long*)(s.InputPointer + (s.Next + 5))
			  - 12666700373753934L
			  | *(long*)(s.InputPointer + (s.Next + 9))
			  - 18859119798124613L
			  | *(long*)(s.InputPointer + (s.Next + 13))
			  - 22236836698259541L
			  | *(long*)(s.InputPointer + (s.Next + 17))
			  - 20548034080079950L
			  | *(uint*)(s.InputPointer + (s.Next + 21))
			  - 4522061
			  | 0) == 0 && s.CanRead(23))
			{
				s.Next += 23;
				oResult.m_NOMINAL_EXECUTION_TIME = MULTIDIMENSIONAL_TIME.FromXmlFound(s, out bool xbScanEnd);
				if (xbScanEnd)
				{
					s.ReserveCapacity(25);
					if ((*(uint*)(s.InputPointer + s.Next)
					 - 3080252
					 | *(long*)(s.InputPointer + (s.Next + 2))
					 - 20548004017537102L
					 | *(long*)(s.InputPointer + (s.Next + 6))
					 - 12666700373753934L
					 | *(long*)(s.InputPointer + (s.Next + 10))
					 - 18859119798124613L
					 | *(long*)(s.InputPointer + (s.Next + 14))
					 - 22236836698259541L
					 | *(long*)(s.InputPointer + (s.Next + 18))
					 - 20548034080079950L
					 | *(uint*)(s.InputPointer + (s.Next + 22))
					 - 4522061
					 | 0) != 0)
					{
						s.InvalidEndTag(@"NOMINAL-EXECUTION-TIME");
					}
					s.Next += 24;
					// SkipGreaterEnd
					if (*(ushort*)(s.InputPointer + s.Next) == 62)
					{
						s.Next += 1;
					}
					else
					{
						s.SkipGreaterEnd();
					}
				}
			}
			// Once this last step is done, nothing else is consumed. An element that appears out
			// of the expected order is matched by no step and stays in the input for the caller,
			// which checks the end tag when the flag is true.
			s.ParseLevel -= 1;
			s.SkipWhitespace();

		}
		else
		{
			// With no body there are no children to read, so only whitespace after the start tag
			// is skipped.
			s.SkipWhitespace();
		}
		// The result has only the attributes and children that were found; every other field stays
		// null.
		return oResult;
	}
}
}
