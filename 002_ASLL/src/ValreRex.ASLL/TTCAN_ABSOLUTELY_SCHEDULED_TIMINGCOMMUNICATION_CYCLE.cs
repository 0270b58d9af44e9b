/*
 * Wraps a communication-cycle element that holds at most one of two alternatives, a cycle counter
 * or a cycle repetition, kept in Choice as ARObjectBase. ToXml writes the wrapper tag and then
 * whichever of the two types Choice holds. FromXmlAfterCounter accepts no attributes and tries the
 * counter first, then the repetition, on the shared scanner. It rejects a second alternative, and
 * both attempts fill one local that becomes Choice.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class TTCAN_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE
	{
		/// <summary>
		/// ToXml writes this only when it is a CYCLE_COUNTER or a CYCLE_REPETITION, so null or any
		/// other type gives an empty wrapper element.
		/// </summary>
		protected ARObjectBase m_Choice;

		public ARObjectBase Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}

		/// <summary>
		/// Calls VToolbox.INSTANCE.require() first, then appends a CRLF after the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlAfterCounter(sbXml, sTag);
			sbXml.WriteCharRaw('\r', '\n');
		}

		internal void ToXmlAfterCounter(XmlStreamWriter sbXml, string sTag)
		{
			// Only the start tag enters the estimate: for COMMUNICATION-CYCLE, 5 + 19 = 24.
			int nXmlSize = 5 + sTag.Length;
			sbXml.SetXmlSizeInElements((uint)nXmlSize);

			sbXml.WriteCharRaw('<');
			sbXml.WriteStringRawLen(sTag);
            sbXml.WriteCharRaw('>', '\r', '\n');

			CYCLE_COUNTER cyclecounter = m_Choice as CYCLE_COUNTER;
			if (cyclecounter != null)
			{
				cyclecounter.ToXml(sbXml, "CYCLE-COUNTER", "CYCLE-COUNTER");
			}

			CYCLE_REPETITION cyclerepetition = m_Choice as CYCLE_REPETITION;
			if (cyclerepetition != null)
			{
				cyclerepetition.ToXml(sbXml, "CYCLE-REPETITION", "CYCLE-REPETITION");
			}

			sbXml.WriteEndTagRawLen(sTag);
		}

		/// <summary>
		/// Converts an xml single object to the object.
		/// </summary>
		/// <param name="sXml">xml string of a single object</param>
		public static TTCAN_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE FromXml(string sXml)
		{
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStreamReader stB = new XmlStreamReader(sXml, "COMMUNICATION-CYCLE", false))
			{
				bool bUnused;
				return FromXmlAfterCounter(stB, out bUnused);
			}
		}

		/// <summary>
		/// Expects the scanner just after the start tag name, and
		/// ScanStartTagCloseWithoutAttributes handles anything other than a plain '&gt;'. As in the
		/// parent element, bScanEndTag set to true means the caller must still consume this
		/// element's end tag.
		/// </summary>
		internal static unsafe TTCAN_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE FromXmlAfterCounter(XmlStreamReader s, out bool bScanEndTag)
		{
			TTCAN_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE me = new TTCAN_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE();
			bScanEndTag = true;

			if (*((char*)s.pXmlW + s.nPosW) == '>')
			{
				s.nPosW++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagCloseWithoutAttributes();
			}

			if (bScanEndTag)
			{
				s.ScanWhiteSpaces();

				// A single local collects whichever alternative is found, and if neither appears
				// Choice ends up null.
				ARObjectBase cyclecounter = null;

				{// <CYCLE-COUNTER>
					s.nStackPos++;
					s.asTypes[s.nStackPos] = "CYCLE-COUNTER";
					s.SetXmlSizeInElements(15);

					// Matches '<' plus the 13-character name with the same XOR-and-IsTagNameEnd
					// scheme, then advances 14.
					if (*((char*)s.pXmlW + s.nPosW) == '<' && *((char*)s.pXmlW + s.nPosW + 7) == 'C' && (((*(long*)((char*) s.pXmlW + s.nPosW + 1) ^ 21392385998651459L) | (*(long*)((char*) s.pXmlW + s.nPosW + 5) ^ 22236810925899845L) | (*(long*)((char*) s.pXmlW + s.nPosW + 9) ^ 19422134175400021L) | ((uint)*((char*) s.pXmlW + s.nPosW + 13) ^ (uint)'R'))==0) && s.IsTagNameEnd(14))
					{
						s.nPosW += 14;

						if (cyclecounter != null)
						{
							throw new XmlScanException(Error.MultipleChoicesFound, "CYCLE-COUNTER", s.sXml);
						}

						bool bUnusedCycleCounter;
						cyclecounter = CYCLE_COUNTER.FromXmlAfterCounter(s, out bUnusedCycleCounter);

						// A pending end tag is checked over 16 characters ('</' and the name) and
						// 15 are skipped before the '>' is consumed.
						if (bUnusedCycleCounter)
						{
							s.SetXmlSizeInElements(16);

							if(((*(uint*)((char*) s.pXmlW + s.nPosW) ^ 3080252u) | // </
								(*(long*)((char*) s.pXmlW + s.nPosW + 2) ^ 21392385998651459L) |
								(*(long*)((char*) s.pXmlW + s.nPosW + 6) ^ 22236810925899845L) |
								(*(long*)((char*) s.pXmlW + s.nPosW + 10) ^ 19422134175400021L) |
								((uint)*((char*) s.pXmlW + s.nPosW + 14) ^ (uint)'R')) != 0L)
							{
								s.ThrowMissingEndTagError("CYCLE-COUNTER");                               
							}

							s.nPosW += 15;

							if (*((char*) s.pXmlW + s.nPosW) == '>')
							{
								s.nPosW++;
							}
							else
							{
								s.ScanEndTagClose();
							}
						}
					}

					s.nStackPos--;
				}

				{// <CYCLE-REPETITION>
					s.nStackPos++;
					s.asTypes[s.nStackPos] = "CYCLE-REPETITION";
					s.SetXmlSizeInElements(18);

					// The repetition is tried only after the counter slot, with its name matched
					// over 17 characters.
					if (*((char*)s.pXmlW + s.nPosW) == '<' && *((char*)s.pXmlW + s.nPosW + 7) == 'R' && ((*(long*)((char*) s.pXmlW + s.nPosW + 1) ^ 21392385998651459L) | (*(long*)((char*) s.pXmlW + s.nPosW + 5) ^ 19422125583302725L) | (*(long*)((char*) s.pXmlW + s.nPosW + 9) ^ 20548034081652816L) | (*(long*)((char*) s.pXmlW + s.nPosW + 13) ^ 21955387490631764L))==0L && s.IsTagNameEnd(17))
					{
						s.nPosW += 17;

						// If the counter was already read, finding the repetition as well throws
						// MultipleChoicesFound, so at most one alternative is kept.
						if (cyclecounter != null)
						{
							throw new XmlScanException(Error.MultipleChoicesFound, "CYCLE-REPETITION", s.sXml);
						}

						bool bUnusedCycleRepetition;
						cyclecounter = CYCLE_REPETITION.FromXmlAfterCounter(s, out bUnusedCycleRepetition);

						if (bUnusedCycleRepetition)
						{
							s.SetXmlSizeInElements(19);

							if(((*(uint*)((char*) s.pXmlW + s.nPosW) ^ 3080252u) | // </
								(*(long*)((char*) s.pXmlW + s.nPosW + 2) ^ 21392385998651459L) |
								(*(long*)((char*) s.pXmlW + s.nPosW + 6) ^ 19422125583302725L) |
								(*(long*)((char*) s.pXmlW + s.nPosW + 10) ^ 20548034081652816L) |
								(*(long*)((char*) s.pXmlW + s.nPosW + 14) ^ 21955387490631764L)) != 0L)
							{
								s.ThrowMissingEndTagError("CYCLE-REPETITION");                               
							}

							s.nPosW += 18;

							if (*((char*) s.pXmlW + s.nPosW) == '>')
							{
								s.nPosW++;
							}
							else
							{
								s.ScanEndTagClose();
							}
						}
					}

					s.nStackPos--;
				}

				// Choice gets whichever alternative was read, or null.
				me.m_Choice = cyclecounter;
				s.ScanWhiteSpaces();
			}
			else
			{
				// When no children are scanned, only trailing whitespace is skipped and Choice
				// stays null.
				s.ScanWhiteSpaces();
			}
			return me;
		}
	}
}
