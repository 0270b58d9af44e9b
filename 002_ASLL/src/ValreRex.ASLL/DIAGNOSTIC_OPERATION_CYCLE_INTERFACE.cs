/*
 * Holds one DIAGNOSTIC-OPERATION-CYCLE-INTERFACE element and converts it to and from XML text.
 * ToXml and FromXml are the public entry points. They pass the work to ToXmlCore and FromXmlCore,
 * which other code in the assembly can also call with a writer or scanner it already has.
 * ToXmlCore writes the attributes S, T and UUID, then writes each non-null child in one fixed
 * order. FromXmlCore reads the attributes and then tries each child exactly once in that same
 * order. The scanner's cursor, buffer and tag-path stack are shared with every child parser it
 * calls, so each step must leave the cursor just past what it consumed.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_INTERFACE;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds six child elements to the ones it inherits through ARATPBluePrint. The unqualified
	/// members used below, from m_S to m_SHORT_NAME_PATTERN, are not declared in this class, so
	/// they come from that base chain.
	/// </summary>
	public class DIAGNOSTIC_OPERATION_CYCLE_INTERFACE : ARATPBluePrint
	{
		/// <summary>
		/// Each of these fields stays null unless it is set or parsed. A null field means ToXmlCore
		/// leaves that element out and FromXmlCore did not find it.
		/// </summary>
		protected DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

		protected BOOLEAN m_IS_SERVICE;

		protected DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES m_NAMESPACES;

		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

		public DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}

		public BOOLEAN IS_SERVICE
		{
			get { return m_IS_SERVICE; }
			set { m_IS_SERVICE = value; }
		}

		public DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES NAMESPACES
		{
			get { return m_NAMESPACES; }
			set { m_NAMESPACES = value; }
		}

		public SERVICE_PROVIDER_ENUM SERVICE_KIND
		{
			get { return m_SERVICE_KIND; }
			set { m_SERVICE_KIND = value; }
		}

		/// <summary>
		/// Public writer. It calls DLLTracing.NotifyUsageSoftDeprecated, then ToXmlCore, then
		/// appends a line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DLLTracing.NotifyUsageSoftDeprecated();
			ToXmlCore(sbXml, sTag, sType);
			// ToXmlCore ends with WriteEndTag and writes no line break of its own, so only this
			// public path adds the CRLF after the end tag.
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output length before writing. Each attribute value's length is shifted
			// left by 3, that is multiplied by 8, and fixed amounts are added for the markup. For
			// example, a 10-character tag with S and T null and a 36-character UUID gives
			// 5+10+5+0+5+0+8+288+36+12 = 369, and that figure goes to Reserve. The uint casts keep
			// the shift on unsigned values before the result is cast back to int.
			int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : ((int)((uint)m_S.Length << 3))) + 5 + ((m_T == null) ? 0 : ((int)((uint)m_T.Length << 3))) + 8 + ((m_UUID == null) ? 0 : ((int)((uint)m_UUID.Length << 3))) + 36 + 12;
			sbXml.Reserve((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own. Called with sType "DIAGNOSTIC-OPERATION-CYCLE-INTERFACE",
			// the attribute is left out.
			if (sType != "DIAGNOSTIC-OPERATION-CYCLE-INTERFACE")
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-OPERATION-CYCLE-INTERFACE\"");
			}
			// A null attribute is omitted entirely. An empty string is still written, as S="".
			// Values go through WriteEscaped; the opening and closing quotes are written raw
			// around them.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always closed and followed by a line break, and a separate end tag
			// follows. The element is written the same way even when every child is null.
			sbXml.Write('>', '\r', '\n');
			// Children are written in the order FromXmlCore reads them. SHORT-NAME is skipped here
			// when null, but FromXmlCore throws if an element with content lacks it. Writing with
			// a null m_SHORT_NAME therefore produces text that this parser rejects, unless every
			// child is null.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// SHORT-NAME-FRAGMENTS, ANNOTATIONS, BLUEPRINT-POLICYS and NAMESPACES are written by a
			// ToXml overload that takes only a tag and no type name.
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
			if (m_BLUEPRINT_POLICYS != null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (m_SHORT_NAME_PATTERN != null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			// IS-SERVICE is held as a BOOLEAN object, not a bool. Null therefore means absent, not
			// false.
			if (m_IS_SERVICE != null)
			{
				m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
			}
			if (m_NAMESPACES != null)
			{
				m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
			}
			if (m_SERVICE_KIND != null)
			{
				m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
			}
			// The end tag uses the same sTag the start tag used, so a caller-chosen tag name stays
			// consistent on both sides.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Public reader. It builds a scanner over the whole string, names the expected root tag,
		/// and disposes the scanner when parsing returns or throws.
		/// </summary>
		public static DIAGNOSTIC_OPERATION_CYCLE_INTERFACE FromXml(string sXml)
		{
			DLLTracing.NotifyUsageSoftDeprecated();
			using (XmlScanState xmlScanState = new XmlScanState(sXml, "DIAGNOSTIC-OPERATION-CYCLE-INTERFACE", false))
			{
				// The end-tag flag is discarded here because no enclosing parser needs it.
				return FromXmlCore(xmlScanState, out var bScanEndTag);
			}
		}

		/// <summary>
		/// Parses from the scanner's current cursor, which must sit just after the element's tag
		/// name. It reads the attributes, then the children. bScanEndTag tells the caller whether a
		/// closing tag still has to be consumed; it is false when the start tag closed the element
		/// itself. The same flag is checked below after each child parse.
		/// </summary>
		internal unsafe static DIAGNOSTIC_OPERATION_CYCLE_INTERFACE FromXmlCore(XmlScanState state, out bool bScanEndTag)
		{
			DIAGNOSTIC_OPERATION_CYCLE_INTERFACE dIAGNOSTIC_OPERATION_CYCLE_INTERFACE = new DIAGNOSTIC_OPERATION_CYCLE_INTERFACE();
			// These flags let a repeated S, T or UUID attribute raise multiple_allocated_element
			// instead of silently replacing the first value.
			bool bSFound = false;
			bool bTFound = false;
			bool bUUIDFound = false;
			do
			{
				// Each attribute test reads up to five positions from the cursor, so
				// EnsureChars(5) runs first on every pass.
				state.SkipWhitespace();
				state.EnsureChars(5);
				// m_sCurrentTag names the attribute being tried, so a scanner error raised during
				// its read can refer to it.
				state.m_sCurrentTag = "S";
				// Compares the next two positions at once as one uint against a packed constant.
				// On a match, the cursor moves 2 positions, past the name and the character after
				// it, and ReadAttributeValue reads the value.
				if (*(uint*)(state.m_pChars + state.m_iChar) == 3997779u)
				{
					state.m_iChar += 2;
					if (bSFound)
					{
						throw new XmlScanException(Error.multiple_allocated_element, "S", state.m_sXml);
					}
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_S = state.ReadAttributeValue();
					bSFound = true;
				}
				else
				{
					// T is tested the same way as S, with its own constant and its own duplicate
					// flag.
					state.m_sCurrentTag = "T";
					if (*(uint*)(state.m_pChars + state.m_iChar) == 3997780u)
					{
						state.m_iChar += 2;
						if (bTFound)
						{
							throw new XmlScanException(Error.multiple_allocated_element, "T", state.m_sXml);
						}
						dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_T = state.ReadAttributeValue();
						bTFound = true;
					}
					else
					{
						state.m_sCurrentTag = "UUID";
						// UUID needs a first-character test, an 8-byte comparison and one more
						// single-position test at offset 4. The three differences are ORed, so any
						// mismatch makes the result non-zero. On a match, the cursor moves 5
						// positions, which is why EnsureChars(5) covers this widest test.
						if (state.m_pChars[state.m_iChar] == 85 && (*(long*)(state.m_pChars + state.m_iChar) - 19140611954507861L | (long)(state.m_pChars[state.m_iChar + 4] - 61)) == 0L)
						{
							state.m_iChar += 5;
							if (bUUIDFound)
							{
								throw new XmlScanException(Error.multiple_allocated_element, "UUID", state.m_sXml);
							}
							dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_UUID = state.ReadAttributeValue();
							bUUIDFound = true;
						}
						else
						{
							// The loop ends only here, when the start tag closes either directly
							// or in the two-character closing form. The cursor is left on that
							// closing text for the code after the loop.
							if (state.m_pChars[state.m_iChar] == 62 || (state.m_pChars[state.m_iChar] == 47 && state.m_pChars[state.m_iChar + 1] == 62))
							{
								break;
							}
							// Any other attribute is skipped without error, so unknown attributes
							// do not stop parsing.
							state.SkipAttribute();
						}
					}
				}
			}
			while (true);
			// Cleared so later errors are not blamed on an attribute.
			state.m_sCurrentTag = null;
			bScanEndTag = true;
			// A direct close means child elements may follow, so bScanEndTag stays true. Otherwise
			// ScanStartTagEnd handles the remaining form and returns whether a closing tag must
			// still be read.
			if (state.m_pChars[state.m_iChar] == 62)
			{
				state.m_iChar++;
			}
			else
			{
				bScanEndTag = state.ScanStartTagEnd();
			}
			// Children are read only when the element has content. A self-closed element returns
			// with every child field null and no check for SHORT-NAME.
			if (bScanEndTag)
			{
				state.SkipWhitespace();
				// Each child name is pushed onto the tag-path stack before its test and popped
				// after it, whether or not the child was present. Every push must stay paired with
				// its pop, or the path seen by later children and the caller shifts.
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "SHORT-NAME";
				// EnsureChars(12) covers the widest position this test touches, IsTagNameEnd(11).
				state.EnsureChars(12);
				// The name test is a chain of wide comparisons whose differences are ORed
				// together. IsTagNameEnd(11) then requires the name to end at that position, so a
				// longer name sharing the prefix, such as SHORT-NAME-FRAGMENTS, does not match
				// here.
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 83 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 23081287397408851L | *(long*)(state.m_pChars + state.m_iChar + 5) - 18296208496590932L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 9) - 4522061u)) == 0L && state.IsTagNameEnd(11u))
				{
					state.m_iChar += 11;
					// IDENTIFIER.FromXmlCore continues from the shared scanner and reports through
					// bScanEndTag2 whether this method must consume the SHORT-NAME closing tag.
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_SHORT_NAME = IDENTIFIER.FromXmlCore(state, out var bScanEndTag2);
					if (bScanEndTag2)
					{
						state.EnsureChars(13);
						// Checks the closing tag against the expected name with the same packed
						// constants, offset by the two leading positions of the closing form. A
						// mismatch goes to ReportEndTagMismatch.
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 23081287397408851L | *(long*)(state.m_pChars + state.m_iChar + 6) - 18296208496590932L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 10) - 4522061u)) != 0L)
						{
							state.ReportEndTagMismatch("SHORT-NAME");
						}
						// Advances by the name length plus 2, that is 10 + 2 = 12, for the two
						// leading positions of the closing tag.
						state.m_iChar += 12;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							// When the closing tag does not end right after its name, SkipToTagEnd
							// moves the cursor on.
							state.SkipToTagEnd();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. If the next tag is anything else,
					// parsing stops with forward_expected_element.
					throw new XmlScanException(Error.forward_expected_element, "SHORT-NAME", state.m_sXml);
				}
				// This pop balances the push above, including on the throw-free path where
				// SHORT-NAME was read.
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "SHORT-NAME-FRAGMENTS";
				// From here on, every child is optional: a failed name test leaves the field null
				// and moves on to the next child. Because each child is tried once in a fixed
				// order, an element placed out of that order is not picked up by its block.
				state.EnsureChars(22);
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 83 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 23081287397408851L | *(long*)(state.m_pChars + state.m_iChar + 5) - 18296208496590932L | *(long*)(state.m_pChars + state.m_iChar + 9) - 19703441647796301L | *(long*)(state.m_pChars + state.m_iChar + 13) - 21673878153658450L | *(long*)(state.m_pChars + state.m_iChar + 17) - 23362783849349189L) == 0L && state.IsTagNameEnd(21u))
				{
					state.m_iChar += 21;
					// The wrapper type parses its own contents; this method only checks and
					// consumes the SHORT-NAME-FRAGMENTS closing tag.
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS.FromXmlCore(state, out var bScanEndTag3);
					if (bScanEndTag3)
					{
						state.EnsureChars(23);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 23081287397408851L | *(long*)(state.m_pChars + state.m_iChar + 6) - 18296208496590932L | *(long*)(state.m_pChars + state.m_iChar + 10) - 19703441647796301L | *(long*)(state.m_pChars + state.m_iChar + 14) - 21673878153658450L | *(long*)(state.m_pChars + state.m_iChar + 18) - 23362783849349189L) != 0L)
						{
							state.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						state.m_iChar += 22;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "LONG-NAME";
				state.EnsureChars(11);
				// The name test and the closing-tag test use the same constants at offsets that
				// differ by 1, matching the extra leading position in the closing form.
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 76 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 19985058359083084L | *(long*)(state.m_pChars + state.m_iChar + 5) - 21673852384706605L | (long)(state.m_pChars[state.m_iChar + 9] - 69)) == 0L && state.IsTagNameEnd(10u))
				{
					state.m_iChar += 10;
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlCore(state, out var bScanEndTag4);
					if (bScanEndTag4)
					{
						state.EnsureChars(12);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 19985058359083084L | *(long*)(state.m_pChars + state.m_iChar + 6) - 21673852384706605L | (long)(state.m_pChars[state.m_iChar + 10] - 69)) != 0L)
						{
							state.ReportEndTagMismatch("LONG-NAME");
						}
						state.m_iChar += 11;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "DESC";
				state.EnsureChars(6);
				// DESC is the shortest name, so a single 8-byte comparison plus IsTagNameEnd(5) is
				// enough.
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 68 && *(long*)(state.m_pChars + state.m_iChar + 1) - 18859179926421572L == 0L && state.IsTagNameEnd(5u))
				{
					state.m_iChar += 5;
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlCore(state, out var bScanEndTag5);
					if (bScanEndTag5)
					{
						state.EnsureChars(7);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 18859179926421572L) != 0L)
						{
							state.ReportEndTagMismatch("DESC");
						}
						state.m_iChar += 6;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "CATEGORY";
				state.EnsureChars(10);
				// CATEGORY is parsed as CATEGORY_STRING; the closing check then advances by 8 + 2
				// = 10 positions.
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 67 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 19422134174548035L | *(long*)(state.m_pChars + state.m_iChar + 5) - 25051625119744071L) == 0L && state.IsTagNameEnd(9u))
				{
					state.m_iChar += 9;
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_CATEGORY = CATEGORY_STRING.FromXmlCore(state, out var bScanEndTag6);
					if (bScanEndTag6)
					{
						state.EnsureChars(11);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 19422134174548035L | *(long*)(state.m_pChars + state.m_iChar + 6) - 25051625119744071L) != 0L)
						{
							state.ReportEndTagMismatch("CATEGORY");
						}
						state.m_iChar += 10;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "ADMIN-DATA";
				state.EnsureChars(12);
				// ADMIN-DATA reads from index 9 with a uint, so EnsureChars(12) covers positions
				// up to IsTagNameEnd(11).
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 65 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 20548004016816193L | *(long*)(state.m_pChars + state.m_iChar + 5) - 18296165546917966L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 9) - 4259924u)) == 0L && state.IsTagNameEnd(11u))
				{
					state.m_iChar += 11;
					// The type is namespace-qualified so the name binds to the type rather than to
					// a member.
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlCore(state, out var bScanEndTag7);
					if (bScanEndTag7)
					{
						state.EnsureChars(13);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 20548004016816193L | *(long*)(state.m_pChars + state.m_iChar + 6) - 18296165546917966L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 10) - 4259924u)) != 0L)
						{
							state.ReportEndTagMismatch("ADMIN-DATA");
						}
						state.m_iChar += 12;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "INTRODUCTION";
				state.EnsureChars(14);
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 73 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 23081308872638537L | *(long*)(state.m_pChars + state.m_iChar + 5) - 18859188516290639L | *(long*)(state.m_pChars + state.m_iChar + 9) - 21955387490631764L) == 0L && state.IsTagNameEnd(13u))
				{
					state.m_iChar += 13;
					// INTRODUCTION is read by DOCUMENTATION_BLOCK.FromXmlCore; the following
					// closing check spans 14 positions.
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlCore(state, out var bScanEndTag8);
					if (bScanEndTag8)
					{
						state.EnsureChars(15);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 23081308872638537L | *(long*)(state.m_pChars + state.m_iChar + 6) - 18859188516290639L | *(long*)(state.m_pChars + state.m_iChar + 10) - 21955387490631764L) != 0L)
						{
							state.ReportEndTagMismatch("INTRODUCTION");
						}
						state.m_iChar += 14;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "ANNOTATIONS";
				state.EnsureChars(13);
				// The ANNOTATIONS test ends with a single-position comparison at offset 11, just
				// before the IsTagNameEnd(12) check.
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 65 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 22236858172702785L | *(long*)(state.m_pChars + state.m_iChar + 5) - 20548034081390676L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 9) - 5111887u) | (long)(state.m_pChars[state.m_iChar + 11] - 83)) == 0L && state.IsTagNameEnd(12u))
				{
					state.m_iChar += 12;
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlCore(state, out var bScanEndTag9);
					if (bScanEndTag9)
					{
						state.EnsureChars(14);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 22236858172702785L | *(long*)(state.m_pChars + state.m_iChar + 6) - 20548034081390676L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 10) - 5111887u) | (long)(state.m_pChars[state.m_iChar + 12] - 83)) != 0L)
						{
							state.ReportEndTagMismatch("ANNOTATIONS");
						}
						state.m_iChar += 13;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "VARIATION-POINT";
				state.EnsureChars(17);
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 86 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 20548025491456086L | *(long*)(state.m_pChars + state.m_iChar + 5) - 22236836698259521L | *(long*)(state.m_pChars + state.m_iChar + 9) - 22236866760474702L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 13) - 5111881u) | (long)(state.m_pChars[state.m_iChar + 15] - 84)) == 0L && state.IsTagNameEnd(16u))
				{
					state.m_iChar += 16;
					// Qualified because this class has a property named VARIATION_POINT, which
					// would otherwise hide the type of the same name.
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlCore(state, out var bScanEndTag10);
					if (bScanEndTag10)
					{
						state.EnsureChars(18);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 20548025491456086L | *(long*)(state.m_pChars + state.m_iChar + 6) - 22236836698259521L | *(long*)(state.m_pChars + state.m_iChar + 10) - 22236866760474702L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 14) - 5111881u) | (long)(state.m_pChars[state.m_iChar + 16] - 84)) != 0L)
						{
							state.ReportEndTagMismatch("VARIATION-POINT");
						}
						state.m_iChar += 17;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "BLUEPRINT-POLICYS";
				state.EnsureChars(19);
				// The BLUEPRINT-POLICYS test needs 19 positions; the last one is checked by
				// IsTagNameEnd(18).
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 66 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 19422138470236226L | *(long*)(state.m_pChars + state.m_iChar + 5) - 21955361721417808L | *(long*)(state.m_pChars + state.m_iChar + 9) - 22236866760474708L | *(long*)(state.m_pChars + state.m_iChar + 13) - 25051560694841420L | (long)(state.m_pChars[state.m_iChar + 17] - 83)) == 0L && state.IsTagNameEnd(18u))
				{
					state.m_iChar += 18;
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_BLUEPRINT_POLICYS = DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS.FromXmlCore(state, out var bScanEndTag11);
					if (bScanEndTag11)
					{
						state.EnsureChars(20);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 19422138470236226L | *(long*)(state.m_pChars + state.m_iChar + 6) - 21955361721417808L | *(long*)(state.m_pChars + state.m_iChar + 10) - 22236866760474708L | *(long*)(state.m_pChars + state.m_iChar + 14) - 25051560694841420L | (long)(state.m_pChars[state.m_iChar + 18] - 83)) != 0L)
						{
							state.ReportEndTagMismatch("BLUEPRINT-POLICYS");
						}
						state.m_iChar += 19;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "SHORT-NAME-PATTERN";
				state.EnsureChars(20);
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 83 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 23081287397408851L | *(long*)(state.m_pChars + state.m_iChar + 5) - 18296208496590932L | *(long*)(state.m_pChars + state.m_iChar + 9) - 22518191414902861L | *(long*)(state.m_pChars + state.m_iChar + 13) - 19422134175793217L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 17) - 5111890u)) == 0L && state.IsTagNameEnd(19u))
				{
					state.m_iChar += 19;
					// SHORT-NAME-PATTERN is stored as a STRING object in an inherited field, not
					// as a plain string.
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_SHORT_NAME_PATTERN = STRING.FromXmlCore(state, out var bScanEndTag12);
					if (bScanEndTag12)
					{
						state.EnsureChars(21);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 23081287397408851L | *(long*)(state.m_pChars + state.m_iChar + 6) - 18296208496590932L | *(long*)(state.m_pChars + state.m_iChar + 10) - 22518191414902861L | *(long*)(state.m_pChars + state.m_iChar + 14) - 19422134175793217L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 18) - 5111890u)) != 0L)
						{
							state.ReportEndTagMismatch("SHORT-NAME-PATTERN");
						}
						state.m_iChar += 20;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "IS-SERVICE";
				state.EnsureChars(12);
				// IS-SERVICE fills m_IS_SERVICE through BOOLEAN.FromXmlCore; when it is absent,
				// the field stays null.
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 73 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 23362616345952329L | *(long*)(state.m_pChars + state.m_iChar + 5) - 20548042672439365L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 9) - 4522051u)) == 0L && state.IsTagNameEnd(11u))
				{
					state.m_iChar += 11;
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_IS_SERVICE = BOOLEAN.FromXmlCore(state, out var bScanEndTag13);
					if (bScanEndTag13)
					{
						state.EnsureChars(13);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 23362616345952329L | *(long*)(state.m_pChars + state.m_iChar + 6) - 20548042672439365L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 10) - 4522051u)) != 0L)
						{
							state.ReportEndTagMismatch("IS-SERVICE");
						}
						state.m_iChar += 12;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "NAMESPACES";
				state.EnsureChars(12);
				// The NAMESPACES wrapper reads its own entries; this block only matches the tag
				// and checks its closing tag.
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 78 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 19422104109776974L | *(long*)(state.m_pChars + state.m_iChar + 5) - 18859102617731155L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 9) - 5439557u)) == 0L && state.IsTagNameEnd(11u))
				{
					state.m_iChar += 11;
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_NAMESPACES = DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES.FromXmlCore(state, out var bScanEndTag14);
					if (bScanEndTag14)
					{
						state.EnsureChars(13);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 19422104109776974L | *(long*)(state.m_pChars + state.m_iChar + 6) - 18859102617731155L | (long)(*(uint*)(state.m_pChars + state.m_iChar + 10) - 5439557u)) != 0L)
						{
							state.ReportEndTagMismatch("NAMESPACES");
						}
						state.m_iChar += 12;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				state.m_iTagPathTop--;
				state.SkipWhitespace();
				state.m_iTagPathTop++;
				state.m_TagPath[state.m_iTagPathTop] = "SERVICE-KIND";
				state.EnsureChars(14);
				// SERVICE-KIND is the last child tried. Anything left before this element's own
				// closing tag is not read here; that closing tag is left for the caller, as
				// bScanEndTag signals.
				if (state.m_pChars[state.m_iChar] == 60 && state.m_pChars[state.m_iChar + 1] == 83 && (*(long*)(state.m_pChars + state.m_iChar + 1) - 24207200188956755L | *(long*)(state.m_pChars + state.m_iChar + 5) - 12666670309113929L | *(long*)(state.m_pChars + state.m_iChar + 9) - 19140633428557899L) == 0L && state.IsTagNameEnd(13u))
				{
					state.m_iChar += 13;
					dIAGNOSTIC_OPERATION_CYCLE_INTERFACE.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXmlCore(state, out var bScanEndTag15);
					if (bScanEndTag15)
					{
						state.EnsureChars(15);
						if (((long)(*(uint*)(state.m_pChars + state.m_iChar) - 3080252u) | *(long*)(state.m_pChars + state.m_iChar + 2) - 24207200188956755L | *(long*)(state.m_pChars + state.m_iChar + 6) - 12666670309113929L | *(long*)(state.m_pChars + state.m_iChar + 10) - 19140633428557899L) != 0L)
						{
							state.ReportEndTagMismatch("SERVICE-KIND");
						}
						state.m_iChar += 14;
						if (state.m_pChars[state.m_iChar] == 62)
						{
							state.m_iChar++;
						}
						else
						{
							state.SkipToTagEnd();
						}
					}
				}
				// This final pop returns the tag-path stack to the height it had on entry.
				state.m_iTagPathTop--;
				state.SkipWhitespace();
			}
			else
			{
				// A self-closed element only has trailing whitespace skipped.
				state.SkipWhitespace();
			}
			// The returned object holds whatever was found. Fields for attributes and children
			// that were not present remain null.
			return dIAGNOSTIC_OPERATION_CYCLE_INTERFACE;
		}
	}
}
