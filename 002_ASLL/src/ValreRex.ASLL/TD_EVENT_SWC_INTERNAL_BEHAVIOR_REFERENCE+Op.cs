/*
 * Turns a TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE element into this object and back again. On the
 * writing side, ToXml wraps ToXmlMethodImpl, which writes the start tag with up to three
 * attributes and then each child that is set, in a fixed order. On the reading side, the string
 * overload of FromXml opens a scanner and hands it to the scanner overload. That overload reads
 * the attributes in any order and then reads the children in the same fixed order the writer uses.
 * Each child is parsed by its own type's FromXml on the shared scanner, and this method checks
 * that child's closing tag afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE_Op;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/** Reference to a TD-EVENT-SWC-INTERNAL-BEHAVIOR.
	 */
public partial class TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE : ValreRex.ASLL.ARIdentifiable
{

   // constructor ------------------------------------------------
	// default

	// XML Serializer method --------------------------------------
	/** XML Serializer method
	 * Serialize the whole TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE object tree to the XML writer.
	 */
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();

		// The body ends with EndTag, so the CR LF appended after this call follows the closing tag
		// of the whole element.
		ToXmlMethodImpl(sbXml, sTag, sType);

		// Add terminating character
		sbXml.Append('\r', '\n');
		return;
	}

	/// <summary>
	/// Writes the element with no trailing line break after its closing tag, so the same body can
	/// be used where the caller controls the line break.
	/// </summary>
	internal
	void ToXmlMethodImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate: each attribute value character is budgeted at eight, plus fixed overhead.
		// Example with a 10-character tag, S null, a 3-character T and a 36-character UUID: 5+10+5
		// + 0 + 5+24 + 8+288 + 40+12 = 397.
		int iLenEst = 5 + sTag.Length + 5
		+ (m_S == null ? 0 : m_S.Length ) * 8 + 5 + (m_T == null ? 0 : m_T.Length ) * 8 + 8 + (m_UUID == null ? 0 : m_UUID.Length ) * 8 + 40 + 12
		;
		// Reserves the estimated room before the appends, as the cast to uint requires a
		// non-negative estimate.
		sbXml.EnsureCapacity((uint)iLenEst);
		// allocated anticipated size
		// Open XML element tag
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is written only when the caller's expected type name differs from
		// this element's own type name, which lets an element sit in a slot declared for another
		// type.
		if (sType != "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE") {
			sbXml.Append(" xsi:type=\"TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE\"");
		}

		// Attributes are written in the order S, T, UUID, each only when non-null and with its
		// value escaped. An empty string is still written as an empty attribute.
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		}
		if (m_UUID != null) {
			sbXml.Append(" UUID=\"");
			sbXml.AppendEscaped(m_UUID);
			sbXml.Append('"');
		}

		// Finish element tag
		sbXml.Append('>', '\r', '\n')
	// End HEADER Subroutine

		;

		// Serialize attributes

		
		if (m_SHORT_NAME != null) {
			// Children are written in the order the parser expects them. The parser rejects a body
			// without SHORT-NAME, so output that is meant to be read back needs m_SHORT_NAME set.
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}

		// This child's ToXml takes no type-name argument, unlike most of its siblings.
		if (m_SHORT_NAME_FRAGMENTS != null) {
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}

		if (m_LONG_NAME != null) {
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}

		if (m_DESC != null) {
			m_DESC.ToXml(sbXml,"DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}

		if (m_CATEGORY != null) {
			m_CATEGORY.ToXml(sbXml,"CATEGORY", "CATEGORY-STRING");
		}

		if (m_ADMIN_DATA != null) {
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}

		if (m_INTRODUCTION != null) {
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}

		if (m_ANNOTATIONS != null) {
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}

		if (m_VARIATION_POINT != null) {
			m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT", "VARIATION-POINT");
		}

		if (m_OCCURRENCE_EXPRESSION != null) {
			m_OCCURRENCE_EXPRESSION.ToXml(sbXml,"OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
		}

		if (m_COMPONENT_IREF != null) {
			m_COMPONENT_IREF.ToXml(sbXml,"COMPONENT-IREF", "COMPONENT-IN-COMPOSITION-INSTANCE-REF");
		}

		// The type argument is the two names joined directly, with no separator between them.
		if (m_REFERENCED_TD_EVENT_SWC_REF != null) {
			m_REFERENCED_TD_EVENT_SWC_REF.ToXml(
				sbXml,
				"REFERENCED-TD-EVENT-SWC-REF",
				"TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE" + "REFERENCED-TD-EVENT-SWC-REF"	// type-spec
			);
		}

		// The start tag always ends with greater-than and a line break, so the element is never
		// written in self-closing form, even when no child is set.
		sbXml.EndTag(sTag);

		return;
	} // End TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.ToXml

    /** XML Parser method
	 * "Inflate" a TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE object tree from an XML string.
     * @param sXml An XML string of serialized TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE data.
	 * @return This object.
	 */
	public new static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE FromXml(string sXml) {
		RuntimeGuard.Check();
		// The scanner is built over the whole string with this element's name as the root and is
		// disposed when parsing returns or throws.
		using (var s = new XmlScanner(sXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", false)){
			// The end-tag flag is discarded here because no parent is waiting to consume a closing
			// tag.
			return FromXml(s, out bool bScanEndTag);
		}
	}

	/* XML Parser method
	 * "Inflate" a TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE object tree from an XML string.
	 * @param s Wrapped XML string parent.
	 * @return This object.
	 */
	internal static unsafe
	TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE FromXml(XmlScanner s, out bool bScanEndTag) {

		// Parses one element whose start-tag name the caller has already consumed. The method is
		// unsafe because it compares the buffer through raw pointer reads. It returns a new object
		// whose unmatched fields stay null, and it reports through bScanEndTag whether the element
		// had a body.
		TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE result = new TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE();
		// Scan for 3 attribute(s)
		bool bS=false, bT=false, bUUID=false;
		// Each pass tries S, then T, then UUID at the current position, so the attributes may
		// appear in any order. The loop ends only on a greater-than or the two-character
		// self-closing pair; any other text throws through ThrowAttrExpected.
		for (;;) { 
	s.SkipWhitespace();
	// Five characters is the longest run any single test in this loop reads.
	s.Need(5);	// <XXXXX
	// CurrentAttribute is set before each test, so an exception raised during that attempt carries
	// the name of the attribute being tried.
	s.CurrentAttribute = "S";
	// The single-letter name is matched together with the character that follows it, so the
	// position advances by two and Attr starts at the value.
	if (s.Buffer[s.Pos+0u] == 83u && s.Buffer[s.Pos+1u] == 61u) {
		s.Pos += 2u;
		// A second occurrence of the same attribute throws MultipleElement rather than overwriting
		// the first value.
		if (bS) { throw new XmlScanException(Error.MultipleElement, "S", s.Location); }
		result.m_S = s.Attr();
		bS = true;
	}
	else {
		s.CurrentAttribute = "T";
		if (s.Buffer[s.Pos+0u] == 84u && s.Buffer[s.Pos+1u] == 61u) {
			s.Pos += 2u;
			if (bT) { throw new XmlScanException(Error.MultipleElement, "T", s.Location); }
			result.m_T = s.Attr();
			bT = true;
		}
		else {
			s.CurrentAttribute = "UUID";
			// The buffer holds 16-bit characters, so the byte offset is Pos*2. A long read
			// compares four characters at once, and a ushort read compares one more at Pos+4, for
			// five characters in all, matching the advance of five.
			if (*((ushort*)((byte*)s.Buffer+s.Pos*2u)) == 85U && *((long*)((byte*)s.Buffer+s.Pos*2u))-19140611954507861L == 0L && *((ushort*)((byte*)s.Buffer+(long)(s.Pos+4u)*2u)) == 61U) {
				s.Pos += 5u;
				if (bUUID) { throw new XmlScanException(Error.MultipleElement, "UUID", s.Location); }
				result.m_UUID = s.Attr();
				bUUID = true;
			}
			else {
				// Greater-than?
				if (s.Buffer[s.Pos+0u] == 62u || s.Buffer[s.Pos+0u] == 47u && s.Buffer[s.Pos+1u] == 62u) break;
				// Bad or unknown attribute?
				s.ThrowAttrExpected();
			}
		}
	}
} // End search-and-process attribute loop
// Cleared so that errors raised after the attribute loop are not tagged with the last attribute
// that was tried.
s.CurrentAttribute = null;

// Are we at the element's end?
bScanEndTag = true;
// A plain greater-than means the element has a body to read, so it is consumed and bScanEndTag
// stays true.
if (s.Buffer[s.Pos+0u] == 62u) {
	s.Pos ++;
	// Element is end tag
}
else {
	// Reached only for the two-character self-closing form, which the attribute loop let through;
	// ConsumeTagEnd's result replaces the true set above.
	bScanEndTag = s.ConsumeTagEnd();
}

// Children are read only when the element has a body. Each one is tried once, in the writer's
// order. A child that appears out of order does not match its slot and is left unconsumed.
if (bScanEndTag) {
	s.SkipWhitespace();
	// The child's name is pushed on elementStack while that child is being parsed and is popped
	// afterwards, so the depth is restored whether or not the child was present.
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "SHORT-NAME";
	s.Need(12);
	// The first two characters are compared one by one. The rest of the name is compared in long,
	// uint and ushort chunks, the expected constant is subtracted from each, and the differences
	// are ORed, so the sum is zero only if every chunk matches. HaveElem must also succeed before
	// the position advances past the name.
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 83U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-23081287397408851L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-18296208496590932L | *(uint*)((byte*)s.Buffer+(s.Pos+9u)*2u)-4522061U) == 0L && s.HaveElem(11U)) {
		s.Pos += 11u;
		// The child's parser reads its own attributes and body, and it reports through its own
		// flag whether a closing tag still has to be consumed here.
		result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bShortNameEnd);
		if (bShortNameEnd) {
			s.Need(13);
			// The end-tag test reuses the start-tag name chunks shifted one character later, after
			// a two-character prefix that is common to all of the end checks. Any mismatch throws
			// ThrowAwaitElementEnd for this name.
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-23081287397408851L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-18296208496590932L | *(uint*)((byte*)s.Buffer+(s.Pos+10u)*2u)-4522061U) != 0L) { s.ThrowAwaitElementEnd("SHORT-NAME"); }
			s.Pos += 12u;
			// If the character after the name is not greater-than, ScanToEndOfTag is left to move
			// past the rest of the closing tag.
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	else { throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.Location); }
	// SHORT-NAME is mandatory: when the element has a body, its absence throws ElementExpected
	// instead of falling through like the optional children below.
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "SHORT-NAME-FRAGMENTS";
	s.Need(22);
	// This child and all those after it are optional; when the test fails, the position is
	// unchanged and the next child is tried at the same place.
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 83U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-23081287397408851L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-18296208496590932L | *(long*)((byte*)s.Buffer+(s.Pos+9u)*2u)-19703441647796301L | *(long*)((byte*)s.Buffer+(s.Pos+13u)*2u)-21673878153658450L | *(long*)((byte*)s.Buffer+(s.Pos+17u)*2u)-23362783849349189L) == 0L && s.HaveElem(21U)) {
		s.Pos += 21u;
		result.m_SHORT_NAME_FRAGMENTS = TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS.FromXml(s, out bool bFragmentsEnd);
		if (bFragmentsEnd) {
			s.Need(23);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-23081287397408851L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-18296208496590932L | *(long*)((byte*)s.Buffer+(s.Pos+10u)*2u)-19703441647796301L | *(long*)((byte*)s.Buffer+(s.Pos+14u)*2u)-21673878153658450L | *(long*)((byte*)s.Buffer+(s.Pos+18u)*2u)-23362783849349189L) != 0L) { s.ThrowAwaitElementEnd("SHORT-NAME-FRAGMENTS"); }
			s.Pos += 22u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "LONG-NAME";
	s.Need(11);
	// A name of odd length ends with a single ushort read, so the chunks cover it exactly.
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 76U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-19985058359083084L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-21673852384706605L | *(ushort*)((byte*)s.Buffer+(s.Pos+9u)*2u)-69U) == 0L && s.HaveElem(10U)) {
		s.Pos += 10u;
		result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bLongNameEnd);
		if (bLongNameEnd) {
			s.Need(12);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-19985058359083084L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-21673852384706605L | *(ushort*)((byte*)s.Buffer+(s.Pos+10u)*2u)-69U) != 0L) { s.ThrowAwaitElementEnd("LONG-NAME"); }
			s.Pos += 11u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "DESC";
	s.Need(6);
	// A short name fits in one long read after the separately checked first two characters.
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 68U && *(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-18859179926421572L == 0L && s.HaveElem(5U)) {
		s.Pos += 5u;
		result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bDescEnd);
		if (bDescEnd) {
			s.Need(7);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-18859179926421572L) != 0L) { s.ThrowAwaitElementEnd("DESC"); }
			s.Pos += 6u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "CATEGORY";
	s.Need(10);
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 67U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-19422134174548035L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-25051625119744071L) == 0L && s.HaveElem(9U)) {
		s.Pos += 9u;
		result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bCategoryEnd);
		if (bCategoryEnd) {
			s.Need(11);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-19422134174548035L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-25051625119744071L) != 0L) { s.ThrowAwaitElementEnd("CATEGORY"); }
			s.Pos += 10u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "ADMIN-DATA";
	s.Need(12);
	// The fully qualified type name is used here because the field has the same name as the type.
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 65U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-20548004016816193L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-18296165546917966L | *(uint*)((byte*)s.Buffer+(s.Pos+9u)*2u)-4259924U) == 0L && s.HaveElem(11U)) {
		s.Pos += 11u;
		result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bAdminDataEnd);
		if (bAdminDataEnd) {
			s.Need(13);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-20548004016816193L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-18296165546917966L | *(uint*)((byte*)s.Buffer+(s.Pos+10u)*2u)-4259924U) != 0L) { s.ThrowAwaitElementEnd("ADMIN-DATA"); }
			s.Pos += 12u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "INTRODUCTION";
	s.Need(14);
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 73U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-23081308872638537L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-18859188516290639L | *(long*)((byte*)s.Buffer+(s.Pos+9u)*2u)-21955387490631764L) == 0L && s.HaveElem(13U)) {
		s.Pos += 13u;
		result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bIntroductionEnd);
		if (bIntroductionEnd) {
			s.Need(15);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-23081308872638537L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-18859188516290639L | *(long*)((byte*)s.Buffer+(s.Pos+10u)*2u)-21955387490631764L) != 0L) { s.ThrowAwaitElementEnd("INTRODUCTION"); }
			s.Pos += 14u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "ANNOTATIONS";
	s.Need(13);
	// Same pattern as above, with a uint and a ushort tail for the remaining three characters.
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 65U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-22236858172702785L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-20548034081390676L | *(uint*)((byte*)s.Buffer+(s.Pos+9u)*2u)-5111887U | *(ushort*)((byte*)s.Buffer+(s.Pos+11u)*2u)-83U) == 0L && s.HaveElem(12U)) {
		s.Pos += 12u;
		result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bAnnotationsEnd);
		if (bAnnotationsEnd) {
			s.Need(14);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-22236858172702785L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-20548034081390676L | *(uint*)((byte*)s.Buffer+(s.Pos+10u)*2u)-5111887U | *(ushort*)((byte*)s.Buffer+(s.Pos+12u)*2u)-83U) != 0L) { s.ThrowAwaitElementEnd("ANNOTATIONS"); }
			s.Pos += 13u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "VARIATION-POINT";
	s.Need(17);
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 86U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-20548025491456086L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-22236836698259521L | *(long*)((byte*)s.Buffer+(s.Pos+9u)*2u)-22236866760474702L | *(uint*)((byte*)s.Buffer+(s.Pos+13u)*2u)-5111881U | *(ushort*)((byte*)s.Buffer+(s.Pos+15u)*2u)-84U) == 0L && s.HaveElem(16U)) {
		s.Pos += 16u;
		result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bVariationPointEnd);
		if (bVariationPointEnd) {
			s.Need(18);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-20548025491456086L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-22236836698259521L | *(long*)((byte*)s.Buffer+(s.Pos+10u)*2u)-22236866760474702L | *(uint*)((byte*)s.Buffer+(s.Pos+14u)*2u)-5111881U | *(ushort*)((byte*)s.Buffer+(s.Pos+16u)*2u)-84U) != 0L) { s.ThrowAwaitElementEnd("VARIATION-POINT"); }
			s.Pos += 17u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "OCCURRENCE-EXPRESSION";
	s.Need(23);
	// Need(23) covers the 22 characters matched here, and Need(24) below covers the 23 characters
	// of the closing check.
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 79U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-23925660787605583L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-21955344541548626L | *(long*)((byte*)s.Buffer+(s.Pos+9u)*2u)-19421966671085635L | *(long*)((byte*)s.Buffer+(s.Pos+13u)*2u)-19422125585596504L | *(long*)((byte*)s.Buffer+(s.Pos+17u)*2u)-22236836698194003L | *(ushort*)((byte*)s.Buffer+(s.Pos+21u)*2u)-78U) == 0L && s.HaveElem(22U)) {
		s.Pos += 22u;
		result.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.FromXml(s, out bool bOccurrenceEnd);
		if (bOccurrenceEnd) {
			s.Need(24);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-23925660787605583L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-21955344541548626L | *(long*)((byte*)s.Buffer+(s.Pos+10u)*2u)-19421966671085635L | *(long*)((byte*)s.Buffer+(s.Pos+14u)*2u)-19422125585596504L | *(long*)((byte*)s.Buffer+(s.Pos+18u)*2u)-22236836698194003L | *(ushort*)((byte*)s.Buffer+(s.Pos+22u)*2u)-78U) != 0L) { s.ThrowAwaitElementEnd("OCCURRENCE-EXPRESSION"); }
			s.Pos += 23u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "COMPONENT-IREF";
	s.Need(16);
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 67U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-22518328854511683L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-21955344541286479L | *(long*)((byte*)s.Buffer+(s.Pos+9u)*2u)-23081261625835604L | *(uint*)((byte*)s.Buffer+(s.Pos+13u)*2u)-4587589U) == 0L && s.HaveElem(15U)) {
		s.Pos += 15u;
		result.m_COMPONENT_IREF = COMPONENT_IN_COMPOSITION_INSTANCE_REF.FromXml(s, out bool bComponentIrefEnd);
		if (bComponentIrefEnd) {
			s.Need(17);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-22518328854511683L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-21955344541286479L | *(long*)((byte*)s.Buffer+(s.Pos+10u)*2u)-23081261625835604L | *(uint*)((byte*)s.Buffer+(s.Pos+14u)*2u)-4587589U) != 0L) { s.ThrowAwaitElementEnd("COMPONENT-IREF"); }
			s.Pos += 16u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;

	s.SkipWhitespace();
	s.m_iElem += 1;
	s.elementStack[s.m_iElem] = "REFERENCED-TD-EVENT-SWC-REF";
	s.Need(29);
	// This is the last child slot, and its parser is the type whose name joins this element's type
	// name and the child's name.
	if (s.Buffer[s.Pos+0] == 60U && s.Buffer[s.Pos+1] == 82U && (*(long*)((byte*)s.Buffer+(s.Pos+1u)*2u)-19422074045268050L | *(long*)((byte*)s.Buffer+(s.Pos+5u)*2u)-18859158451585106L | *(long*)((byte*)s.Buffer+(s.Pos+9u)*2u)-23644091321679941L | *(long*)((byte*)s.Buffer+(s.Pos+13u)*2u)-24207144352809028L | *(long*)((byte*)s.Buffer+(s.Pos+17u)*2u)-12666734734344261L | *(long*)((byte*)s.Buffer+(s.Pos+21u)*2u)-12666661720490067L | *(uint*)((byte*)s.Buffer+(s.Pos+25u)*2u)-4522066U | *(ushort*)((byte*)s.Buffer+(s.Pos+27u)*2u)-70U) == 0L && s.HaveElem(28U)) {
		s.Pos += 28u;
		result.m_REFERENCED_TD_EVENT_SWC_REF = TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF.FromXml(s, out bool bReferencedEnd);
		if (bReferencedEnd) {
			s.Need(30);
			if ((*(uint*)((byte*)s.Buffer+s.Pos*2u)-3080252U | *(long*)((byte*)s.Buffer+(s.Pos+2u)*2u)-19422074045268050L | *(long*)((byte*)s.Buffer+(s.Pos+6u)*2u)-18859158451585106L | *(long*)((byte*)s.Buffer+(s.Pos+10u)*2u)-23644091321679941L | *(long*)((byte*)s.Buffer+(s.Pos+14u)*2u)-24207144352809028L | *(long*)((byte*)s.Buffer+(s.Pos+18u)*2u)-12666734734344261L | *(long*)((byte*)s.Buffer+(s.Pos+22u)*2u)-12666661720490067L | *(uint*)((byte*)s.Buffer+(s.Pos+26u)*2u)-4522066U | *(ushort*)((byte*)s.Buffer+(s.Pos+28u)*2u)-70U) != 0L) { s.ThrowAwaitElementEnd("REFERENCED-TD-EVENT-SWC-REF"); }
			s.Pos += 29u;
			if (s.Buffer[s.Pos+0u] == 62u) { s.Pos += 1u; } else { s.ScanToEndOfTag(); }
		}
	}
	s.m_iElem -= 1;
	// Whitespace after the last child is skipped, so the caller finds the parent's closing tag at
	// the position it expects.
	s.SkipWhitespace();
}
else {
	// With no body, the position is left after any whitespace following the self-closing tag.
	s.SkipWhitespace();
}

		// The object is returned with only the attributes and children that were found set.
		return result;
	} // End FromXml

}


}  // End ASLL namespace
