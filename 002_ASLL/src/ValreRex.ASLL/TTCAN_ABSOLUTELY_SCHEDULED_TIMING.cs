/*
 * Converts a TTCAN absolutely scheduled timing element to and from XML. The element has optional S
 * and T attributes and three optional children. ToXml writes the start tag and attributes, then
 * each non-null child in a fixed order (communication cycle, time mark, trigger), then the end
 * tag. FromXmlAfterCounter reads a shared XmlStreamReader with direct pointer reads at nPosW. It
 * accepts the attributes in any order but the children only in that same fixed order, and hands
 * each child to that type's own FromXmlAfterCounter. The writer and the reader therefore have to
 * keep the same child order.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_ABSOLUTELY_SCHEDULED_TIMING;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TTCAN_ABSOLUTELY_SCHEDULED_TIMING : ARObjectBase
	{
		protected TTCAN_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE m_COMMUNICATION_CYCLE;
		protected INTEGER m_TIME_MARK;
		protected TTCAN_TRIGGER_TYPE m_TRIGGER;

		public TTCAN_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE COMMUNICATION_CYCLE
		{
			get
			{
				return m_COMMUNICATION_CYCLE;
			}
			set
			{
				m_COMMUNICATION_CYCLE = value;
			}
		}

		public INTEGER TIME_MARK
		{
			get
			{
				return m_TIME_MARK;
			}
			set
			{
				m_TIME_MARK = value;
			}
		}

		public TTCAN_TRIGGER_TYPE TRIGGER
		{
			get
			{
				return m_TRIGGER;
			}
			set
			{
				m_TRIGGER = value;
			}
		}

		/// <summary>
		/// Calls VToolbox.INSTANCE.require() before writing anything, then adds a CRLF after the
		/// end tag; ToXmlAfterCounter ends without one.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlAfterCounter(sbXml, sTag, sType);
			sbXml.WriteCharRaw('\r', '\n');
		}

		internal void ToXmlAfterCounter(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size is built from the tag length, eight per character of S and T, and fixed
			// amounts. For example, a 10-character tag with S null and a 2-character T gives
			// 5+10+5+0+5+16+33+12 = 86.
			int nXmlSize = 5 + sTag.Length + 5
				+ ((m_S != null) ? m_S.Length * 8 : 0) + 5
				+ ((m_T != null) ? m_T.Length * 8 : 0) + 33 + 12;
			sbXml.SetXmlSizeInElements((uint)nXmlSize);

			sbXml.WriteCharRaw('<');
			sbXml.WriteStringRawLen(sTag);

			// xsi:type is written only when the caller expects a different type, and it then names
			// this class's own type.
			if (sType != "TTCAN-ABSOLUTELY-SCHEDULED-TIMING")
			{
				sbXml.WriteStringRawLen(" xsi:type=\"TTCAN-ABSOLUTELY-SCHEDULED-TIMING\"");
			}

			// S and T are written only when non-null, and their values go through WriteString
			// rather than the raw writers.
			if (m_S != null)
			{
				sbXml.WriteStringRawLen(" S=\"");
				sbXml.WriteString(m_S);
				sbXml.WriteCharRaw('\"');
			}

			if (m_T != null)
			{
				sbXml.WriteStringRawLen(" T=\"");
				sbXml.WriteString(m_T);
				sbXml.WriteCharRaw('\"');
			}

            sbXml.WriteCharRaw('>', '\r', '\n');

			// Children are written in the order FromXmlAfterCounter scans them, and a null child
			// is left out, which the reader accepts because it treats every child as optional.
			if (m_COMMUNICATION_CYCLE != null)
			{
				m_COMMUNICATION_CYCLE.ToXml(sbXml, "COMMUNICATION-CYCLE");
			}

			if (m_TIME_MARK != null)
			{
				m_TIME_MARK.ToXml(sbXml, "TIME-MARK", "INTEGER");
			}

			if (m_TRIGGER != null)
			{
				m_TRIGGER.ToXml(sbXml, "TRIGGER", "TTCAN-TRIGGER-TYPE");
			}

			sbXml.WriteEndTagRawLen(sTag);
		}

		/// <summary>
		/// Converts an xml single object to the object.
		/// </summary>
		/// <param name="sXml">xml string of a single object</param>
		public static TTCAN_ABSOLUTELY_SCHEDULED_TIMING FromXml(string sXml)
		{
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStreamReader stB = new XmlStreamReader(sXml, "TTCAN-ABSOLUTELY-SCHEDULED-TIMING", false))
			{
				bool bUnused;
				return FromXmlAfterCounter(stB, out bUnused);
			}
		}

		/// <summary>
		/// Expects the scanner just after the start tag name and returns a new object holding
		/// whatever attributes and children were found. bScanEndTag tells the caller whether this
		/// element's closing tag is still to be matched and consumed.
		/// </summary>
		internal static unsafe TTCAN_ABSOLUTELY_SCHEDULED_TIMING FromXmlAfterCounter(XmlStreamReader s, out bool bScanEndTag)
		{
			TTCAN_ABSOLUTELY_SCHEDULED_TIMING me = new TTCAN_ABSOLUTELY_SCHEDULED_TIMING();
			bool bIsSSet = false;
			bool bIsTSet = false;
			while (true)
			{
				s.ScanWhiteSpaces();
				// An attribute is recognised by reading two characters as one uint and comparing
				// it with a constant. On a match the position skips those two characters and
				// GetAttributeValue reads the value, while sStackAttribut names the attribute
				// being tried.
				s.SetXmlSizeInElements(2); s.sStackAttribut = "S";
				if (*((uint*)((char*) s.pXmlW + s.nPosW)) == 3997779u)
				{
					s.nPosW += 2;
					// A repeated S (or T below) throws NodeSetMoreThenOnce instead of overwriting
					// the first value.
					if (bIsSSet) throw new XmlScanException(Error.NodeSetMoreThenOnce, "S", s.sXml);
					me.m_S = s.GetAttributeValue();
					bIsSSet = true;
					continue;
				}
				s.sStackAttribut = "T";
				if (*((uint*)((char*) s.pXmlW + s.nPosW)) == 3997780u)
				{
					s.nPosW += 2;
					if (bIsTSet) throw new XmlScanException(Error.NodeSetMoreThenOnce, "T", s.sXml);
					me.m_T = s.GetAttributeValue();
					bIsTSet = true;
					continue;
				}
				// The loop ends only at '>' or '/>', and anything else where an attribute would
				// start goes to ThrowWrongAttributeError.
				if (*((char*)s.pXmlW + s.nPosW) == '>' || (*((char*)s.pXmlW + s.nPosW) == '/' && *((char*)s.pXmlW + s.nPosW + 1) == '>')) break;
				s.ThrowWrongAttributeError();
			}
			s.sStackAttribut = null;
			bScanEndTag = true;

			// A plain '>' keeps bScanEndTag true so that children are scanned. Otherwise
			// ScanStartTagClose decides, and when it returns false no children are read.
			if (*((char*)s.pXmlW + s.nPosW) == '>')
			{
				s.nPosW++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagClose();
			}

			if (bScanEndTag)
			{
				s.ScanWhiteSpaces();
				// Each child slot puts its expected name into asTypes at the next stack position
				// and pops it afterwards, and whitespace is skipped between slots.
				s.nStackPos++;
				s.asTypes[s.nStackPos] = "COMMUNICATION-CYCLE";
				s.SetXmlSizeInElements(21);

				// Requires '<', one single-character test, an all-zero XOR of the following
				// character blocks against the constants, and IsTagNameEnd at 20, which is '<'
				// plus the 19 characters of COMMUNICATION-CYCLE.
				if (*((char*)s.pXmlW + s.nPosW) == '<' && *((char*)s.pXmlW + s.nPosW + 2) == 'O' && (((*(long*)((char*) s.pXmlW + s.nPosW + 1) ^ 21673903924379715L) | (*(long*)((char*) s.pXmlW + s.nPosW + 5) ^ 18859136977338453L) | (*(long*)((char*) s.pXmlW + s.nPosW + 9) ^ 22236836698259521L) | (*(long*)((char*) s.pXmlW + s.nPosW + 13) ^ 25051560693006414L) | ((uint) * ((uint*) ((char*) s.pXmlW + s.nPosW + 17)) ^ 4980803u) | ((uint)*((char*) s.pXmlW + s.nPosW + 19) ^ (uint)'E'))==0) && s.IsTagNameEnd(20))
				{
					s.nPosW += 20;

					bool bUnusedCOMMUNICATION_CYCLE;
					me.m_COMMUNICATION_CYCLE = TTCAN_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE.FromXmlAfterCounter(s, out bUnusedCOMMUNICATION_CYCLE);

					// If the child's closing tag is still pending, the next 21 characters must be
					// '</' and the name, otherwise ThrowMissingEndTagError is raised. The '>' is
					// then taken directly or through ScanEndTagClose.
					if (bUnusedCOMMUNICATION_CYCLE)
					{
						s.SetXmlSizeInElements(22);

						if(((*(uint*)((char*) s.pXmlW + s.nPosW) ^ 3080252u) | // </
							(*(long*)((char*) s.pXmlW + s.nPosW + 2) ^ 21673903924379715L) |
							(*(long*)((char*) s.pXmlW + s.nPosW + 6) ^ 18859136977338453L) |
							(*(long*)((char*) s.pXmlW + s.nPosW + 10) ^ 22236836698259521L) |
							(*(long*)((char*) s.pXmlW + s.nPosW + 14) ^ 25051560693006414L) |
							((uint) * ((uint*) ((char*) s.pXmlW + s.nPosW + 18)) ^ 4980803u) |
							((uint)*((char*) s.pXmlW + s.nPosW + 20) ^ (uint)'E')) != 0L)
						{
							s.ThrowMissingEndTagError("COMMUNICATION-CYCLE");                               
						}

						s.nPosW += 21;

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

				// Without a communication cycle the field stays null and scanning goes on to the
				// time mark.
				s.nStackPos--;
				s.ScanWhiteSpaces();
				s.nStackPos++;
				s.asTypes[s.nStackPos] = "TIME-MARK";
				s.SetXmlSizeInElements(11);

				if (*((char*)s.pXmlW + s.nPosW) == '<' && *((char*)s.pXmlW + s.nPosW + 2) == 'I' && (((*(long*)((char*) s.pXmlW + s.nPosW + 1) ^ 19422104110301268L) | (*(long*)((char*) s.pXmlW + s.nPosW + 5) ^ 23081227268194349L) | ((uint)*((char*) s.pXmlW + s.nPosW + 9) ^ (uint)'K'))==0) && s.IsTagNameEnd(10))
				{
					s.nPosW += 10;

					bool bUnusedTIME_MARK;
					// The time mark is read by INTEGER's own scanner, with the same
					// pending-end-tag handling as above (12 checked, 11 skipped).
					me.m_TIME_MARK = INTEGER.FromXmlAfterCounter(s, out bUnusedTIME_MARK);

					if (bUnusedTIME_MARK)
					{
						s.SetXmlSizeInElements(12);

						if(((*(uint*)((char*) s.pXmlW + s.nPosW) ^ 3080252u) | // </
							(*(long*)((char*) s.pXmlW + s.nPosW + 2) ^ 19422104110301268L) |
							(*(long*)((char*) s.pXmlW + s.nPosW + 6) ^ 23081227268194349L) |
							((uint)*((char*) s.pXmlW + s.nPosW + 10) ^ (uint)'K')) != 0L)
						{
							s.ThrowMissingEndTagError("TIME-MARK");                               
						}

						s.nPosW += 11;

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
				s.ScanWhiteSpaces();
				s.nStackPos++;
				s.asTypes[s.nStackPos] = "TRIGGER";
				s.SetXmlSizeInElements(9);

				// A child out of the fixed order is not matched by its slot and is left at the
				// current position when the method returns.
				if (*((char*)s.pXmlW + s.nPosW) == '<' && *((char*)s.pXmlW + s.nPosW + 2) == 'R' && ((*(long*)((char*) s.pXmlW + s.nPosW + 1) ^ 19985036884443220L) | ((uint) * ((uint*) ((char*) s.pXmlW + s.nPosW + 5)) ^ 4522055u) | ((uint)*((char*) s.pXmlW + s.nPosW + 7) ^ (uint)'R'))==0L && s.IsTagNameEnd(8))
				{
					s.nPosW += 8;

					bool bUnusedTRIGGER;
					me.m_TRIGGER = TTCAN_TRIGGER_TYPE.FromXmlAfterCounter(s, out bUnusedTRIGGER);

					if (bUnusedTRIGGER)
					{
						s.SetXmlSizeInElements(10);

						if(((*(uint*)((char*) s.pXmlW + s.nPosW) ^ 3080252u) | // </
							(*(long*)((char*) s.pXmlW + s.nPosW + 2) ^ 19985036884443220L) |
							((uint) * ((uint*) ((char*) s.pXmlW + s.nPosW + 6)) ^ 4522055u) |
							((uint)*((char*) s.pXmlW + s.nPosW + 8) ^ (uint)'R')) != 0L)
						{
							s.ThrowMissingEndTagError("TRIGGER");                               
						}

						s.nPosW += 9;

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
				// Whitespace is skipped on both branches, so the caller continues at the next
				// markup.
				s.ScanWhiteSpaces();
			}
			else
			{
				s.ScanWhiteSpaces();
			}
			return me;
		}
	}
}
