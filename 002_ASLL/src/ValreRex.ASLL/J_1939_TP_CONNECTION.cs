/*
 * Converts a J-1939-TP-CONNECTION XML element to and from an object whose fields each hold one
 * optional child element, plus the S and T attribute values kept in m_S and m_T. Writing goes from
 * ToXml to ToXmlInternal, which emits the start tag with an optional xsi:type and the attributes,
 * then every non-null child in a fixed order, then the end tag. Reading goes from FromXml to
 * FromXmlP on one XmlScanner. FromXmlP reads S and T, then tries each child once in that same
 * order. It hands each child's attributes and body to the child type's own FromXmlP and consumes
 * the child's end tag itself. Every step advances the scanner's shared currIndex and pushes and
 * pops tagDepth and tagStack around each child, so the write order and read order must stay in
 * step for written output to read back in full.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTION;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	#region J_1939_TP_CONNECTION
	public partial class J_1939_TP_CONNECTION : ARObjectBase
	{
		/// <summary>
		/// Each child field holds one optional child element and null means the element is absent.
		/// ToXmlInternal writes nothing for a null field, and FromXmlP leaves a field null when its
		/// element does not appear at its expected position.
		/// </summary>
		protected TP_CONNECTION_IDENT m_IDENT;
		protected BOOLEAN m_BROADCAST;
		protected POSITIVE_INTEGER m_BUFFER_RATIO;
		protected BOOLEAN m_CANCELLATION;
		protected J_1939_TP_CONNECTIONDATA_PDU_REF m_DATA_PDU_REF;
		protected J_1939_TP_CONNECTIONDIRECT_PDU_REF m_DIRECT_PDU_REF;
		protected BOOLEAN m_DYNAMIC_BS;
		protected J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS m_FLOW_CONTROL_PDU_REFS;
		protected POSITIVE_INTEGER m_MAX_BS;
		protected POSITIVE_INTEGER m_MAX_EXP_BS;
		protected J_1939_TP_CONNECTIONRECEIVER_REFS m_RECEIVER_REFS;
		protected BOOLEAN m_RETRY;
		protected J_1939_TP_CONNECTIONTP_PGS m_TP_PGS;
		protected J_1939_TP_CONNECTIONTP_SDU_REFS m_TP_SDU_REFS;
		protected J_1939_TP_CONNECTIONTRANSMITTER_REF m_TRANSMITTER_REF;
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// The properties store and return the fields with no validation or range check. Assigning
		/// null drops that child from the next ToXml output.
		/// </summary>
		public TP_CONNECTION_IDENT IDENT
		{
		  get { return m_IDENT; }
		  set { m_IDENT = value; }
		}

		public BOOLEAN BROADCAST
		{
		  get { return m_BROADCAST; }
		  set { m_BROADCAST = value; }
		}

		public POSITIVE_INTEGER BUFFER_RATIO
		{
		  get { return m_BUFFER_RATIO; }
		  set { m_BUFFER_RATIO = value; }
		}

		public BOOLEAN CANCELLATION
		{
		  get { return m_CANCELLATION; }
		  set { m_CANCELLATION = value; }
		}

		public J_1939_TP_CONNECTIONDATA_PDU_REF DATA_PDU_REF
		{
		  get { return m_DATA_PDU_REF; }
		  set { m_DATA_PDU_REF = value; }
		}

		public J_1939_TP_CONNECTIONDIRECT_PDU_REF DIRECT_PDU_REF
		{
		  get { return m_DIRECT_PDU_REF; }
		  set { m_DIRECT_PDU_REF = value; }
		}

		public BOOLEAN DYNAMIC_BS
		{
		  get { return m_DYNAMIC_BS; }
		  set { m_DYNAMIC_BS = value; }
		}

		public J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS FLOW_CONTROL_PDU_REFS
		{
		  get { return m_FLOW_CONTROL_PDU_REFS; }
		  set { m_FLOW_CONTROL_PDU_REFS = value; }
		}

		public POSITIVE_INTEGER MAX_BS
		{
		  get { return m_MAX_BS; }
		  set { m_MAX_BS = value; }
		}

		public POSITIVE_INTEGER MAX_EXP_BS
		{
		  get { return m_MAX_EXP_BS; }
		  set { m_MAX_EXP_BS = value; }
		}

		public J_1939_TP_CONNECTIONRECEIVER_REFS RECEIVER_REFS
		{
		  get { return m_RECEIVER_REFS; }
		  set { m_RECEIVER_REFS = value; }
		}

		public BOOLEAN RETRY
		{
		  get { return m_RETRY; }
		  set { m_RETRY = value; }
		}

		public J_1939_TP_CONNECTIONTP_PGS TP_PGS
		{
		  get { return m_TP_PGS; }
		  set { m_TP_PGS = value; }
		}

		public J_1939_TP_CONNECTIONTP_SDU_REFS TP_SDU_REFS
		{
		  get { return m_TP_SDU_REFS; }
		  set { m_TP_SDU_REFS = value; }
		}

		public J_1939_TP_CONNECTIONTRANSMITTER_REF TRANSMITTER_REF
		{
		  get { return m_TRANSMITTER_REF; }
		  set { m_TRANSMITTER_REF = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
		  get { return m_VARIATION_POINT; }
		  set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Public writer that emits the whole element through ToXmlInternal and then a CR LF pair,
		/// so the element ends its own line. ToXmlInternal on its own does not add that line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Push('\r', '\n');
		}

		/// <summary>
		/// sTag is the element name used for both the start tag and the end tag. sType is the type
		/// name the caller expects at this position and is used only to decide whether an xsi:type
		/// attribute is needed.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate for the start tag and its attributes. Each attribute character is
			// counted as 8 to leave room for escaping. Example: sTag "J-1939-TP-CONNECTION" (20
			// chars), m_S null and m_T of 3 chars gives 5+20+5+0+5+24+20+12 = 91. Children are
			// written afterwards by their own ToXml calls, which this estimate does not cover.
			int iSizeHint = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 20 + 12;
			sbXml.EnsureCapacity((uint)iSizeHint);
			sbXml.Push('<');
			sbXml.Push(sTag);
			// xsi:type is added whenever the expected type differs from this class's XML type
			// name. A caller passing exactly "J-1939-TP-CONNECTION" gets a plain start tag; any
			// other string, including null, adds the attribute.
			if (sType != "J-1939-TP-CONNECTION")
			{
				sbXml.Push(" xsi:type=\"J-1939-TP-CONNECTION\"");
			}
			// S and T are written only when non-null, and always in the order S then T.
			// PushEscaped writes the value so that markup characters inside it do not break the
			// attribute.
			if (m_S != null)
			{
				sbXml.Push(" S=\"");
				sbXml.PushEscaped(m_S);
				sbXml.Push('"');
			}
			if (m_T != null)
			{
				sbXml.Push(" T=\"");
				sbXml.PushEscaped(m_T);
				sbXml.Push('"');
			}
			// The start tag is always closed with '>' followed by a line break, even when every
			// child is null. This writer therefore never produces a self-closing tag.
			sbXml.Push('>', '\r', '\n');
			// Children are written in the exact order FromXmlP tries them. If this sequence is
			// changed without changing FromXmlP to match, any element written earlier than
			// FromXmlP expects is left unconsumed when the output is read back.
			if (m_IDENT != null)
			{
				m_IDENT.ToXml(sbXml, "IDENT", "TP-CONNECTION-IDENT");
			}
			if (m_BROADCAST != null)
			{
				m_BROADCAST.ToXml(sbXml, "BROADCAST", "BOOLEAN");
			}
			if (m_BUFFER_RATIO != null)
			{
				m_BUFFER_RATIO.ToXml(sbXml, "BUFFER-RATIO", "POSITIVE-INTEGER");
			}
			if (m_CANCELLATION != null)
			{
				m_CANCELLATION.ToXml(sbXml, "CANCELLATION", "BOOLEAN");
			}
			if (m_DATA_PDU_REF != null)
			{
				m_DATA_PDU_REF.ToXml(sbXml, "DATA-PDU-REF", "J-1939-TP-CONNECTIONDATA-PDU-REF");
			}
			if (m_DIRECT_PDU_REF != null)
			{
				m_DIRECT_PDU_REF.ToXml(sbXml, "DIRECT-PDU-REF", "J-1939-TP-CONNECTIONDIRECT-PDU-REF");
			}
			if (m_DYNAMIC_BS != null)
			{
				m_DYNAMIC_BS.ToXml(sbXml, "DYNAMIC-BS", "BOOLEAN");
			}
			if (m_FLOW_CONTROL_PDU_REFS != null)
			{
				// FLOW-CONTROL-PDU-REFS, RECEIVER-REFS, TP-PGS and TP-SDU-REFS go through a ToXml
				// overload that takes only the tag name. The other children also receive the type
				// name their own ToXml compares against.
				m_FLOW_CONTROL_PDU_REFS.ToXml(sbXml, "FLOW-CONTROL-PDU-REFS");
			}
			if (m_MAX_BS != null)
			{
				m_MAX_BS.ToXml(sbXml, "MAX-BS", "POSITIVE-INTEGER");
			}
			if (m_MAX_EXP_BS != null)
			{
				m_MAX_EXP_BS.ToXml(sbXml, "MAX-EXP-BS", "POSITIVE-INTEGER");
			}
			if (m_RECEIVER_REFS != null)
			{
				m_RECEIVER_REFS.ToXml(sbXml, "RECEIVER-REFS");
			}
			if (m_RETRY != null)
			{
				m_RETRY.ToXml(sbXml, "RETRY", "BOOLEAN");
			}
			if (m_TP_PGS != null)
			{
				m_TP_PGS.ToXml(sbXml, "TP-PGS");
			}
			if (m_TP_SDU_REFS != null)
			{
				m_TP_SDU_REFS.ToXml(sbXml, "TP-SDU-REFS");
			}
			if (m_TRANSMITTER_REF != null)
			{
				m_TRANSMITTER_REF.ToXml(sbXml, "TRANSMITTER-REF", "J-1939-TP-CONNECTIONTRANSMITTER-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// Closes the element with the same sTag that opened it.
			sbXml.PushEndTag(sTag);
		}

		/// <summary>
		/// Initialisiert dieses Objekt aus XML und versucht festzustellen, dass diese XML-Daten
		/// zu der aktuellen Objekt-Art passen.
		/// </summary>
		/// <param name="sXml">Element-Inhalt in XML-Codierung</param>
		public static J_1939_TP_CONNECTION FromXml(string sXml)
		{
			// The scanner is built over the whole string with the expected element name and is
			// disposed by the using block even when parsing throws.
			using (XmlScanner s = new XmlScanner(sXml, "J-1939-TP-CONNECTION", false))
			{
				bool bDummy;
				// The end-tag flag from FromXmlP is discarded here. This method does not read a
				// closing tag itself.
				return FromXmlP(s, out bDummy);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name in the start tag, which is where
		/// this method leaves the scanner before calling each child's FromXmlP. It returns a new
		/// object filled from the attributes and children it finds. bScanEndTag tells the caller
		/// whether the element has content whose end tag the caller must still consume. This method
		/// treats its children's flags the same way.
		/// </summary>
		internal static unsafe J_1939_TP_CONNECTION FromXmlP(XmlScanner s, out bool bScanEndTag)
		{
			var retVal = new J_1939_TP_CONNECTION();
			// These flags are set the first time S or T is read and are used only to reject a
			// second occurrence.
			var S_set = false;
			var T_set = false;

			while (true)
			{
				// Before each lookahead the code calls NoMoreThan with the number of characters it
				// is about to inspect. Here that is 2, enough for "S=", "T=" or "/>".
				s.ScanWhiteSpace();
				s.NoMoreThan(2); // '/' '>'
				// s.at records which attribute is currently being tried. It is switched to "T" on
				// the fallback branch and cleared after the loop.
				s.at = "S";
				// The attribute name must be followed directly by '='. Input such as "S =" fails
				// this test and the T test, and ends in ReportInvalidAttribute.
				if (s.chars[s.currIndex] == 'S' && s.chars[s.currIndex + 1] == '=')
				{
					s.currIndex += 2;
					// The repeat check runs after the two characters are skipped. A second S
					// always throws ATTR_REPEAT, whatever its value.
					if (S_set)
					{
						throw new XmlScanException(Error.ATTR_REPEAT, "S", s.sXml);
					}
					// The value is read by ScanIdentifierOrASTEXTSTRING and kept as given. A later
					// ToXml call writes it back through PushEscaped.
					retVal.m_S = s.ScanIdentifierOrASTEXTSTRING();
					S_set = true;
				}
				else
				{
					s.at = "T";
					if (s.chars[s.currIndex] == 'T' && s.chars[s.currIndex + 1] == '=')
					{
						s.currIndex += 2;
						if (T_set)
						{
							// A second T throws ATTR_REPEAT in the same way as a repeated S.
							throw new XmlScanException(Error.ATTR_REPEAT, "T", s.sXml);
						}
						retVal.m_T = s.ScanIdentifierOrASTEXTSTRING();
						T_set = true;
					}
					else if (s.chars[s.currIndex] == '/' && s.chars[s.currIndex + 1] == '>' || s.chars[s.currIndex] == '>')
					{
						// Because && binds tighter than ||, the loop ends on "/>" or on a plain
						// '>'. A '/' that is not followed by '>' falls through to
						// ReportInvalidAttribute.
						break;
					}
					else
					{
						// Any other character at an attribute position, including an unknown
						// attribute name, goes to ReportInvalidAttribute.
						s.ReportInvalidAttribute();
					}
				}
			}
			s.at = null;
			// A plain '>' means the element has content, so the flag stays true and only that
			// character is consumed. In the other case the character is the '/' of "/>", and
			// ScanTagSuffix decides the flag.
			bScanEndTag = true;
			if (s.chars[s.currIndex] == '>')
			{
				++s.currIndex;
			}
			else
			{
				bScanEndTag = s.ScanTagSuffix();
			}

			// The content branch runs only for an element that is not self-closed. Each of the 16
			// child slots below follows one pattern: skip whitespace, push the child name onto
			// tagStack, look for '<' plus that name, let the child type parse from there, and pop
			// again whether or not the child matched.
			if (bScanEndTag)
			{
				s.ScanWhiteSpace();
				s.tagDepth++;
				// tagDepth is raised before the name is stored, so tagStack holds the expected
				// child name at the new depth while its lookahead and parse run.
				s.tagStack[s.tagDepth] = "IDENT";
				// 7 covers '<', the 5 letters of IDENT and one more character for IsNameEnd.
				s.NoMoreThan(7);
				// IsNameEnd(6) checks the character after "<IDENT", so a longer name that only
				// starts with IDENT does not match this slot.
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'I' && s.chars[s.currIndex + 2] == 'D' && s.chars[s.currIndex + 3] == 'E' && s.chars[s.currIndex + 4] == 'N' && s.chars[s.currIndex + 5] == 'T' && s.IsNameEnd(6))
				{
					// Skipping 6 characters leaves the scanner just after the name, which is where
					// TP_CONNECTION_IDENT.FromXmlP expects to start reading attributes.
					s.currIndex += 6;
					bool bScanEndTag2;
					retVal.m_IDENT = TP_CONNECTION_IDENT.FromXmlP(s, out bScanEndTag2);
					// The child's end tag is read here only when the child reports content. For a
					// self-closed child the child's own parse has already finished the element.
					if (bScanEndTag2)
					{
						// 8 covers "</IDENT" (7 characters) plus the one character tested just
						// after it.
						s.NoMoreThan(8);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'I' || s.chars[s.currIndex + 3] != 'D' || s.chars[s.currIndex + 4] != 'E' || s.chars[s.currIndex + 5] != 'N' || s.chars[s.currIndex + 6] != 'T')
						{
							// A mismatch at this point is passed to ReportMissingEndTag with the
							// expected child name.
							s.ReportMissingEndTag("IDENT");
						}
						s.currIndex += 7;
						// A '>' directly after the name is consumed here. Any other character goes
						// to ScanEndTagSuffix, which finishes the end tag from that point.
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				// The pop runs on both the matched and unmatched paths, so tagDepth returns to
				// this element's level before the next slot.
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// BROADCAST has 9 letters: lookahead 11, IsNameEnd(10), a 10-character skip past
				// "<BROADCAST", then 12 and 11 for the end tag "</BROADCAST".
				s.tagStack[s.tagDepth] = "BROADCAST";
				s.NoMoreThan(11);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'B' && s.chars[s.currIndex + 2] == 'R' && s.chars[s.currIndex + 3] == 'O' && s.chars[s.currIndex + 4] == 'A' && s.chars[s.currIndex + 5] == 'D' && s.chars[s.currIndex + 6] == 'C' && s.chars[s.currIndex + 7] == 'A' && s.chars[s.currIndex + 8] == 'S' && s.chars[s.currIndex + 9] == 'T' && s.IsNameEnd(10))
				{
					s.currIndex += 10;
					bool bScanEndTag2;
					retVal.m_BROADCAST = BOOLEAN.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(12);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'B' || s.chars[s.currIndex + 3] != 'R' || s.chars[s.currIndex + 4] != 'O' || s.chars[s.currIndex + 5] != 'A' || s.chars[s.currIndex + 6] != 'D' || s.chars[s.currIndex + 7] != 'C' || s.chars[s.currIndex + 8] != 'A' || s.chars[s.currIndex + 9] != 'S' || s.chars[s.currIndex + 10] != 'T')
						{
							s.ReportMissingEndTag("BROADCAST");
						}
						s.currIndex += 11;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// BUFFER-RATIO has 12 characters, hyphen included: lookahead 14, IsNameEnd(13),
				// skip 13, then an end-tag lookahead of 15 and a skip of 14.
				s.tagStack[s.tagDepth] = "BUFFER-RATIO";
				s.NoMoreThan(14);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'B' && s.chars[s.currIndex + 2] == 'U' && s.chars[s.currIndex + 3] == 'F' && s.chars[s.currIndex + 4] == 'F' && s.chars[s.currIndex + 5] == 'E' && s.chars[s.currIndex + 6] == 'R' && s.chars[s.currIndex + 7] == '-' && s.chars[s.currIndex + 8] == 'R' && s.chars[s.currIndex + 9] == 'A' && s.chars[s.currIndex + 10] == 'T' && s.chars[s.currIndex + 11] == 'I' && s.chars[s.currIndex + 12] == 'O' && s.IsNameEnd(13))
				{
					s.currIndex += 13;
					bool bScanEndTag2;
					retVal.m_BUFFER_RATIO = POSITIVE_INTEGER.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(15);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'B' || s.chars[s.currIndex + 3] != 'U' || s.chars[s.currIndex + 4] != 'F' || s.chars[s.currIndex + 5] != 'F' || s.chars[s.currIndex + 6] != 'E' || s.chars[s.currIndex + 7] != 'R' || s.chars[s.currIndex + 8] != '-' || s.chars[s.currIndex + 9] != 'R' || s.chars[s.currIndex + 10] != 'A' || s.chars[s.currIndex + 11] != 'T' || s.chars[s.currIndex + 12] != 'I' || s.chars[s.currIndex + 13] != 'O')
						{
							s.ReportMissingEndTag("BUFFER-RATIO");
						}
						s.currIndex += 14;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// CANCELLATION has the same 12-character length as BUFFER-RATIO, so all of its
				// offsets are the same: 14, 13, 13, 15 and 14.
				s.tagStack[s.tagDepth] = "CANCELLATION";
				s.NoMoreThan(14);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'C' && s.chars[s.currIndex + 2] == 'A' && s.chars[s.currIndex + 3] == 'N' && s.chars[s.currIndex + 4] == 'C' && s.chars[s.currIndex + 5] == 'E' && s.chars[s.currIndex + 6] == 'L' && s.chars[s.currIndex + 7] == 'L' && s.chars[s.currIndex + 8] == 'A' && s.chars[s.currIndex + 9] == 'T' && s.chars[s.currIndex + 10] == 'I' && s.chars[s.currIndex + 11] == 'O' && s.chars[s.currIndex + 12] == 'N' && s.IsNameEnd(13))
				{
					s.currIndex += 13;
					bool bScanEndTag2;
					retVal.m_CANCELLATION = BOOLEAN.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(15);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'C' || s.chars[s.currIndex + 3] != 'A' || s.chars[s.currIndex + 4] != 'N' || s.chars[s.currIndex + 5] != 'C' || s.chars[s.currIndex + 6] != 'E' || s.chars[s.currIndex + 7] != 'L' || s.chars[s.currIndex + 8] != 'L' || s.chars[s.currIndex + 9] != 'A' || s.chars[s.currIndex + 10] != 'T' || s.chars[s.currIndex + 11] != 'I' || s.chars[s.currIndex + 12] != 'O' || s.chars[s.currIndex + 13] != 'N')
						{
							s.ReportMissingEndTag("CANCELLATION");
						}
						s.currIndex += 14;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// DATA-PDU-REF also has 12 characters and uses the same offsets. Its body is
				// parsed by J_1939_TP_CONNECTIONDATA_PDU_REF.FromXmlP.
				s.tagStack[s.tagDepth] = "DATA-PDU-REF";
				s.NoMoreThan(14);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'D' && s.chars[s.currIndex + 2] == 'A' && s.chars[s.currIndex + 3] == 'T' && s.chars[s.currIndex + 4] == 'A' && s.chars[s.currIndex + 5] == '-' && s.chars[s.currIndex + 6] == 'P' && s.chars[s.currIndex + 7] == 'D' && s.chars[s.currIndex + 8] == 'U' && s.chars[s.currIndex + 9] == '-' && s.chars[s.currIndex + 10] == 'R' && s.chars[s.currIndex + 11] == 'E' && s.chars[s.currIndex + 12] == 'F' && s.IsNameEnd(13))
				{
					s.currIndex += 13;
					bool bScanEndTag2;
					retVal.m_DATA_PDU_REF = J_1939_TP_CONNECTIONDATA_PDU_REF.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(15);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'D' || s.chars[s.currIndex + 3] != 'A' || s.chars[s.currIndex + 4] != 'T' || s.chars[s.currIndex + 5] != 'A' || s.chars[s.currIndex + 6] != '-' || s.chars[s.currIndex + 7] != 'P' || s.chars[s.currIndex + 8] != 'D' || s.chars[s.currIndex + 9] != 'U' || s.chars[s.currIndex + 10] != '-' || s.chars[s.currIndex + 11] != 'R' || s.chars[s.currIndex + 12] != 'E' || s.chars[s.currIndex + 13] != 'F')
						{
							s.ReportMissingEndTag("DATA-PDU-REF");
						}
						s.currIndex += 14;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// DIRECT-PDU-REF has 14 characters: lookahead 16, IsNameEnd(15), skip 15, then 17
				// and 16 for "</DIRECT-PDU-REF".
				s.tagStack[s.tagDepth] = "DIRECT-PDU-REF";
				s.NoMoreThan(16);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'D' && s.chars[s.currIndex + 2] == 'I' && s.chars[s.currIndex + 3] == 'R' && s.chars[s.currIndex + 4] == 'E' && s.chars[s.currIndex + 5] == 'C' && s.chars[s.currIndex + 6] == 'T' && s.chars[s.currIndex + 7] == '-' && s.chars[s.currIndex + 8] == 'P' && s.chars[s.currIndex + 9] == 'D' && s.chars[s.currIndex + 10] == 'U' && s.chars[s.currIndex + 11] == '-' && s.chars[s.currIndex + 12] == 'R' && s.chars[s.currIndex + 13] == 'E' && s.chars[s.currIndex + 14] == 'F' && s.IsNameEnd(15))
				{
					s.currIndex += 15;
					bool bScanEndTag2;
					retVal.m_DIRECT_PDU_REF = J_1939_TP_CONNECTIONDIRECT_PDU_REF.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(17);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'D' || s.chars[s.currIndex + 3] != 'I' || s.chars[s.currIndex + 4] != 'R' || s.chars[s.currIndex + 5] != 'E' || s.chars[s.currIndex + 6] != 'C' || s.chars[s.currIndex + 7] != 'T' || s.chars[s.currIndex + 8] != '-' || s.chars[s.currIndex + 9] != 'P' || s.chars[s.currIndex + 10] != 'D' || s.chars[s.currIndex + 11] != 'U' || s.chars[s.currIndex + 12] != '-' || s.chars[s.currIndex + 13] != 'R' || s.chars[s.currIndex + 14] != 'E' || s.chars[s.currIndex + 15] != 'F')
						{
							s.ReportMissingEndTag("DIRECT-PDU-REF");
						}
						s.currIndex += 16;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// DYNAMIC-BS has 10 characters: lookahead 12, IsNameEnd(11), skip 11, then 13 and
				// 12 for the end tag.
				s.tagStack[s.tagDepth] = "DYNAMIC-BS";
				s.NoMoreThan(12);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'D' && s.chars[s.currIndex + 2] == 'Y' && s.chars[s.currIndex + 3] == 'N' && s.chars[s.currIndex + 4] == 'A' && s.chars[s.currIndex + 5] == 'M' && s.chars[s.currIndex + 6] == 'I' && s.chars[s.currIndex + 7] == 'C' && s.chars[s.currIndex + 8] == '-' && s.chars[s.currIndex + 9] == 'B' && s.chars[s.currIndex + 10] == 'S' && s.IsNameEnd(11))
				{
					s.currIndex += 11;
					bool bScanEndTag2;
					retVal.m_DYNAMIC_BS = BOOLEAN.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(13);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'D' || s.chars[s.currIndex + 3] != 'Y' || s.chars[s.currIndex + 4] != 'N' || s.chars[s.currIndex + 5] != 'A' || s.chars[s.currIndex + 6] != 'M' || s.chars[s.currIndex + 7] != 'I' || s.chars[s.currIndex + 8] != 'C' || s.chars[s.currIndex + 9] != '-' || s.chars[s.currIndex + 10] != 'B' || s.chars[s.currIndex + 11] != 'S')
						{
							s.ReportMissingEndTag("DYNAMIC-BS");
						}
						s.currIndex += 12;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// FLOW-CONTROL-PDU-REFS is the longest name at 21 characters: lookahead 23,
				// IsNameEnd(22), skip 22, then 24 and 23 for its end tag.
				s.tagStack[s.tagDepth] = "FLOW-CONTROL-PDU-REFS";
				s.NoMoreThan(23);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'F' && s.chars[s.currIndex + 2] == 'L' && s.chars[s.currIndex + 3] == 'O' && s.chars[s.currIndex + 4] == 'W' && s.chars[s.currIndex + 5] == '-' && s.chars[s.currIndex + 6] == 'C' && s.chars[s.currIndex + 7] == 'O' && s.chars[s.currIndex + 8] == 'N' && s.chars[s.currIndex + 9] == 'T' && s.chars[s.currIndex + 10] == 'R' && s.chars[s.currIndex + 11] == 'O' && s.chars[s.currIndex + 12] == 'L' && s.chars[s.currIndex + 13] == '-' && s.chars[s.currIndex + 14] == 'P' && s.chars[s.currIndex + 15] == 'D' && s.chars[s.currIndex + 16] == 'U' && s.chars[s.currIndex + 17] == '-' && s.chars[s.currIndex + 18] == 'R' && s.chars[s.currIndex + 19] == 'E' && s.chars[s.currIndex + 20] == 'F' && s.chars[s.currIndex + 21] == 'S' && s.IsNameEnd(22))
				{
					s.currIndex += 22;
					bool bScanEndTag2;
					retVal.m_FLOW_CONTROL_PDU_REFS = J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(24);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'F' || s.chars[s.currIndex + 3] != 'L' || s.chars[s.currIndex + 4] != 'O' || s.chars[s.currIndex + 5] != 'W' || s.chars[s.currIndex + 6] != '-' || s.chars[s.currIndex + 7] != 'C' || s.chars[s.currIndex + 8] != 'O' || s.chars[s.currIndex + 9] != 'N' || s.chars[s.currIndex + 10] != 'T' || s.chars[s.currIndex + 11] != 'R' || s.chars[s.currIndex + 12] != 'O' || s.chars[s.currIndex + 13] != 'L' || s.chars[s.currIndex + 14] != '-' || s.chars[s.currIndex + 15] != 'P' || s.chars[s.currIndex + 16] != 'D' || s.chars[s.currIndex + 17] != 'U' || s.chars[s.currIndex + 18] != '-' || s.chars[s.currIndex + 19] != 'R' || s.chars[s.currIndex + 20] != 'E' || s.chars[s.currIndex + 21] != 'F' || s.chars[s.currIndex + 22] != 'S')
						{
							s.ReportMissingEndTag("FLOW-CONTROL-PDU-REFS");
						}
						s.currIndex += 23;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// MAX-BS has 6 characters: lookahead 8, IsNameEnd(7), skip 7, then 9 and 8.
				// "<MAX-EXP-BS" already differs at index 5, so it never reaches the IsNameEnd test
				// here.
				s.tagStack[s.tagDepth] = "MAX-BS";
				s.NoMoreThan(8);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'M' && s.chars[s.currIndex + 2] == 'A' && s.chars[s.currIndex + 3] == 'X' && s.chars[s.currIndex + 4] == '-' && s.chars[s.currIndex + 5] == 'B' && s.chars[s.currIndex + 6] == 'S' && s.IsNameEnd(7))
				{
					s.currIndex += 7;
					bool bScanEndTag2;
					retVal.m_MAX_BS = POSITIVE_INTEGER.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(9);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'M' || s.chars[s.currIndex + 3] != 'A' || s.chars[s.currIndex + 4] != 'X' || s.chars[s.currIndex + 5] != '-' || s.chars[s.currIndex + 6] != 'B' || s.chars[s.currIndex + 7] != 'S')
						{
							s.ReportMissingEndTag("MAX-BS");
						}
						s.currIndex += 8;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// MAX-EXP-BS has 10 characters and uses the same offsets as DYNAMIC-BS: 12, 11,
				// 11, 13 and 12. If it appears before MAX-BS in the input, MAX-BS is no longer
				// tried and so stays unconsumed.
				s.tagStack[s.tagDepth] = "MAX-EXP-BS";
				s.NoMoreThan(12);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'M' && s.chars[s.currIndex + 2] == 'A' && s.chars[s.currIndex + 3] == 'X' && s.chars[s.currIndex + 4] == '-' && s.chars[s.currIndex + 5] == 'E' && s.chars[s.currIndex + 6] == 'X' && s.chars[s.currIndex + 7] == 'P' && s.chars[s.currIndex + 8] == '-' && s.chars[s.currIndex + 9] == 'B' && s.chars[s.currIndex + 10] == 'S' && s.IsNameEnd(11))
				{
					s.currIndex += 11;
					bool bScanEndTag2;
					retVal.m_MAX_EXP_BS = POSITIVE_INTEGER.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(13);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'M' || s.chars[s.currIndex + 3] != 'A' || s.chars[s.currIndex + 4] != 'X' || s.chars[s.currIndex + 5] != '-' || s.chars[s.currIndex + 6] != 'E' || s.chars[s.currIndex + 7] != 'X' || s.chars[s.currIndex + 8] != 'P' || s.chars[s.currIndex + 9] != '-' || s.chars[s.currIndex + 10] != 'B' || s.chars[s.currIndex + 11] != 'S')
						{
							s.ReportMissingEndTag("MAX-EXP-BS");
						}
						s.currIndex += 12;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// RECEIVER-REFS has 13 characters: lookahead 15, IsNameEnd(14), skip 14, then 16
				// and 15 for the end tag.
				s.tagStack[s.tagDepth] = "RECEIVER-REFS";
				s.NoMoreThan(15);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'R' && s.chars[s.currIndex + 2] == 'E' && s.chars[s.currIndex + 3] == 'C' && s.chars[s.currIndex + 4] == 'E' && s.chars[s.currIndex + 5] == 'I' && s.chars[s.currIndex + 6] == 'V' && s.chars[s.currIndex + 7] == 'E' && s.chars[s.currIndex + 8] == 'R' && s.chars[s.currIndex + 9] == '-' && s.chars[s.currIndex + 10] == 'R' && s.chars[s.currIndex + 11] == 'E' && s.chars[s.currIndex + 12] == 'F' && s.chars[s.currIndex + 13] == 'S' && s.IsNameEnd(14))
				{
					s.currIndex += 14;
					bool bScanEndTag2;
					retVal.m_RECEIVER_REFS = J_1939_TP_CONNECTIONRECEIVER_REFS.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(16);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'R' || s.chars[s.currIndex + 3] != 'E' || s.chars[s.currIndex + 4] != 'C' || s.chars[s.currIndex + 5] != 'E' || s.chars[s.currIndex + 6] != 'I' || s.chars[s.currIndex + 7] != 'V' || s.chars[s.currIndex + 8] != 'E' || s.chars[s.currIndex + 9] != 'R' || s.chars[s.currIndex + 10] != '-' || s.chars[s.currIndex + 11] != 'R' || s.chars[s.currIndex + 12] != 'E' || s.chars[s.currIndex + 13] != 'F' || s.chars[s.currIndex + 14] != 'S')
						{
							s.ReportMissingEndTag("RECEIVER-REFS");
						}
						s.currIndex += 15;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// RETRY has 5 characters: lookahead 7, IsNameEnd(6), skip 6, then 8 and 7. These
				// are the same numbers as IDENT.
				s.tagStack[s.tagDepth] = "RETRY";
				s.NoMoreThan(7);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'R' && s.chars[s.currIndex + 2] == 'E' && s.chars[s.currIndex + 3] == 'T' && s.chars[s.currIndex + 4] == 'R' && s.chars[s.currIndex + 5] == 'Y' && s.IsNameEnd(6))
				{
					s.currIndex += 6;
					bool bScanEndTag2;
					retVal.m_RETRY = BOOLEAN.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(8);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'R' || s.chars[s.currIndex + 3] != 'E' || s.chars[s.currIndex + 4] != 'T' || s.chars[s.currIndex + 5] != 'R' || s.chars[s.currIndex + 6] != 'Y')
						{
							s.ReportMissingEndTag("RETRY");
						}
						s.currIndex += 7;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// TP-PGS has 6 characters and uses the same offsets as MAX-BS. Its body is handled
				// by J_1939_TP_CONNECTIONTP_PGS.FromXmlP.
				s.tagStack[s.tagDepth] = "TP-PGS";
				s.NoMoreThan(8);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'T' && s.chars[s.currIndex + 2] == 'P' && s.chars[s.currIndex + 3] == '-' && s.chars[s.currIndex + 4] == 'P' && s.chars[s.currIndex + 5] == 'G' && s.chars[s.currIndex + 6] == 'S' && s.IsNameEnd(7))
				{
					s.currIndex += 7;
					bool bScanEndTag2;
					retVal.m_TP_PGS = J_1939_TP_CONNECTIONTP_PGS.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(9);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'T' || s.chars[s.currIndex + 3] != 'P' || s.chars[s.currIndex + 4] != '-' || s.chars[s.currIndex + 5] != 'P' || s.chars[s.currIndex + 6] != 'G' || s.chars[s.currIndex + 7] != 'S')
						{
							s.ReportMissingEndTag("TP-PGS");
						}
						s.currIndex += 8;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// TP-SDU-REFS has 11 characters: lookahead 13, IsNameEnd(12), skip 12, then 14 and
				// 13 for the end tag.
				s.tagStack[s.tagDepth] = "TP-SDU-REFS";
				s.NoMoreThan(13);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'T' && s.chars[s.currIndex + 2] == 'P' && s.chars[s.currIndex + 3] == '-' && s.chars[s.currIndex + 4] == 'S' && s.chars[s.currIndex + 5] == 'D' && s.chars[s.currIndex + 6] == 'U' && s.chars[s.currIndex + 7] == '-' && s.chars[s.currIndex + 8] == 'R' && s.chars[s.currIndex + 9] == 'E' && s.chars[s.currIndex + 10] == 'F' && s.chars[s.currIndex + 11] == 'S' && s.IsNameEnd(12))
				{
					s.currIndex += 12;
					bool bScanEndTag2;
					retVal.m_TP_SDU_REFS = J_1939_TP_CONNECTIONTP_SDU_REFS.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(14);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'T' || s.chars[s.currIndex + 3] != 'P' || s.chars[s.currIndex + 4] != '-' || s.chars[s.currIndex + 5] != 'S' || s.chars[s.currIndex + 6] != 'D' || s.chars[s.currIndex + 7] != 'U' || s.chars[s.currIndex + 8] != '-' || s.chars[s.currIndex + 9] != 'R' || s.chars[s.currIndex + 10] != 'E' || s.chars[s.currIndex + 11] != 'F' || s.chars[s.currIndex + 12] != 'S')
						{
							s.ReportMissingEndTag("TP-SDU-REFS");
						}
						s.currIndex += 13;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// TRANSMITTER-REF has 15 characters: lookahead 17, IsNameEnd(16), skip 16, then 18
				// and 17 for "</TRANSMITTER-REF".
				s.tagStack[s.tagDepth] = "TRANSMITTER-REF";
				s.NoMoreThan(17);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'T' && s.chars[s.currIndex + 2] == 'R' && s.chars[s.currIndex + 3] == 'A' && s.chars[s.currIndex + 4] == 'N' && s.chars[s.currIndex + 5] == 'S' && s.chars[s.currIndex + 6] == 'M' && s.chars[s.currIndex + 7] == 'I' && s.chars[s.currIndex + 8] == 'T' && s.chars[s.currIndex + 9] == 'T' && s.chars[s.currIndex + 10] == 'E' && s.chars[s.currIndex + 11] == 'R' && s.chars[s.currIndex + 12] == '-' && s.chars[s.currIndex + 13] == 'R' && s.chars[s.currIndex + 14] == 'E' && s.chars[s.currIndex + 15] == 'F' && s.IsNameEnd(16))
				{
					s.currIndex += 16;
					bool bScanEndTag2;
					retVal.m_TRANSMITTER_REF = J_1939_TP_CONNECTIONTRANSMITTER_REF.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(18);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'T' || s.chars[s.currIndex + 3] != 'R' || s.chars[s.currIndex + 4] != 'A' || s.chars[s.currIndex + 5] != 'N' || s.chars[s.currIndex + 6] != 'S' || s.chars[s.currIndex + 7] != 'M' || s.chars[s.currIndex + 8] != 'I' || s.chars[s.currIndex + 9] != 'T' || s.chars[s.currIndex + 10] != 'T' || s.chars[s.currIndex + 11] != 'E' || s.chars[s.currIndex + 12] != 'R' || s.chars[s.currIndex + 13] != '-' || s.chars[s.currIndex + 14] != 'R' || s.chars[s.currIndex + 15] != 'E' || s.chars[s.currIndex + 16] != 'F')
						{
							s.ReportMissingEndTag("TRANSMITTER-REF");
						}
						s.currIndex += 17;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				s.tagDepth--;
				s.ScanWhiteSpace();
				s.tagDepth++;
				// VARIATION-POINT is the last slot and also has 15 characters, so it uses the same
				// offsets as TRANSMITTER-REF.
				s.tagStack[s.tagDepth] = "VARIATION-POINT";
				s.NoMoreThan(17);
				if (s.chars[s.currIndex] == '<' && s.chars[s.currIndex + 1] == 'V' && s.chars[s.currIndex + 2] == 'A' && s.chars[s.currIndex + 3] == 'R' && s.chars[s.currIndex + 4] == 'I' && s.chars[s.currIndex + 5] == 'A' && s.chars[s.currIndex + 6] == 'T' && s.chars[s.currIndex + 7] == 'I' && s.chars[s.currIndex + 8] == 'O' && s.chars[s.currIndex + 9] == 'N' && s.chars[s.currIndex + 10] == '-' && s.chars[s.currIndex + 11] == 'P' && s.chars[s.currIndex + 12] == 'O' && s.chars[s.currIndex + 13] == 'I' && s.chars[s.currIndex + 14] == 'N' && s.chars[s.currIndex + 15] == 'T' && s.IsNameEnd(16))
				{
					s.currIndex += 16;
					bool bScanEndTag2;
					retVal.m_VARIATION_POINT = VARIATION_POINT.FromXmlP(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.NoMoreThan(18);
						if (s.chars[s.currIndex] != '<' || s.chars[s.currIndex + 1] != '/' || s.chars[s.currIndex + 2] != 'V' || s.chars[s.currIndex + 3] != 'A' || s.chars[s.currIndex + 4] != 'R' || s.chars[s.currIndex + 5] != 'I' || s.chars[s.currIndex + 6] != 'A' || s.chars[s.currIndex + 7] != 'T' || s.chars[s.currIndex + 8] != 'I' || s.chars[s.currIndex + 9] != 'O' || s.chars[s.currIndex + 10] != 'N' || s.chars[s.currIndex + 11] != '-' || s.chars[s.currIndex + 12] != 'P' || s.chars[s.currIndex + 13] != 'O' || s.chars[s.currIndex + 14] != 'I' || s.chars[s.currIndex + 15] != 'N' || s.chars[s.currIndex + 16] != 'T')
						{
							s.ReportMissingEndTag("VARIATION-POINT");
						}
						s.currIndex += 17;
						if (s.chars[s.currIndex] == '>')
						{
							++s.currIndex;
						}
						else
						{
							s.ScanEndTagSuffix();
						}
					}
				}
				// After the last slot the scanner rests on whatever follows, normally this
				// element's own end tag, which the caller reads because bScanEndTag is true. A
				// repeated child, or one that came after a later sibling, was not matched by any
				// slot and is still at that position.
				s.tagDepth--;
				s.ScanWhiteSpace();
			}
			else
			{
				// A self-closed element has no children, so every child field stays null and only
				// the trailing whitespace is skipped.
				s.ScanWhiteSpace();
			}

			// The returned object holds only what was read. Missing attributes and children remain
			// null.
			return retVal;
		}
	}
	#endregion
}
