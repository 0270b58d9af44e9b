/*
 * Converts one wrapper element between its object form and XML text, where the element holds at
 * most one child taken from twelve specification element kinds. WriteXml writes the wrapper tags
 * and then tests the stored Choice object against twelve concrete types in a fixed order, asking
 * each match to write itself. ScanXml rebuilds the wrapper from a scanner positioned just after
 * the start tag name. It tries the twelve child names in the same order and stores whatever was
 * read in Choice. ToXml and FromXml are the entry points: ToXml adds a trailing CR LF, and FromXml
 * creates, runs and disposes a scanner over a string. Reading compares characters through unsafe
 * pointers into the scanner buffer, so each compare is preceded by EnsureCapasity for the number
 * of characters it will touch.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CALIBRATION_PARAMETER_VALUEIMPL_INIT_VALUE;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public partial class CALIBRATION_PARAMETER_VALUEIMPL_INIT_VALUE {
		/// <summary>
		/// The single chosen child, typed only as ARObjectBase. ScanXml leaves it null when no
		/// known child element follows the start tag. WriteXml then writes an element with nothing
		/// between its tags, and it does the same when the value is none of the twelve types it
		/// tests.
		/// </summary>
		protected ARObjectBase m_Choice;
		/// <summary>
		/// Plain get and set with no type check, so any ARObjectBase can be stored, including one
		/// that WriteXml has no branch for.
		/// </summary>
		public ARObjectBase Choice {
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		/// <summary>
		/// Public writer: WriteXml produces the start tag, content and end tag, and this method
		/// adds the CR LF pair that WriteXml does not emit after the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			// The caller chooses the wrapper name through sTag, so the same object can be written
			// under whatever element name its parent expects.
			WriteXml(sbXml, sTag);
			// Writing the line break here rather than in WriteXml keeps WriteXml usable on its own
			// when a caller wants to control what follows the end tag.
			sbXml.Write('\r', '\n');
		}


		/// <summary>
		/// Writes '&lt;' sTag '&gt;' and CR LF, then the chosen child, then the end tag. The child
		/// is written only when m_Choice is one of the twelve types tested below; otherwise the
		/// element is empty apart from the line break.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
			// Reserves room before the start tag is written: for the tag IMPL-INIT-VALUE of 15
			// characters, iSize is 5 + 15 = 20. That covers '<', the name, '>' and the CR LF pair.
			int iSize = 5 + sTag.Length;
			// The cast to uint is what EnsureCapasity takes. sTag.Length is never negative, so the
			// value stays small and positive.
			sbXml.EnsureCapasity((uint)iSize);

			// Start tag is written piece by piece into the stream writer without escaping, so sTag
			// must already be a valid element name.
			sbXml.Write('<');
			sbXml.Write(sTag);
			// A line break follows the start tag, so a child element begins on its own line.
			sbXml.Write('>', '\r', '\n');
			// Each candidate type is tried with an as-cast, which yields null instead of throwing
			// when m_Choice is another type or is null.
			APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
			// The tests are separate if statements, not an else chain, so every one of the twelve
			// casts is evaluated for each write.
			if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
				// The child writes itself and receives its element name twice, as both string
				// arguments. The name written is the fixed element name for that type, not
				// anything taken from the object.
				APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
			}
			APPLICATION_RULE_BASED_VALUE_SPECIFICATION APPLICATION_RULE_BASED_VALUE_SPECIFICATION_Value = m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
			if(APPLICATION_RULE_BASED_VALUE_SPECIFICATION_Value != null) {
				// Same pattern as above: a rule-based application value is written under its own
				// fixed element name when the cast succeeds.
				APPLICATION_RULE_BASED_VALUE_SPECIFICATION_Value.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
			}
			APPLICATION_VALUE_SPECIFICATION APPLICATION_VALUE_SPECIFICATION_Value = m_Choice as APPLICATION_VALUE_SPECIFICATION;
			if(APPLICATION_VALUE_SPECIFICATION_Value != null) {
				// Plain application value case. The order of these tests matches the order in
				// which ScanXml tries the corresponding element names.
				APPLICATION_VALUE_SPECIFICATION_Value.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
			}
			ARRAY_VALUE_SPECIFICATION ARRAY_VALUE_SPECIFICATION_Value = m_Choice as ARRAY_VALUE_SPECIFICATION;
			if(ARRAY_VALUE_SPECIFICATION_Value != null) {
				// Array value case, written under ARRAY-VALUE-SPECIFICATION.
				ARRAY_VALUE_SPECIFICATION_Value.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
			}
			COMPOSITE_RULE_BASED_VALUE_SPECIFICATION COMPOSITE_RULE_BASED_VALUE_SPECIFICATION_Value = m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
			if(COMPOSITE_RULE_BASED_VALUE_SPECIFICATION_Value != null) {
				// Composite rule-based case; it is tested before the constant reference and the
				// numerical cases, in the same order the reader uses.
				COMPOSITE_RULE_BASED_VALUE_SPECIFICATION_Value.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
			}
			CONSTANT_REFERENCE CONSTANT_REFERENCE_Value = m_Choice as CONSTANT_REFERENCE;
			if(CONSTANT_REFERENCE_Value != null) {
				// Constant reference case, the only candidate whose element name does not end in
				// VALUE-SPECIFICATION.
				CONSTANT_REFERENCE_Value.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
			}
			NOT_AVAILABLE_VALUE_SPECIFICATION NOT_AVAILABLE_VALUE_SPECIFICATION_Value = m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
			if(NOT_AVAILABLE_VALUE_SPECIFICATION_Value != null) {
				// Not-available value case, written under its own fixed element name like the
				// others.
				NOT_AVAILABLE_VALUE_SPECIFICATION_Value.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
			}
			NUMERICAL_RULE_BASED_VALUE_SPECIFICATION NUMERICAL_RULE_BASED_VALUE_SPECIFICATION_Value = m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
			if(NUMERICAL_RULE_BASED_VALUE_SPECIFICATION_Value != null) {
				// Numerical rule-based case. Note it is tested before the plain numerical case,
				// matching the reader's order.
				NUMERICAL_RULE_BASED_VALUE_SPECIFICATION_Value.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
			}
			NUMERICAL_VALUE_SPECIFICATION NUMERICAL_VALUE_SPECIFICATION_Value = m_Choice as NUMERICAL_VALUE_SPECIFICATION;
			if(NUMERICAL_VALUE_SPECIFICATION_Value != null) {
				// Plain numerical value case.
				NUMERICAL_VALUE_SPECIFICATION_Value.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
			}
			RECORD_VALUE_SPECIFICATION RECORD_VALUE_SPECIFICATION_Value = m_Choice as RECORD_VALUE_SPECIFICATION;
			if(RECORD_VALUE_SPECIFICATION_Value != null) {
				// Record value case.
				RECORD_VALUE_SPECIFICATION_Value.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
			}
			REFERENCE_VALUE_SPECIFICATION REFERENCE_VALUE_SPECIFICATION_Value = m_Choice as REFERENCE_VALUE_SPECIFICATION;
			if(REFERENCE_VALUE_SPECIFICATION_Value != null) {
				// Reference value case.
				REFERENCE_VALUE_SPECIFICATION_Value.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
			}
			TEXT_VALUE_SPECIFICATION TEXT_VALUE_SPECIFICATION_Value = m_Choice as TEXT_VALUE_SPECIFICATION;
			if(TEXT_VALUE_SPECIFICATION_Value != null) {
				// Text value case, the last candidate both here and in ScanXml.
				TEXT_VALUE_SPECIFICATION_Value.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
			}
		
			// Closes the wrapper with the same sTag used for the start tag. No line break follows
			// here; ToXml supplies it.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone XML string whose wrapper element is IMPL-INIT-VALUE and returns the
		/// rebuilt object. ScanXml never returns null, so the result is an object whose Choice may
		/// be null.
		/// </summary>
		public static CALIBRATION_PARAMETER_VALUEIMPL_INIT_VALUE FromXml(string sXml) {
			// The using block disposes the scanner even when ScanXml throws an XmlScanException
			// for a duplicate element or a missing end tag.
			using(XmlScanner scanner = new XmlScanner(sXml, "IMPL-INIT-VALUE", false)) {
				// Required by ScanXml's signature. Its value is not needed here because the
				// wrapper's own end tag is left to the scanner set up above.
				bool bScanEndTag;
				// Returning from inside the using still runs Dispose before the caller receives
				// the result.
				return ScanXml(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the wrapper's content with the scanner offset sitting just past the start tag
		/// name. bScanEndTag tells the caller whether content and a closing tag follow; the loops
		/// below show the pattern, where each child's out flag decides whether its closing tag is
		/// matched. When the flag is false, the result has a null Choice and nothing more is read.
		/// </summary>
		internal static unsafe CALIBRATION_PARAMETER_VALUEIMPL_INIT_VALUE ScanXml(XmlScanner scanner, out bool bScanEndTag) {
			// The result is created before any parsing, so the method never returns null. With no
			// recognised child, the caller gets an empty wrapper.
			CALIBRATION_PARAMETER_VALUEIMPL_INIT_VALUE result = new CALIBRATION_PARAMETER_VALUEIMPL_INIT_VALUE();

			// Defaults to true so that the fast path for a bare '>' reports that content and an
			// end tag follow.
			bScanEndTag = true;
			// Fast path: a start tag with no attributes ends right after its name, so the '>' is
			// stepped over without calling the attribute scanner.
			if(*(scanner.m_pData + scanner.ofs) == '>') { 
				scanner.ofs++;
			} else {
				// Any other character means attributes or a self-closing form follow.
				// ScanAttributes consumes them and its return value decides whether content is
				// read at all.
				bScanEndTag = scanner.ScanAttributes();
			}
			// Only a start tag that opens content is scanned further; the else branch just skips
			// whitespace and returns the empty result.
			if(bScanEndTag) {
				// Skips whitespace so that the first child's '<' sits exactly at ofs, which the
				// character compares below require.
				scanner.SkipWhiteSpace();
				// One variable is shared by all twelve candidates. Whichever child is read is
				// stored here, and the duplicate checks below test it, so a second choice of any
				// kind is rejected.
				ARObjectBase APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = null;
				// Pushes one level onto the scanner's name stack for the child being tried. The
				// matching pop comes after the last candidate.
				scanner.m_cStackCnt++;
				// The stack slot records the element name currently being tried, and each
				// following candidate overwrites it.
				scanner.m_rgsStack[scanner.m_cStackCnt] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
				// The compare reads 43 characters: '<', the 41-character name, and one more for
				// IsTagNameEnd at offset 42. Reserving them first keeps every pointer read inside
				// the buffer.
				scanner.EnsureCapasity(43u);
				// <APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'A' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 10u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'N'
				   && *(scanner.m_pData + scanner.ofs + 12u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 15u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 16u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 18u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'M'
				   && *(scanner.m_pData + scanner.ofs + 20u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 21u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 22u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 23u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 25u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 26u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 27u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 28u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 29u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 30u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 31u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 32u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 33u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 34u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 35u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 36u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 37u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 38u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 39u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 40u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 41u) == 'N'
				   && scanner.IsTagNameEnd(42u)
				  ) {
					// Steps past '<' and the 41 name characters, so ofs points at the character
					// after the name, which is where the child's ScanXml expects to start.
					scanner.ofs += 42u;
					
					// Only true if a choice child was already stored. Because this is the first
					// candidate, it can only fire here if the same element was read earlier in
					// this call.
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						// The exception names the element that was found a second time, along with
						// the scanner's current tag.
						throw new XmlScanException(Error.DuplicateElement, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", scanner.sTag);
					}

					// Receives the child's own flag for whether it opened content that must be
					// closed.
					bool APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Scaned;
					// The child reads its attributes and content from the current offset, and its
					// result replaces the null in the shared variable.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ScanXml(scanner, out APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Scaned);
					// A self-closing child reports false, and no closing tag is looked for.
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Scaned) { 
						// 44 characters are reserved: '</' plus 41 name characters is 43, and one
						// more is for the '>' test that follows.
						scanner.EnsureCapasity(44u);
						// </APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('A' + 'P' * 0x10000ul + 'P' * 0x100000000ul + 'L' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('I' + 'C' * 0x10000ul + 'A' * 0x100000000ul + 'T' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('I' + 'O' * 0x10000ul + 'N' * 0x100000000ul + '-' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('A' + 'S' * 0x10000ul + 'S' * 0x100000000ul + 'O' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('C' + '-' * 0x10000ul + 'M' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('P' + '-' * 0x10000ul + 'V' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 26u) == ('L' + 'U' * 0x10000ul + 'E' * 0x100000000ul + '-' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 30u) == ('S' + 'P' * 0x10000ul + 'E' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 34u) == ('I' + 'F' * 0x10000ul + 'I' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 38u) == ('A' + 'T' * 0x10000ul + 'I' * 0x100000000ul + 'O' * 0x1000000000000ul)
							&& *(scanner.m_pData + scanner.ofs + 42u) == 'N'
							)) { 
							// Reached when any character of '</' and the name differs. The
							// expected name is passed so the report can say which end tag was
							// missing.
							scanner.ThrowEndTagExpected("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
						}
						// Skips the 43 characters just matched. Each uint read covers two UTF-16
						// characters and each ulong read covers four, with the first character in
						// the low bits on a little-endian machine, so these reads span offsets 0
						// to 42.
						scanner.ofs += 43u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// The usual case, where '>' directly follows the name in the closing
							// tag.
							scanner.ofs++;
						} else { 
							// Any other character after the closing name is left to
							// ScanEndTagClose to consume up to the end of the closing tag.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Pop and push together keep the stack depth unchanged. The effect is only to
				// overwrite the top slot with the next candidate's name.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				// No whitespace is skipped between candidates. After a child's closing '>', the
				// next candidate matches only if its '<' follows directly at ofs.
				scanner.m_rgsStack[scanner.m_cStackCnt] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
				// 44 characters: '<', the 42-character name, and the character at offset 43 for
				// IsTagNameEnd.
				scanner.EnsureCapasity(44u);
				// <APPLICATION-RULE-BASED-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'A' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 10u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'N'
				   && *(scanner.m_pData + scanner.ofs + 12u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 15u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 16u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 17u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 18u) == 'B'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 20u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 21u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 22u) == 'D'
				   && *(scanner.m_pData + scanner.ofs + 23u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 25u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 26u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 27u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 28u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 29u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 30u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 31u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 32u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 33u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 34u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 35u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 36u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 37u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 38u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 39u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 40u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 41u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 42u) == 'N'
				   && scanner.IsTagNameEnd(43u)
				  ) {
					// Moves past '<' and the 42 name characters.
					scanner.ofs += 43u;
					
					// Tests the shared variable, so this throws if the first candidate was already
					// read in this call. The error names this element.
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						throw new XmlScanException(Error.DuplicateElement, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", scanner.sTag);
					}

					bool APPLICATION_RULE_BASED_VALUE_SPECIFICATION_Scaned;
					// The result is stored in the shared variable even though the declared name
					// belongs to the first candidate; ARObjectBase holds any of the twelve.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ScanXml(scanner, out APPLICATION_RULE_BASED_VALUE_SPECIFICATION_Scaned);
					// Self-closing children skip the closing-tag match.
					if(APPLICATION_RULE_BASED_VALUE_SPECIFICATION_Scaned) { 
						// 45 characters: '</' and 42 name characters make 44, plus the '>' test.
						// The compares below use one uint, ten ulongs and a final uint, covering
						// offsets 0 to 43.
						scanner.EnsureCapasity(45u);
						// </APPLICATION-RULE-BASED-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('A' + 'P' * 0x10000ul + 'P' * 0x100000000ul + 'L' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('I' + 'C' * 0x10000ul + 'A' * 0x100000000ul + 'T' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('I' + 'O' * 0x10000ul + 'N' * 0x100000000ul + '-' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('R' + 'U' * 0x10000ul + 'L' * 0x100000000ul + 'E' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('-' + 'B' * 0x10000ul + 'A' * 0x100000000ul + 'S' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('E' + 'D' * 0x10000ul + '-' * 0x100000000ul + 'V' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 26u) == ('A' + 'L' * 0x10000ul + 'U' * 0x100000000ul + 'E' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 30u) == ('-' + 'S' * 0x10000ul + 'P' * 0x100000000ul + 'E' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 34u) == ('C' + 'I' * 0x10000ul + 'F' * 0x100000000ul + 'I' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 38u) == ('C' + 'A' * 0x10000ul + 'T' * 0x100000000ul + 'I' * 0x1000000000000ul)
							&& *(uint*)(scanner.m_pData + scanner.ofs + 42u) == ('O' + 'N' * 0x10000u)
							)) { 
							// The name is passed so the missing or mismatched end tag can be
							// reported with the expected name.
							scanner.ThrowEndTagExpected("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
						}
						// 44 = 2 for '</' plus 42 for the name, which leaves ofs at the character
						// after the name.
						scanner.ofs += 44u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' case.
							scanner.ofs++;
						} else { 
							// Other closing forms are handled by the scanner.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Pop and push again, reusing the same stack slot for the next candidate.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				// This name is a prefix-free neighbour of the two longer APPLICATION names.
				// Because the character after the name is tested by IsTagNameEnd, the longer names
				// were already tried and cannot be mistaken for this one.
				scanner.m_rgsStack[scanner.m_cStackCnt] = "APPLICATION-VALUE-SPECIFICATION";
				// 33 characters: '<', the 31-character name, and the terminator test at offset 32.
				scanner.EnsureCapasity(33u);
				// <APPLICATION-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'A' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 10u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'N'
				   && *(scanner.m_pData + scanner.ofs + 12u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 15u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 16u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 18u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 20u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 21u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 22u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 23u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 25u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 26u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 27u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 28u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 29u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 30u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 31u) == 'N'
				   && scanner.IsTagNameEnd(32u)
				  ) {
					// Advances over '<' plus 31 name characters.
					scanner.ofs += 32u;
					
					// Fires when either earlier APPLICATION candidate, or any other choice child,
					// was already stored.
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						throw new XmlScanException(Error.DuplicateElement, "APPLICATION-VALUE-SPECIFICATION", scanner.sTag);
					}

					bool APPLICATION_VALUE_SPECIFICATION_Scaned;
					// Replaces the null in the shared variable with the plain application value
					// read by the child's own scanner.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = APPLICATION_VALUE_SPECIFICATION.ScanXml(scanner, out APPLICATION_VALUE_SPECIFICATION_Scaned);
					// Only content-bearing children need a closing tag match.
					if(APPLICATION_VALUE_SPECIFICATION_Scaned) { 
						// 34 characters: '</' plus 31 name characters is 33, and one more for '>'.
						// The compares are one uint, seven ulongs, one uint and one single char,
						// covering offsets 0 to 32.
						scanner.EnsureCapasity(34u);
						// </APPLICATION-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('A' + 'P' * 0x10000ul + 'P' * 0x100000000ul + 'L' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('I' + 'C' * 0x10000ul + 'A' * 0x100000000ul + 'T' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('I' + 'O' * 0x10000ul + 'N' * 0x100000000ul + '-' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('V' + 'A' * 0x10000ul + 'L' * 0x100000000ul + 'U' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('E' + '-' * 0x10000ul + 'S' * 0x100000000ul + 'P' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('E' + 'C' * 0x10000ul + 'I' * 0x100000000ul + 'F' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 26u) == ('I' + 'C' * 0x10000ul + 'A' * 0x100000000ul + 'T' * 0x1000000000000ul)
							&& *(uint*)(scanner.m_pData + scanner.ofs + 30u) == ('I' + 'O' * 0x10000u)
							&& *(scanner.m_pData + scanner.ofs + 32u) == 'N'
							)) { 
							// Called when the closing name does not match exactly.
							scanner.ThrowEndTagExpected("APPLICATION-VALUE-SPECIFICATION");
						}
						// 33 = 2 + 31, so ofs lands on the character after the closing name.
						scanner.ofs += 33u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' closes the child.
							scanner.ofs++;
						} else { 
							// Otherwise the remainder of the closing tag goes to ScanEndTagClose.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Overwrites the top stack slot for the next candidate without changing depth.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				scanner.m_rgsStack[scanner.m_cStackCnt] = "ARRAY-VALUE-SPECIFICATION";
				// 27 characters: '<', the 25-character name, and offset 26 for IsTagNameEnd.
				scanner.EnsureCapasity(27u);
				// <ARRAY-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'A' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'Y'
				   && *(scanner.m_pData + scanner.ofs + 6u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 10u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 12u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 15u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 16u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 18u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 20u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 21u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 22u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 23u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 25u) == 'N'
				   && scanner.IsTagNameEnd(26u)
				  ) {
					// Steps over '<' and 25 name characters.
					scanner.ofs += 26u;
					
					// Any earlier choice child makes this a duplicate. For example, an array
					// element directly after an application value throws with
					// ARRAY-VALUE-SPECIFICATION as the name.
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						throw new XmlScanException(Error.DuplicateElement, "ARRAY-VALUE-SPECIFICATION", scanner.sTag);
					}

					bool ARRAY_VALUE_SPECIFICATION_Scaned;
					// The array value read by the child becomes the stored choice.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = ARRAY_VALUE_SPECIFICATION.ScanXml(scanner, out ARRAY_VALUE_SPECIFICATION_Scaned);
					// A self-closing array element ends here.
					if(ARRAY_VALUE_SPECIFICATION_Scaned) { 
						// 28 characters: '</', 25 name characters, and the '>' test. One uint, six
						// ulongs and one char cover offsets 0 to 26.
						scanner.EnsureCapasity(28u);
						// </ARRAY-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('A' + 'R' * 0x10000ul + 'R' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('Y' + '-' * 0x10000ul + 'V' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('L' + 'U' * 0x10000ul + 'E' * 0x100000000ul + '-' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('S' + 'P' * 0x10000ul + 'E' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('I' + 'F' * 0x10000ul + 'I' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('A' + 'T' * 0x10000ul + 'I' * 0x100000000ul + 'O' * 0x1000000000000ul)
							&& *(scanner.m_pData + scanner.ofs + 26u) == 'N'
							)) { 
							// Raised when the closing tag is not exactly this name.
							scanner.ThrowEndTagExpected("ARRAY-VALUE-SPECIFICATION");
						}
						// 27 = 2 + 25.
						scanner.ofs += 27u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' case.
							scanner.ofs++;
						} else { 
							// Scanner handles any other closing form.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Reuses the top stack slot for the composite candidate.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				scanner.m_rgsStack[scanner.m_cStackCnt] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
				// 42 characters: '<', the 40-character name, and offset 41 for the terminator
				// test.
				scanner.EnsureCapasity(42u);
				// <COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'C' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'M'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 10u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 12u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 15u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 16u) == 'B'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 18u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 20u) == 'D'
				   && *(scanner.m_pData + scanner.ofs + 21u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 22u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 23u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 25u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 26u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 27u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 28u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 29u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 30u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 31u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 32u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 33u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 34u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 35u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 36u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 37u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 38u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 39u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 40u) == 'N'
				   && scanner.IsTagNameEnd(41u)
				  ) {
					// Advances past '<' and 40 characters.
					scanner.ofs += 41u;
					
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						// Duplicate of any earlier choice child.
						throw new XmlScanException(Error.DuplicateElement, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", scanner.sTag);
					}

					bool COMPOSITE_RULE_BASED_VALUE_SPECIFICATION_Scaned;
					// Stores the composite rule-based value as the choice.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ScanXml(scanner, out COMPOSITE_RULE_BASED_VALUE_SPECIFICATION_Scaned);
					// Closing tag only when the child opened content.
					if(COMPOSITE_RULE_BASED_VALUE_SPECIFICATION_Scaned) { 
						// 43 characters: '</' plus 40 make 42, plus '>'. One uint and ten ulongs
						// cover exactly offsets 0 to 41, so no trailing single-char compare is
						// needed.
						scanner.EnsureCapasity(43u);
						// </COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('C' + 'O' * 0x10000ul + 'M' * 0x100000000ul + 'P' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('O' + 'S' * 0x10000ul + 'I' * 0x100000000ul + 'T' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('E' + '-' * 0x10000ul + 'R' * 0x100000000ul + 'U' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('L' + 'E' * 0x10000ul + '-' * 0x100000000ul + 'B' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('A' + 'S' * 0x10000ul + 'E' * 0x100000000ul + 'D' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('-' + 'V' * 0x10000ul + 'A' * 0x100000000ul + 'L' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 26u) == ('U' + 'E' * 0x10000ul + '-' * 0x100000000ul + 'S' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 30u) == ('P' + 'E' * 0x10000ul + 'C' * 0x100000000ul + 'I' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 34u) == ('F' + 'I' * 0x10000ul + 'C' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 38u) == ('T' + 'I' * 0x10000ul + 'O' * 0x100000000ul + 'N' * 0x1000000000000ul)
							)) { 
							// Reports the expected composite end tag.
							scanner.ThrowEndTagExpected("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
						}
						// 42 = 2 + 40.
						scanner.ofs += 42u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' case.
							scanner.ofs++;
						} else { 
							// Other closing forms.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Next candidate name replaces the top slot.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				scanner.m_rgsStack[scanner.m_cStackCnt] = "CONSTANT-REFERENCE";
				// 20 characters: '<', the 18-character name, and offset 19 for IsTagNameEnd.
				scanner.EnsureCapasity(20u);
				// <CONSTANT-REFERENCE
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'C' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'N'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'N'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 9u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 10u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 12u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 15u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 16u) == 'N'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 18u) == 'E'
				   && scanner.IsTagNameEnd(19u)
				  ) {
					// Skips '<' and 18 characters.
					scanner.ofs += 19u;
					
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						// Any earlier choice child makes a constant reference a duplicate.
						throw new XmlScanException(Error.DuplicateElement, "CONSTANT-REFERENCE", scanner.sTag);
					}

					bool CONSTANT_REFERENCE_Scaned;
					// The constant reference becomes the stored choice.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = CONSTANT_REFERENCE.ScanXml(scanner, out CONSTANT_REFERENCE_Scaned);
					// Self-closing references have no closing tag to match.
					if(CONSTANT_REFERENCE_Scaned) { 
						// 21 characters: '</' and 18 name characters make 20, plus '>'. One uint,
						// four ulongs and a final uint cover offsets 0 to 19.
						scanner.EnsureCapasity(21u);
						// </CONSTANT-REFERENCE
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('C' + 'O' * 0x10000ul + 'N' * 0x100000000ul + 'S' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('T' + 'A' * 0x10000ul + 'N' * 0x100000000ul + 'T' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('-' + 'R' * 0x10000ul + 'E' * 0x100000000ul + 'F' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('E' + 'R' * 0x10000ul + 'E' * 0x100000000ul + 'N' * 0x1000000000000ul)
							&& *(uint*)(scanner.m_pData + scanner.ofs + 18u) == ('C' + 'E' * 0x10000u)
							)) { 
							// Raised on a mismatched closing name.
							scanner.ThrowEndTagExpected("CONSTANT-REFERENCE");
						}
						// 20 = 2 + 18.
						scanner.ofs += 20u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' case.
							scanner.ofs++;
						} else { 
							// Other closing forms.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Top slot set for the not-available candidate.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				scanner.m_rgsStack[scanner.m_cStackCnt] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
				// 35 characters: '<', the 33-character name, and offset 34.
				scanner.EnsureCapasity(35u);
				// <NOT-AVAILABLE-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'N' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 4u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 10u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'B'
				   && *(scanner.m_pData + scanner.ofs + 12u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 14u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 15u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 16u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 18u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 20u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 21u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 22u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 23u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 25u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 26u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 27u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 28u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 29u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 30u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 31u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 32u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 33u) == 'N'
				   && scanner.IsTagNameEnd(34u)
				  ) {
					// Advances over '<' and 33 characters.
					scanner.ofs += 34u;
					
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						// Rejects a second choice child of any kind.
						throw new XmlScanException(Error.DuplicateElement, "NOT-AVAILABLE-VALUE-SPECIFICATION", scanner.sTag);
					}

					bool NOT_AVAILABLE_VALUE_SPECIFICATION_Scaned;
					// Stores the not-available value as the choice.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = NOT_AVAILABLE_VALUE_SPECIFICATION.ScanXml(scanner, out NOT_AVAILABLE_VALUE_SPECIFICATION_Scaned);
					// Only content-bearing children are closed here.
					if(NOT_AVAILABLE_VALUE_SPECIFICATION_Scaned) { 
						// 36 characters: '</' and 33 make 35, plus '>'. One uint, eight ulongs and
						// one char cover offsets 0 to 34.
						scanner.EnsureCapasity(36u);
						// </NOT-AVAILABLE-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('N' + 'O' * 0x10000ul + 'T' * 0x100000000ul + '-' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('A' + 'V' * 0x10000ul + 'A' * 0x100000000ul + 'I' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('L' + 'A' * 0x10000ul + 'B' * 0x100000000ul + 'L' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('E' + '-' * 0x10000ul + 'V' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('L' + 'U' * 0x10000ul + 'E' * 0x100000000ul + '-' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('S' + 'P' * 0x10000ul + 'E' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 26u) == ('I' + 'F' * 0x10000ul + 'I' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 30u) == ('A' + 'T' * 0x10000ul + 'I' * 0x100000000ul + 'O' * 0x1000000000000ul)
							&& *(scanner.m_pData + scanner.ofs + 34u) == 'N'
							)) { 
							// Expected end tag missing or different.
							scanner.ThrowEndTagExpected("NOT-AVAILABLE-VALUE-SPECIFICATION");
						}
						// 35 = 2 + 33.
						scanner.ofs += 35u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' case.
							scanner.ofs++;
						} else { 
							// Other closing forms.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Top slot set for the numerical rule-based candidate.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				scanner.m_rgsStack[scanner.m_cStackCnt] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
				// 42 characters: '<', the 40-character name, and offset 41. It is the same length
				// as the composite name, but the first letter already tells them apart.
				scanner.EnsureCapasity(42u);
				// <NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'N' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'M'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 10u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 12u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 15u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 16u) == 'B'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 18u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 20u) == 'D'
				   && *(scanner.m_pData + scanner.ofs + 21u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 22u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 23u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 25u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 26u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 27u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 28u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 29u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 30u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 31u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 32u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 33u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 34u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 35u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 36u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 37u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 38u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 39u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 40u) == 'N'
				   && scanner.IsTagNameEnd(41u)
				  ) {
					// Skips '<' and 40 characters.
					scanner.ofs += 41u;
					
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						// Duplicate of any earlier choice child.
						throw new XmlScanException(Error.DuplicateElement, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", scanner.sTag);
					}

					bool NUMERICAL_RULE_BASED_VALUE_SPECIFICATION_Scaned;
					// The numerical rule-based value is stored as the choice.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ScanXml(scanner, out NUMERICAL_RULE_BASED_VALUE_SPECIFICATION_Scaned);
					// Closing tag only if content was opened.
					if(NUMERICAL_RULE_BASED_VALUE_SPECIFICATION_Scaned) { 
						// 43 characters, laid out like the composite case: one uint and ten ulongs
						// for offsets 0 to 41, plus the '>' test.
						scanner.EnsureCapasity(43u);
						// </NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('N' + 'U' * 0x10000ul + 'M' * 0x100000000ul + 'E' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('R' + 'I' * 0x10000ul + 'C' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('L' + '-' * 0x10000ul + 'R' * 0x100000000ul + 'U' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('L' + 'E' * 0x10000ul + '-' * 0x100000000ul + 'B' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('A' + 'S' * 0x10000ul + 'E' * 0x100000000ul + 'D' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('-' + 'V' * 0x10000ul + 'A' * 0x100000000ul + 'L' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 26u) == ('U' + 'E' * 0x10000ul + '-' * 0x100000000ul + 'S' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 30u) == ('P' + 'E' * 0x10000ul + 'C' * 0x100000000ul + 'I' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 34u) == ('F' + 'I' * 0x10000ul + 'C' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 38u) == ('T' + 'I' * 0x10000ul + 'O' * 0x100000000ul + 'N' * 0x1000000000000ul)
							)) { 
							// Reports the expected numerical rule-based end tag.
							scanner.ThrowEndTagExpected("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
						}
						// 42 = 2 + 40.
						scanner.ofs += 42u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' case.
							scanner.ofs++;
						} else { 
							// Other closing forms.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Top slot set for the plain numerical candidate. It is tried after the rule-based
				// one; IsTagNameEnd at offset 30 stops the longer NUMERICAL-RULE name from
				// matching here anyway, because it differs at offset 11.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				scanner.m_rgsStack[scanner.m_cStackCnt] = "NUMERICAL-VALUE-SPECIFICATION";
				// 31 characters: '<', the 29-character name, and offset 30.
				scanner.EnsureCapasity(31u);
				// <NUMERICAL-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'N' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'M'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 10u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 12u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 15u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 16u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 18u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 20u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 21u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 22u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 23u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 25u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 26u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 27u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 28u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 29u) == 'N'
				   && scanner.IsTagNameEnd(30u)
				  ) {
					// Advances over '<' and 29 characters.
					scanner.ofs += 30u;
					
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						// Any earlier choice child, including a numerical rule-based one, makes
						// this a duplicate.
						throw new XmlScanException(Error.DuplicateElement, "NUMERICAL-VALUE-SPECIFICATION", scanner.sTag);
					}

					bool NUMERICAL_VALUE_SPECIFICATION_Scaned;
					// Stores the numerical value as the choice.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = NUMERICAL_VALUE_SPECIFICATION.ScanXml(scanner, out NUMERICAL_VALUE_SPECIFICATION_Scaned);
					// Self-closing numerical elements stop here.
					if(NUMERICAL_VALUE_SPECIFICATION_Scaned) { 
						// 32 characters: '</' and 29 make 31, plus '>'. One uint, seven ulongs and
						// one char cover offsets 0 to 30.
						scanner.EnsureCapasity(32u);
						// </NUMERICAL-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('N' + 'U' * 0x10000ul + 'M' * 0x100000000ul + 'E' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('R' + 'I' * 0x10000ul + 'C' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('L' + '-' * 0x10000ul + 'V' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('L' + 'U' * 0x10000ul + 'E' * 0x100000000ul + '-' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('S' + 'P' * 0x10000ul + 'E' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('I' + 'F' * 0x10000ul + 'I' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 26u) == ('A' + 'T' * 0x10000ul + 'I' * 0x100000000ul + 'O' * 0x1000000000000ul)
							&& *(scanner.m_pData + scanner.ofs + 30u) == 'N'
							)) { 
							// Closing name mismatch.
							scanner.ThrowEndTagExpected("NUMERICAL-VALUE-SPECIFICATION");
						}
						// 31 = 2 + 29.
						scanner.ofs += 31u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' case.
							scanner.ofs++;
						} else { 
							// Other closing forms.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Top slot set for the record candidate.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				scanner.m_rgsStack[scanner.m_cStackCnt] = "RECORD-VALUE-SPECIFICATION";
				// 28 characters: '<', the 26-character name, and offset 27.
				scanner.EnsureCapasity(28u);
				// <RECORD-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'R' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'D'
				   && *(scanner.m_pData + scanner.ofs + 7u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 10u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 12u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 13u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 15u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 16u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 18u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 20u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 21u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 22u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 23u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 25u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 26u) == 'N'
				   && scanner.IsTagNameEnd(27u)
				  ) {
					// Skips '<' and 26 characters.
					scanner.ofs += 27u;
					
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						// Rejects a record after any other choice child.
						throw new XmlScanException(Error.DuplicateElement, "RECORD-VALUE-SPECIFICATION", scanner.sTag);
					}

					bool RECORD_VALUE_SPECIFICATION_Scaned;
					// Stores the record value as the choice.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = RECORD_VALUE_SPECIFICATION.ScanXml(scanner, out RECORD_VALUE_SPECIFICATION_Scaned);
					// Closing tag only for content-bearing records.
					if(RECORD_VALUE_SPECIFICATION_Scaned) { 
						// 29 characters: '</' and 26 make 28, plus '>'. One uint, six ulongs and a
						// final uint cover offsets 0 to 27.
						scanner.EnsureCapasity(29u);
						// </RECORD-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('R' + 'E' * 0x10000ul + 'C' * 0x100000000ul + 'O' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('R' + 'D' * 0x10000ul + '-' * 0x100000000ul + 'V' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('A' + 'L' * 0x10000ul + 'U' * 0x100000000ul + 'E' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('-' + 'S' * 0x10000ul + 'P' * 0x100000000ul + 'E' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('C' + 'I' * 0x10000ul + 'F' * 0x100000000ul + 'I' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('C' + 'A' * 0x10000ul + 'T' * 0x100000000ul + 'I' * 0x1000000000000ul)
							&& *(uint*)(scanner.m_pData + scanner.ofs + 26u) == ('O' + 'N' * 0x10000u)
							)) { 
							// Expected record end tag not found.
							scanner.ThrowEndTagExpected("RECORD-VALUE-SPECIFICATION");
						}
						// 28 = 2 + 26.
						scanner.ofs += 28u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' case.
							scanner.ofs++;
						} else { 
							// Other closing forms.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Top slot set for the reference candidate.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				scanner.m_rgsStack[scanner.m_cStackCnt] = "REFERENCE-VALUE-SPECIFICATION";
				// 31 characters: '<', the 29-character name, and offset 30. It is the same length
				// as the numerical name, but the second letter differs.
				scanner.EnsureCapasity(31u);
				// <REFERENCE-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'R' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 5u) == 'R'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'N'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 10u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 11u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 12u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 15u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 16u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 18u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 20u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 21u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 22u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 23u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 25u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 26u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 27u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 28u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 29u) == 'N'
				   && scanner.IsTagNameEnd(30u)
				  ) {
					// Advances past '<' and 29 characters.
					scanner.ofs += 30u;
					
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						// Any earlier choice child makes this a duplicate.
						throw new XmlScanException(Error.DuplicateElement, "REFERENCE-VALUE-SPECIFICATION", scanner.sTag);
					}

					bool REFERENCE_VALUE_SPECIFICATION_Scaned;
					// Stores the reference value as the choice.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = REFERENCE_VALUE_SPECIFICATION.ScanXml(scanner, out REFERENCE_VALUE_SPECIFICATION_Scaned);
					// Self-closing references stop here.
					if(REFERENCE_VALUE_SPECIFICATION_Scaned) { 
						// 32 characters, the same layout as the numerical case: one uint, seven
						// ulongs and one char for offsets 0 to 30, plus '>'.
						scanner.EnsureCapasity(32u);
						// </REFERENCE-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('R' + 'E' * 0x10000ul + 'F' * 0x100000000ul + 'E' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('R' + 'E' * 0x10000ul + 'N' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('E' + '-' * 0x10000ul + 'V' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('L' + 'U' * 0x10000ul + 'E' * 0x100000000ul + '-' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('S' + 'P' * 0x10000ul + 'E' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('I' + 'F' * 0x10000ul + 'I' * 0x100000000ul + 'C' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 26u) == ('A' + 'T' * 0x10000ul + 'I' * 0x100000000ul + 'O' * 0x1000000000000ul)
							&& *(scanner.m_pData + scanner.ofs + 30u) == 'N'
							)) { 
							// Closing name mismatch.
							scanner.ThrowEndTagExpected("REFERENCE-VALUE-SPECIFICATION");
						}
						// 31 = 2 + 29.
						scanner.ofs += 31u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' case.
							scanner.ofs++;
						} else { 
							// Other closing forms.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Top slot set for the last candidate.
				scanner.m_cStackCnt--;
				scanner.m_cStackCnt++;
				scanner.m_rgsStack[scanner.m_cStackCnt] = "TEXT-VALUE-SPECIFICATION";
				// 26 characters: '<', the 24-character name, and offset 25.
				scanner.EnsureCapasity(26u);
				// <TEXT-VALUE-SPECIFICATION
				if(*(scanner.m_pData + scanner.ofs) == '<' 
				   && *(scanner.m_pData + scanner.ofs + 1u) == 'T' 
				   && *(scanner.m_pData + scanner.ofs + 2u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 3u) == 'X'
				   && *(scanner.m_pData + scanner.ofs + 4u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 5u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 6u) == 'V'
				   && *(scanner.m_pData + scanner.ofs + 7u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 8u) == 'L'
				   && *(scanner.m_pData + scanner.ofs + 9u) == 'U'
				   && *(scanner.m_pData + scanner.ofs + 10u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 11u) == '-'
				   && *(scanner.m_pData + scanner.ofs + 12u) == 'S'
				   && *(scanner.m_pData + scanner.ofs + 13u) == 'P'
				   && *(scanner.m_pData + scanner.ofs + 14u) == 'E'
				   && *(scanner.m_pData + scanner.ofs + 15u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 16u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 17u) == 'F'
				   && *(scanner.m_pData + scanner.ofs + 18u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 19u) == 'C'
				   && *(scanner.m_pData + scanner.ofs + 20u) == 'A'
				   && *(scanner.m_pData + scanner.ofs + 21u) == 'T'
				   && *(scanner.m_pData + scanner.ofs + 22u) == 'I'
				   && *(scanner.m_pData + scanner.ofs + 23u) == 'O'
				   && *(scanner.m_pData + scanner.ofs + 24u) == 'N'
				   && scanner.IsTagNameEnd(25u)
				  ) {
					// Skips '<' and 24 characters.
					scanner.ofs += 25u;
					
					if(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value != null) {
						// Rejects a text value that follows any other choice child.
						throw new XmlScanException(Error.DuplicateElement, "TEXT-VALUE-SPECIFICATION", scanner.sTag);
					}

					bool TEXT_VALUE_SPECIFICATION_Scaned;
					// Stores the text value as the choice.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value = TEXT_VALUE_SPECIFICATION.ScanXml(scanner, out TEXT_VALUE_SPECIFICATION_Scaned);
					// Closing tag only when content was opened.
					if(TEXT_VALUE_SPECIFICATION_Scaned) { 
						// 27 characters: '</' and 24 make 26, plus '>'. One uint and six ulongs
						// cover exactly offsets 0 to 25.
						scanner.EnsureCapasity(27u);
						// </TEXT-VALUE-SPECIFICATION
						if (!(   *(uint*)(scanner.m_pData + scanner.ofs) == ('<' + '/' * 0x10000u)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 2u) == ('T' + 'E' * 0x10000ul + 'X' * 0x100000000ul + 'T' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 6u) == ('-' + 'V' * 0x10000ul + 'A' * 0x100000000ul + 'L' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 10u) == ('U' + 'E' * 0x10000ul + '-' * 0x100000000ul + 'S' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 14u) == ('P' + 'E' * 0x10000ul + 'C' * 0x100000000ul + 'I' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 18u) == ('F' + 'I' * 0x10000ul + 'C' * 0x100000000ul + 'A' * 0x1000000000000ul)
							&& *(ulong*)(scanner.m_pData + scanner.ofs + 22u) == ('T' + 'I' * 0x10000ul + 'O' * 0x100000000ul + 'N' * 0x1000000000000ul)
							)) { 
							// Expected text end tag not found.
							scanner.ThrowEndTagExpected("TEXT-VALUE-SPECIFICATION");
						}
						// 26 = 2 + 24.
						scanner.ofs += 26u;
						// >
						if(*(scanner.m_pData + scanner.ofs) == '>') { 
							// Bare '>' case.
							scanner.ofs++;
						} else { 
							// Other closing forms.
							scanner.ScanEndTagClose(); 
						} 
					}
				}
				
				// Pops the level pushed before the first candidate, restoring the stack depth the
				// caller had. Each candidate is tried once in this order, so an element of an
				// earlier kind that comes after a later one is not consumed here.
				scanner.m_cStackCnt--;

				// Copies whatever was read, or null if no candidate matched, into the result's
				// only field.
				result.m_Choice = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_Value;
				// Leaves ofs at the next non-whitespace character, where the caller expects the
				// wrapper's own closing tag.
				scanner.SkipWhiteSpace();
			} else {
				// Same whitespace skip for a start tag that opened no content, so the caller sees
				// the same position rules in both branches.
				scanner.SkipWhiteSpace();
			}

			// The result is returned with bScanEndTag still holding the value set above, and the
			// caller uses it to decide whether to match the wrapper's closing tag.
			return result;
		}
	}
}
