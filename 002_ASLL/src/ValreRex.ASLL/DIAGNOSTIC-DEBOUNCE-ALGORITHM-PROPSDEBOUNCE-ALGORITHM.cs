/*
 * Reads and writes an element that holds at most one of three debounce variants: counter-based,
 * monitor-internal or time-based. Writing goes ToXml to WriteXml, which emits the wrapper tag and
 * hands the stored variant to its own ToXml. Reading goes FromXml to ReadXml, which walks a raw
 * character buffer in the scanner. ReadXml tries each variant's start tag in a fixed order and
 * delegates the body to that variant's ReadXml. The scanner's position, tree stack and buffer are
 * shared state that each nested ReadXml advances in turn.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSDEBOUNCE_ALGORITHM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSDEBOUNCE_ALGORITHM
	{
		/// <summary>
		/// Holds the single variant that was read or is to be written, typed as the common base. It
		/// stays null when the element was empty or held none of the three tags.
		/// </summary>
		protected ARIdentifiable m_Choice;
		public ARIdentifiable Choice
			{
			get { return m_Choice; }
			set { m_Choice = value; }
			}


		/// <summary>
		/// Public entry for writing: runs the runtime guard, writes the element, then ends the line
		/// with CR LF so that consecutive elements sit on separate lines.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string	sTag)
			{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.append((char)13, (char)10);
			}


		internal void WriteXml(XmlStreamWriter sbXml, string	sTag)
			{
			// Reserves room for the opening line before appending it; for the tag
			// "DEBOUNCE-ALGORITHM" (18 chars) that is 23 characters.
			int sLen = (5 + sTag.Length);
			sbXml.Reserve((uint)sLen);
			sbXml.append('<');
			sbXml.append(sTag);
			sbXml.append('>', (char)13, (char)10);
			// Each variant is tested with an "as" cast, so a null choice or an object of another
			// type writes only the empty wrapper.
			DIAG_EVENT_DEBOUNCE_COUNTER_BASED counterBased = m_Choice as DIAG_EVENT_DEBOUNCE_COUNTER_BASED;
			if (counterBased != null)
				{
				counterBased.ToXml(sbXml, "DIAG-EVENT-DEBOUNCE-COUNTER-BASED", "DIAG-EVENT-DEBOUNCE-COUNTER-BASED");
				}
			DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL monitorInternal = m_Choice as DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL;
			if (monitorInternal != null)
				{
				monitorInternal.ToXml(sbXml, "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL", "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL");
				}
			DIAG_EVENT_DEBOUNCE_TIME_BASED timeBased = m_Choice as DIAG_EVENT_DEBOUNCE_TIME_BASED;
			if (timeBased != null)
				{
				timeBased.ToXml(sbXml, "DIAG-EVENT-DEBOUNCE-TIME-BASED", "DIAG-EVENT-DEBOUNCE-TIME-BASED");
				}
			sbXml.endTag(sTag);
			}


		/// <summary>
		/// Builds a scanner over the whole string, using DEBOUNCE-ALGORITHM as the root element.
		/// The scanner is disposed when reading ends, and the end-tag flag is discarded.
		/// </summary>
		public static DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSDEBOUNCE_ALGORITHM FromXml(string	sXml)
			{
			RuntimeGuard.Check();
			using (XmlStringScanner s = new XmlStringScanner(sXml, "DEBOUNCE-ALGORITHM", false))
				{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
				}
			}


		/// <summary>
		/// Expects the scanner to stand just after the element's start-tag name. It consumes the
		/// rest of the start tag, then reads an optional child element and leaves the position
		/// after the last whitespace it scanned.
		/// </summary>
		internal unsafe static DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSDEBOUNCE_ALGORITHM ReadXml(XmlStringScanner s, out bool bScanEndTag)
			{
			DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSDEBOUNCE_ALGORITHM retval;
			retval = new DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSDEBOUNCE_ALGORITHM();
			bScanEndTag = true;
			// A '>' right here closes the start tag at once; any other character (attributes or a
			// self-closing end) goes to ScanEndOfElement. When that returns false, no body or end
			// tag is scanned.
			if (s.m_pString[s.m_iPos] == '>')
				{
				++s.m_iPos;
				}
			else
				{
				bScanEndTag = s.ScanEndOfElement();
				}

			if (bScanEndTag)
				{
				s.ScanWhitespace();
				// Stays null until a variant is read, so a later match can be recognised as a
				// second, conflicting child.
				ARIdentifiable choice = null;
				// scan start sequence: DIAG-EVENT-DEBOUNCE-COUNTER-BASED
				++s.m_nTreePos;
				// Pushes the expected child name onto the scanner's tree stack; every push in this
				// method is paired with a pop, so the depth returns to its entry value.
				s.m_strTree[s.m_nTreePos] = "DIAG-EVENT-DEBOUNCE-COUNTER-BASED";
				s.AssertSize(35); // "<DIAG-EVENT-DEBOUNCE-COUNTER-BASED>".Length
				// AssertSize guards the reads that follow. The tag must begin with '<', and the
				// character at offset 21 ('C') is tested first as a cheap filter. The remaining
				// characters are then compared in 8-byte (four-character) blocks against fixed
				// constants for the start sequence named above.
				if (s.m_pString[s.m_iPos] == '<'
						&& s.m_pString[s.m_iPos + 21] == 'C'
						&& *(long*)(s.m_pString + s.m_iPos + 1) - 19985002524115012L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 5) - 19422142764744749L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 9) - 19140491695358030L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 13) - 23925712327147589L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 17) - 12666670309113934L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 21) - 21955413260828739L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 25) - 12666726143819860L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 29) - 19422129879580738L == 0
						&& *(short*)(s.m_pString + s.m_iPos + 33) - 68 == 0
						&& s.SufficientDataAvailable(34)
						)
					{
					// Skips '<' plus the 33-character name, leaving the position on '>' or on
					// attributes, which the child's ReadXml consumes itself.
					s.m_iPos += 34;
					// Throws MIXED_CHOICE when an earlier alternative already filled the choice.
					if (choice != null)
						{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.MIXED_CHOICE, "DIAG-EVENT-DEBOUNCE-COUNTER-BASED", s.Position);
						}
					bool bScanEndTag_I;
					// The child reports through bScanEndTag_I whether a body and end tag follow;
					// only then is the closing tag matched here.
					choice = ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_COUNTER_BASED.ReadXml(s, out bScanEndTag_I);
					if (bScanEndTag_I)
						{
						// scan end sequence: DIAG-EVENT-DEBOUNCE-COUNTER-BASED
						s.AssertSize(36); // "</DIAG-EVENT-DEBOUNCE-COUNTER-BASED>".Length
						// Compares "</" and then the name in blocks. A mismatch is reported
						// through WriteError, and the position still moves on by the fixed length
						// below.
						if (*(int*)(s.m_pString + s.m_iPos) - 3080252 != 0
								|| *(long*)(s.m_pString + s.m_iPos + 2) - 19985002524115012L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 6) - 19422142764744749L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 10) - 19140491695358030L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 14) - 23925712327147589L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 18) - 12666670309113934L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 22) - 21955413260828739L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 26) - 12666726143819860L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 30) - 19422129879580738L != 0
								|| *(short*)(s.m_pString + s.m_iPos + 34) - 68 != 0
								)
							{
							s.WriteError("DIAG-EVENT-DEBOUNCE-COUNTER-BASED");
							}
						// A '>' directly after the name is consumed here; otherwise
						// ScanEndTagDelimiter deals with whatever precedes the delimiter.
						s.m_iPos += 35; // "</DIAG-EVENT-DEBOUNCE-COUNTER-BASED".Length
						// scan end tag delimiter
						if (s.m_pString[s.m_iPos] == '>')
							{
							++s.m_iPos;
							}
						else
							{
							s.ScanEndTagDelimiter();
							}
						}
					}

				// Pops the stack entry before trying the next alternative. No whitespace is
				// scanned between alternatives, so the next test starts where the previous child's
				// end tag finished.
				--s.m_nTreePos;
				// scan start sequence: DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL
				++s.m_nTreePos;
				s.m_strTree[s.m_nTreePos] = "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL";
				s.AssertSize(38); // "<DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL>".Length
				// Same pattern for the monitor-internal variant: 'M' at offset 21 filters first,
				// and the position advances 37 characters past "<" plus the name.
				if (s.m_pString[s.m_iPos] == '<'
						&& s.m_pString[s.m_iPos + 21] == 'M'
						&& *(long*)(s.m_pString + s.m_iPos + 1) - 19985002524115012L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 5) - 19422142764744749L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 9) - 19140491695358030L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 13) - 23925712327147589L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 17) - 12666670309113934L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 21) - 20548008312504397L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 25) - 12666726144475220L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 29) - 19422134175400009L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 33) - 21392377407995986L == 0
						&& s.SufficientDataAvailable(37)
						)
					{
					s.m_iPos += 37;
					if (choice != null)
						{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.MIXED_CHOICE, "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL", s.Position);
						}
					bool bScanEndTag_I;
					choice = ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL.ReadXml(s, out bScanEndTag_I);
					if (bScanEndTag_I)
						{
						// scan end sequence: DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL
						s.AssertSize(39); // "</DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL>".Length
						if (*(int*)(s.m_pString + s.m_iPos) - 3080252 != 0
								|| *(long*)(s.m_pString + s.m_iPos + 2) - 19985002524115012L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 6) - 19422142764744749L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 10) - 19140491695358030L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 14) - 23925712327147589L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 18) - 12666670309113934L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 22) - 20548008312504397L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 26) - 12666726144475220L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 30) - 19422134175400009L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 34) - 21392377407995986L != 0
								)
							{
							s.WriteError("DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL");
							}
						s.m_iPos += 38; // "</DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL".Length
						// scan end tag delimiter
						if (s.m_pString[s.m_iPos] == '>')
							{
							++s.m_iPos;
							}
						else
							{
							s.ScanEndTagDelimiter();
							}
						}
					}

				--s.m_nTreePos;
				// scan start sequence: DIAG-EVENT-DEBOUNCE-TIME-BASED
				++s.m_nTreePos;
				s.m_strTree[s.m_nTreePos] = "DIAG-EVENT-DEBOUNCE-TIME-BASED";
				s.AssertSize(32); // "<DIAG-EVENT-DEBOUNCE-TIME-BASED>".Length
				// Same pattern for the time-based variant, which has a shorter 30-character name,
				// so the last block is a 4-byte uint compare and the position advances 31.
				if (s.m_pString[s.m_iPos] == '<'
						&& s.m_pString[s.m_iPos + 21] == 'T'
						&& *(long*)(s.m_pString + s.m_iPos + 1) - 19985002524115012L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 5) - 19422142764744749L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 9) - 19140491695358030L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 13) - 23925712327147589L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 17) - 12666670309113934L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 21) - 19422104110301268L == 0
						&& *(long*)(s.m_pString + s.m_iPos + 25) - 23362702244184109L == 0
						&& *(uint*)(s.m_pString + s.m_iPos + 29) - 4456517u == 0
						&& s.SufficientDataAvailable(31)
						)
					{
					s.m_iPos += 31;
					if (choice != null)
						{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.MIXED_CHOICE, "DIAG-EVENT-DEBOUNCE-TIME-BASED", s.Position);
						}
					bool bScanEndTag_I;
					choice = ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_TIME_BASED.ReadXml(s, out bScanEndTag_I);
					if (bScanEndTag_I)
						{
						// scan end sequence: DIAG-EVENT-DEBOUNCE-TIME-BASED
						s.AssertSize(33); // "</DIAG-EVENT-DEBOUNCE-TIME-BASED>".Length
						if (*(int*)(s.m_pString + s.m_iPos) - 3080252 != 0
								|| *(long*)(s.m_pString + s.m_iPos + 2) - 19985002524115012L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 6) - 19422142764744749L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 10) - 19140491695358030L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 14) - 23925712327147589L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 18) - 12666670309113934L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 22) - 19422104110301268L != 0
								|| *(long*)(s.m_pString + s.m_iPos + 26) - 23362702244184109L != 0
								|| *(uint*)(s.m_pString + s.m_iPos + 30) - 4456517u != 0
								)
							{
							s.WriteError("DIAG-EVENT-DEBOUNCE-TIME-BASED");
							}
						s.m_iPos += 32; // "</DIAG-EVENT-DEBOUNCE-TIME-BASED".Length
						// scan end tag delimiter
						if (s.m_pString[s.m_iPos] == '>')
							{
							++s.m_iPos;
							}
						else
							{
							s.ScanEndTagDelimiter();
							}
						}
					}

				--s.m_nTreePos;
				// Stores the variant found, or null when none of the three tags matched at the
				// current position.
				retval.m_Choice = choice;
				s.ScanWhitespace();
				}
			else
				{
				s.ScanWhitespace();
				}

			return retval;
			}
		}
}
