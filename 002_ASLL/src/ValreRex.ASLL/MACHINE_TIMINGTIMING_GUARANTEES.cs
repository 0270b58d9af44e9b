/*
 * Converts a TIMING-GUARANTEES element to and from XML text. Its content is an ordered, mixed list
 * of timing-constraint and event-triggering children held in Choice. Writing checks each list
 * entry's runtime type and passes it to that type's own ToXml. Reading works directly on the
 * scanner's character buffer: at each child position it tries the known tag names in a fixed
 * order, hands a matching child to that type's FromXml, then consumes the child's end tag. All of
 * these steps share the scanner's offset, which each step moves forward, and its ipse/pos name
 * stack.
 */
using TXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MACHINE_TIMINGTIMING_GUARANTEES;
using System.Collections.Generic;

using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	//------------------------------------------------------------------------
	//	TIMING-GUARANTEES
	//------------------------------------------------------------------------

	public partial class MACHINE_TIMINGTIMING_GUARANTEES
	{

//---------------------------------------------------------------
//	attributes and elements
//---------------------------------------------------------------

protected List<ARIdentifiable> m_Choice;

/// <summary>
/// Stays null rather than becoming an empty list when parsing finds no recognised child, and
/// ToXmlElement accepts either.
/// </summary>
public List<ARIdentifiable> Choice
{
	get { return m_Choice; }
	set { m_Choice = value; }
}

//---------------------------------------------------------------
//	serialization
//---------------------------------------------------------------

public void
ToXml(XmlStreamWriter sbXml, string sTag)
{
	RuntimeHook.Enter();
	ToXmlElement(sbXml, sTag);
	// ToXmlElement does not end the output with a line break, so ToXml adds a CRLF after the end
	// tag.
	sbXml.Write('\r', '\n');
}

/// <summary>
/// Writes the opening tag on its own line, then each child in list order, then the end tag.
/// </summary>
internal void
ToXmlElement(XmlStreamWriter sbXml, string sTag)
{
	// Reserves buffer space for the opening tag line, which is '<', the tag and '>' plus CR LF;
	// for "TIMING-GUARANTEES" (17 chars) the reservation is 5 + 17 = 22.
	int iXmlLen=5 + sTag.Length;
	sbXml.ReserveSpace((uint)iXmlLen);

	sbXml.Write('<');
	sbXml.Write(sTag);
	sbXml.Write('>', '\r', '\n');

// A null Choice writes only the opening and end tags, and the result reads back as a null Choice.
if (m_Choice != null)
{
	foreach (ARIdentifiable el in m_Choice)
	{
		// The type tests run in order and the first match wins. A null entry or an entry of any
		// other ARIdentifiable type matches no test and is left out of the output. Each child is
		// written under its fixed tag name.
		if (el is AGE_CONSTRAINT)
		{
			((AGE_CONSTRAINT)el).ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
			continue;
		}
		if (el is ARBITRARY_EVENT_TRIGGERING)
		{
			((ARBITRARY_EVENT_TRIGGERING)el).ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
			continue;
		}
		if (el is BURST_PATTERN_EVENT_TRIGGERING)
		{
			((BURST_PATTERN_EVENT_TRIGGERING)el).ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
			continue;
		}
		if (el is CONCRETE_PATTERN_EVENT_TRIGGERING)
		{
			((CONCRETE_PATTERN_EVENT_TRIGGERING)el).ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
			continue;
		}
		if (el is EXECUTION_ORDER_CONSTRAINT)
		{
			((EXECUTION_ORDER_CONSTRAINT)el).ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
			continue;
		}
		if (el is EXECUTION_TIME_CONSTRAINT)
		{
			((EXECUTION_TIME_CONSTRAINT)el).ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
			continue;
		}
		if (el is LATENCY_TIMING_CONSTRAINT)
		{
			((LATENCY_TIMING_CONSTRAINT)el).ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
			continue;
		}
		if (el is OFFSET_TIMING_CONSTRAINT)
		{
			((OFFSET_TIMING_CONSTRAINT)el).ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
			continue;
		}
		if (el is PERIODIC_EVENT_TRIGGERING)
		{
			((PERIODIC_EVENT_TRIGGERING)el).ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
			continue;
		}
		if (el is SPORADIC_EVENT_TRIGGERING)
		{
			((SPORADIC_EVENT_TRIGGERING)el).ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
			continue;
		}
		if (el is SYNCHRONIZATION_POINT_CONSTRAINT)
		{
			((SYNCHRONIZATION_POINT_CONSTRAINT)el).ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
			continue;
		}
		if (el is SYNCHRONIZATION_TIMING_CONSTRAINT)
		{
			((SYNCHRONIZATION_TIMING_CONSTRAINT)el).ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
			continue;
		}
	}
}

	sbXml.WriteEndTag(sTag);
}

/// <summary>
/// Parses a complete string. Whether the root end tag was seen is not returned.
/// </summary>
public static MACHINE_TIMINGTIMING_GUARANTEES FromXml(string sXml)
{
	RuntimeHook.Enter();

// The using block disposes the scanner even when parsing throws.
using (TXmlScanner s = new TXmlScanner(sXml, "TIMING-GUARANTEES", false))
{
	bool bScanEndTag;
	return FromXml(s, out bScanEndTag);
}
}

/// <summary>
/// Precondition: s.offset is on the first character after the element name of the opening tag, the
/// same position this method leaves its own children in before calling their FromXml. bScanEndTag
/// tells the caller whether it must still consume this element's end tag.
/// </summary>
internal static unsafe MACHINE_TIMINGTIMING_GUARANTEES FromXml(TXmlScanner s, out bool bScanEndTag)
{
	MACHINE_TIMINGTIMING_GUARANTEES result = new MACHINE_TIMINGTIMING_GUARANTEES();
	bScanEndTag = true;

	// A plain '>' means child content follows. Otherwise ScanForwardBeyond moves past the rest of
	// the tag, and its result decides whether content and an end tag are expected.
	if (s.T[s.offset] == '>')
		s.offset++;
	else
		bScanEndTag = s.ScanForwardBeyond();

	if (bScanEndTag)
	{
		// Each pass reads at most one child. The loop ends at the first position where no known
		// child tag starts, which is normally this element's own end tag.
		for (;;)
		{
			s.SkipWhiteSpace();

			// obj stays null until one of the candidate branches below recognises a child, and
			// every later candidate is skipped once it is set.
			ARIdentifiable obj = null;

			// Pushes the candidate name onto the scanner's name stack while it is being tried. The
			// s.pos-- after each attempt pops it, so the stack depth is the same whether or not
			// the name matched.
			s.ipse[++s.pos] = "AGE-CONSTRAINT";
			// Makes sure the buffer holds '<' plus the 14-char name plus one more character before
			// they are read. For "AGE-CONSTRAINT" that is 16 chars.
			s.ReserveSpace(16);
			// The test at offset + 2 compares the name's second letter ('G') as a cheap first
			// check. MatchesName then compares the full name.
			if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'G' && MatchesName(s.T + s.offset + 1, "AGE-CONSTRAINT") && s.HasMore(15))
			{
				// Moves past '<' and the 14-char name (15 chars), leaving offset on '>' or on the
				// attributes, as the child parser expects.
				s.offset += 15;

				if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "AGE-CONSTRAINT", s.Source);
				bool bLocalScanEndTag;
				obj = AGE_CONSTRAINT.FromXml(s, out bLocalScanEndTag);
				// Only when the child reports content does its end tag still need consuming here.
				// Otherwise the child parser has already finished the element.
				if (bLocalScanEndTag)
				{
					s.ReserveSpace(17);
					// Expects "</AGE-CONSTRAINT" (16 chars, 17 reserved with the closing
					// character). Any mismatch is passed to HandleEndTag.
					if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "AGE-CONSTRAINT"))
						s.HandleEndTag("AGE-CONSTRAINT");
					// Moves past "</" and the name. Then a direct '>' is consumed, and anything
					// else goes through SkipToTagEnd.
					s.offset += 16;
					if (s.T[s.offset] == '>')
						s.offset++;
					else
						s.SkipToTagEnd();
				}
			}
			s.pos--;
			if (obj == null)
			{
				s.ipse[++s.pos] = "ARBITRARY-EVENT-TRIGGERING";
s.ReserveSpace(28);
// The length arithmetic follows the same pattern for every candidate: "ARBITRARY-EVENT-TRIGGERING"
// has 26 chars, so 28 are reserved, offset moves 27 past '<' plus name, and the end-tag step
// reserves 29 and moves 28.
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'R' && MatchesName(s.T + s.offset + 1, "ARBITRARY-EVENT-TRIGGERING") && s.HasMore(27))
{
	s.offset += 27;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "ARBITRARY-EVENT-TRIGGERING", s.Source);
	bool bLocalScanEndTag;
	obj = ARBITRARY_EVENT_TRIGGERING.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(29);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "ARBITRARY-EVENT-TRIGGERING"))
			s.HandleEndTag("ARBITRARY-EVENT-TRIGGERING");
		s.offset += 28;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			if (obj == null)
			{
				s.ipse[++s.pos] = "BURST-PATTERN-EVENT-TRIGGERING";
s.ReserveSpace(32);
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'U' && MatchesName(s.T + s.offset + 1, "BURST-PATTERN-EVENT-TRIGGERING") && s.HasMore(31))
{
	s.offset += 31;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "BURST-PATTERN-EVENT-TRIGGERING", s.Source);
	bool bLocalScanEndTag;
	obj = BURST_PATTERN_EVENT_TRIGGERING.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(33);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "BURST-PATTERN-EVENT-TRIGGERING"))
			s.HandleEndTag("BURST-PATTERN-EVENT-TRIGGERING");
		s.offset += 32;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			if (obj == null)
			{
				s.ipse[++s.pos] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
s.ReserveSpace(35);
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'O' && MatchesName(s.T + s.offset + 1, "CONCRETE-PATTERN-EVENT-TRIGGERING") && s.HasMore(34))
{
	s.offset += 34;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "CONCRETE-PATTERN-EVENT-TRIGGERING", s.Source);
	bool bLocalScanEndTag;
	obj = CONCRETE_PATTERN_EVENT_TRIGGERING.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(36);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "CONCRETE-PATTERN-EVENT-TRIGGERING"))
			s.HandleEndTag("CONCRETE-PATTERN-EVENT-TRIGGERING");
		s.offset += 35;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			if (obj == null)
			{
				s.ipse[++s.pos] = "EXECUTION-ORDER-CONSTRAINT";
s.ReserveSpace(28);
// EXECUTION-ORDER-CONSTRAINT and EXECUTION-TIME-CONSTRAINT share the second letter 'X', so only
// MatchesName tells them apart.
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'X' && MatchesName(s.T + s.offset + 1, "EXECUTION-ORDER-CONSTRAINT") && s.HasMore(27))
{
	s.offset += 27;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "EXECUTION-ORDER-CONSTRAINT", s.Source);
	bool bLocalScanEndTag;
	obj = EXECUTION_ORDER_CONSTRAINT.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(29);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "EXECUTION-ORDER-CONSTRAINT"))
			s.HandleEndTag("EXECUTION-ORDER-CONSTRAINT");
		s.offset += 28;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			if (obj == null)
			{
				s.ipse[++s.pos] = "EXECUTION-TIME-CONSTRAINT";
s.ReserveSpace(27);
// Same pattern with a 25-char name: 27 reserved, offset moves 26, end tag reserves 28 and moves
// 27.
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'X' && MatchesName(s.T + s.offset + 1, "EXECUTION-TIME-CONSTRAINT") && s.HasMore(26))
{
	s.offset += 26;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "EXECUTION-TIME-CONSTRAINT", s.Source);
	bool bLocalScanEndTag;
	obj = EXECUTION_TIME_CONSTRAINT.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(28);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "EXECUTION-TIME-CONSTRAINT"))
			s.HandleEndTag("EXECUTION-TIME-CONSTRAINT");
		s.offset += 27;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			if (obj == null)
			{
				s.ipse[++s.pos] = "LATENCY-TIMING-CONSTRAINT";
s.ReserveSpace(27);
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'A' && MatchesName(s.T + s.offset + 1, "LATENCY-TIMING-CONSTRAINT") && s.HasMore(26))
{
	s.offset += 26;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "LATENCY-TIMING-CONSTRAINT", s.Source);
	bool bLocalScanEndTag;
	obj = LATENCY_TIMING_CONSTRAINT.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(28);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "LATENCY-TIMING-CONSTRAINT"))
			s.HandleEndTag("LATENCY-TIMING-CONSTRAINT");
		s.offset += 27;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			if (obj == null)
			{
				s.ipse[++s.pos] = "OFFSET-TIMING-CONSTRAINT";
s.ReserveSpace(26);
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'F' && MatchesName(s.T + s.offset + 1, "OFFSET-TIMING-CONSTRAINT") && s.HasMore(25))
{
	s.offset += 25;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "OFFSET-TIMING-CONSTRAINT", s.Source);
	bool bLocalScanEndTag;
	obj = OFFSET_TIMING_CONSTRAINT.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(27);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "OFFSET-TIMING-CONSTRAINT"))
			s.HandleEndTag("OFFSET-TIMING-CONSTRAINT");
		s.offset += 26;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			if (obj == null)
			{
				s.ipse[++s.pos] = "PERIODIC-EVENT-TRIGGERING";
s.ReserveSpace(27);
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'E' && MatchesName(s.T + s.offset + 1, "PERIODIC-EVENT-TRIGGERING") && s.HasMore(26))
{
	s.offset += 26;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "PERIODIC-EVENT-TRIGGERING", s.Source);
	bool bLocalScanEndTag;
	obj = PERIODIC_EVENT_TRIGGERING.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(28);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "PERIODIC-EVENT-TRIGGERING"))
			s.HandleEndTag("PERIODIC-EVENT-TRIGGERING");
		s.offset += 27;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			if (obj == null)
			{
				s.ipse[++s.pos] = "SPORADIC-EVENT-TRIGGERING";
s.ReserveSpace(27);
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'P' && MatchesName(s.T + s.offset + 1, "SPORADIC-EVENT-TRIGGERING") && s.HasMore(26))
{
	s.offset += 26;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "SPORADIC-EVENT-TRIGGERING", s.Source);
	bool bLocalScanEndTag;
	obj = SPORADIC_EVENT_TRIGGERING.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(28);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "SPORADIC-EVENT-TRIGGERING"))
			s.HandleEndTag("SPORADIC-EVENT-TRIGGERING");
		s.offset += 27;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			if (obj == null)
			{
				s.ipse[++s.pos] = "SYNCHRONIZATION-POINT-CONSTRAINT";
s.ReserveSpace(34);
// Both SYNCHRONIZATION names have 'Y' as their second letter. This 32-char name gives 34 reserved,
// an offset move of 33, and 35 and 34 for the end tag.
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'Y' && MatchesName(s.T + s.offset + 1, "SYNCHRONIZATION-POINT-CONSTRAINT") && s.HasMore(33))
{
	s.offset += 33;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "SYNCHRONIZATION-POINT-CONSTRAINT", s.Source);
	bool bLocalScanEndTag;
	obj = SYNCHRONIZATION_POINT_CONSTRAINT.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(35);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "SYNCHRONIZATION-POINT-CONSTRAINT"))
			s.HandleEndTag("SYNCHRONIZATION-POINT-CONSTRAINT");
		s.offset += 34;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			if (obj == null)
			{
				s.ipse[++s.pos] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
s.ReserveSpace(35);
// With 33 chars, the values are 35 reserved and an offset move of 34, then 36 and 35 for the end
// tag.
if (s.T[s.offset] == '<' && s.T[s.offset + 2] == 'Y' && MatchesName(s.T + s.offset + 1, "SYNCHRONIZATION-TIMING-CONSTRAINT") && s.HasMore(34))
{
	s.offset += 34;

	if (obj != null) throw new XmlScanException(Error.MORE_THAN_ONE, "SYNCHRONIZATION-TIMING-CONSTRAINT", s.Source);
	bool bLocalScanEndTag;
	obj = SYNCHRONIZATION_TIMING_CONSTRAINT.FromXml(s, out bLocalScanEndTag);
	if (bLocalScanEndTag)
	{
		s.ReserveSpace(36);
		if (s.T[s.offset] != '<' || s.T[s.offset + 1] != '/' || !MatchesName(s.T + s.offset + 2, "SYNCHRONIZATION-TIMING-CONSTRAINT"))
			s.HandleEndTag("SYNCHRONIZATION-TIMING-CONSTRAINT");
		s.offset += 35;
		if (s.T[s.offset] == '>')
			s.offset++;
		else
			s.SkipToTagEnd();
	}
}
				s.pos--;
			}
			// No candidate matched, so the children end here. Unknown elements are not skipped,
			// and parsing stops at them.
			if (obj == null)
				break;

			// The list is created only when the first child arrives, which keeps Choice null for
			// an element with no recognised children.
			if (result.m_Choice == null) result.m_Choice = new List<ARIdentifiable>();
			result.m_Choice.Add(obj);
		}
		// Releases spare list capacity once all children are read.
		if (result.m_Choice != null) result.m_Choice.TrimExcess();
		s.SkipWhiteSpace();
	}
	else
		s.SkipWhiteSpace();

	// The end tag of this element is not consumed here. The caller reads it when bScanEndTag is
	// true.
	return result;
}

//---------------------------------------------------------------
//	helpers
//---------------------------------------------------------------

private static unsafe bool MatchesName(char* pText, string sName)
{
	// Reads exactly sName.Length characters from pText, so the caller must have reserved that
	// many. Characters after them are not examined here.
	for (int i = 0; i < sName.Length; i++)
	{
		if (pText[i] != sName[i])
			return false;
	}
	return true;
}

	}
}
