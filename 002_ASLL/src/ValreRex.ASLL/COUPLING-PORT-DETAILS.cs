/*
 * Converts one XML element and its optional child elements to an object and back. ToXml writes the
 * start tag with optional S and T attributes, then hands each non-null child to that child type's
 * own ToXml in a fixed order, and closes the tag. FromXml wraps the text in a scanner and calls
 * Scan. Scan reads the attributes, then probes for each child element in that same order and
 * delegates each match to the child type's Scan. All of these work on one shared scanner, whose
 * index, buffer and open-tag stack every step advances. A child element that is absent, or appears
 * out of that order, is not read here and its field stays null.
 */
using CCMNXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_DETAILS;
using System.Linq;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class COUPLING_PORT_DETAILS : ARObjectBase
	{
		/// <summary>
		/// Each child field is null when its element is absent. ToXml skips null fields, and Scan
		/// assigns a field only when it finds the matching element, so a default instance writes an
		/// element with no children.
		/// </summary>
		protected COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS m_COUPLING_PORT_STRUCTURAL_ELEMENTS;
		protected COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS m_ETHERNET_PRIORITY_REGENERATIONS;
		protected COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS m_ETHERNET_TRAFFIC_CLASS_ASSIGNMENTS;
		protected GLOBAL_TIME_COUPLING_PORT_PROPS m_GLOBAL_TIME_PROPS;
		protected COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF m_LAST_EGRESS_SCHEDULER_REF;
		protected COUPLING_PORT_DETAILSRATE_POLICYS m_RATE_POLICYS;
		#region Properties
		public COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS COUPLING_PORT_STRUCTURAL_ELEMENTS
		{
			get
			{
				return m_COUPLING_PORT_STRUCTURAL_ELEMENTS;
			}
			set
			{
				m_COUPLING_PORT_STRUCTURAL_ELEMENTS = value;
			}
		}
		public COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS ETHERNET_PRIORITY_REGENERATIONS
		{
			get
			{
				return m_ETHERNET_PRIORITY_REGENERATIONS;
			}
			set
			{
				m_ETHERNET_PRIORITY_REGENERATIONS = value;
			}
		}
		public COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS ETHERNET_TRAFFIC_CLASS_ASSIGNMENTS
		{
			get
			{
				return m_ETHERNET_TRAFFIC_CLASS_ASSIGNMENTS;
			}
			set
			{
				m_ETHERNET_TRAFFIC_CLASS_ASSIGNMENTS = value;
			}
		}
		public GLOBAL_TIME_COUPLING_PORT_PROPS GLOBAL_TIME_PROPS
		{
			get
			{
				return m_GLOBAL_TIME_PROPS;
			}
			set
			{
				m_GLOBAL_TIME_PROPS = value;
			}
		}
		public COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF LAST_EGRESS_SCHEDULER_REF
		{
			get
			{
				return m_LAST_EGRESS_SCHEDULER_REF;
			}
			set
			{
				m_LAST_EGRESS_SCHEDULER_REF = value;
			}
		}
		public COUPLING_PORT_DETAILSRATE_POLICYS RATE_POLICYS
		{
			get
			{
				return m_RATE_POLICYS;
			}
			set
			{
				m_RATE_POLICYS = value;
			}
		}
		#endregion
		#region ToXml
		/// <summary>
		/// Public entry point that runs RuntimeGuard.Check, writes the element through ToXmlCore
		/// and then adds a trailing CRLF, which ToXmlCore itself does not write.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate from tag length and attribute lengths. For example, tag
			// "COUPLING-PORT-DETAILS" (21 chars) with S and T both null gives 5+21+5+0+5+0+21+6+6
			// = 69, and a 3-character S adds 3*8 = 24 for 93.
			int nInitialCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) +
 5 + (m_T != null ? m_T.Length * 8 : 0) +
 21 + 6 + 6;
			sbXml.AppendScanSize((uint)nInitialCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name, so passing "COUPLING-PORT-DETAILS" yields a bare tag.
			if(sType != "COUPLING-PORT-DETAILS")
			{
				sbXml.Append(" xsi:type=\"COUPLING-PORT-DETAILS\"");
			}
			// S and T are written only when non-null, and their values go through AppendEscaped
			// rather than Append.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are emitted in this fixed order. Scan probes for them in the same order, so
			// output from here can be read back by Scan.
			if(m_COUPLING_PORT_STRUCTURAL_ELEMENTS != null)
			{
				m_COUPLING_PORT_STRUCTURAL_ELEMENTS.ToXml(sbXml, "COUPLING-PORT-STRUCTURAL-ELEMENTS");
			}
			if(m_ETHERNET_PRIORITY_REGENERATIONS != null)
			{
				m_ETHERNET_PRIORITY_REGENERATIONS.ToXml(sbXml, "ETHERNET-PRIORITY-REGENERATIONS");
			}
			if(m_ETHERNET_TRAFFIC_CLASS_ASSIGNMENTS != null)
			{
				m_ETHERNET_TRAFFIC_CLASS_ASSIGNMENTS.ToXml(sbXml, "ETHERNET-TRAFFIC-CLASS-ASSIGNMENTS");
			}
			if(m_GLOBAL_TIME_PROPS != null)
			{
				// Two children get a type-name argument as well, the same kind of sType parameter
				// this class compares against its own name above.
				m_GLOBAL_TIME_PROPS.ToXml(sbXml, "GLOBAL-TIME-PROPS", "GLOBAL-TIME-COUPLING-PORT-PROPS");
			}
			if(m_LAST_EGRESS_SCHEDULER_REF != null)
			{
				m_LAST_EGRESS_SCHEDULER_REF.ToXml(sbXml, "LAST-EGRESS-SCHEDULER-REF", "COUPLING-PORT-DETAILSLAST-EGRESS-SCHEDULER-REF");
			}
			if(m_RATE_POLICYS != null)
			{
				m_RATE_POLICYS.ToXml(sbXml, "RATE-POLICYS");
			}
			sbXml.AppendScanEndTag(sTag);
		}
		#endregion
		#region FromXml

		/// <summary>
		/// Builds a scanner over the whole string with this element's name and runs Scan inside a
		/// using block, so the scanner is disposed even if Scan throws. The end-tag flag Scan
		/// reports is discarded here.
		/// </summary>
		public static COUPLING_PORT_DETAILS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using(CCMNXmlScanner xrs = new CCMNXmlScanner(sXml, "COUPLING-PORT-DETAILS", false))
			{
				bool bScanEndTag;
				return Scan(xrs, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads attributes, then children, from the scanner's current position. It returns
		/// bScanEndTag true when the start tag ended with '&gt;' or when ScanStartTagEnd reported
		/// content. In that case the caller still has to consume this element's closing tag, the
		/// same way this method handles each child's bScannedSuccessfully flag below.
		/// </summary>
		internal unsafe static COUPLING_PORT_DETAILS Scan(CCMNXmlScanner s, out bool bScanEndTag)
		{
			COUPLING_PORT_DETAILS cmn = new COUPLING_PORT_DETAILS();
			bool __S = false;
			bool __T = false;
			// Attribute loop: each pass either stores S or T, stops at '>' or '/>', or skips one
			// unrecognised attribute, so unknown attributes are ignored.
			do
			{
				s.SkipWhitespace();
				s.AppendScanSize(2);
				s.sPeekTag = "S";
				// Reads two buffer characters at once as a uint and compares them with a fixed
				// constant. On a match it skips those two characters before fetching the attribute
				// value.
				if(*(uint*)(s.pBuffer + s.nIndex) ==  0x3D0053u)
				{
					s.nIndex += 2;
					// A second occurrence of the same attribute throws XmlScanException instead of
					// overwriting the first value.
					if(__S)
					{
						throw new XmlScanException(Error.erMultipleAttributeValues, "S", s.sElementName);
					}
					cmn.m_S = s.GetAttributeValue();
					__S = true;
					continue;
				}
				s.sPeekTag = "T";
				if(*(uint*)(s.pBuffer + s.nIndex) ==  0x3D0054u)
				{
					s.nIndex += 2;
					if(__T)
					{
						throw new XmlScanException(Error.erMultipleAttributeValues, "T", s.sElementName);
					}
					cmn.m_T = s.GetAttributeValue();
					__T = true;
					continue;
				}
				// Both '>' and '/>' end the attribute loop. The character left at nIndex then
				// decides below whether children are read.
				if(s.pBuffer[s.nIndex] == '>' || (s.pBuffer[s.nIndex] == '/' && s.pBuffer[s.nIndex + 1] == '>'))
				{
					break;
				}
				s.SkipAttribute();
			}while(true);
			s.sPeekTag = null;
			bScanEndTag = true;
			// A plain '>' is consumed directly. Any other end (the '/' form) goes to
			// ScanStartTagEnd, whose result decides whether child elements follow.
			if(s.pBuffer[s.nIndex] == '>')
			{
				s.nIndex ++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			// Child probing runs only when the start tag was not self-closing. Otherwise only
			// whitespace is skipped.
			if(bScanEndTag)
			{
				s.SkipWhitespace();
				// The expected child name is pushed on the open-tag stack while probing and popped
				// after, so the stack depth is the same after each child whether or not it
				// matched.
				s.nOpenTags ++;
				s.pOpenTags[s.nOpenTags] = "COUPLING-PORT-STRUCTURAL-ELEMENTS";
				// The lookahead count equals the characters the test below reads. '<' plus the
				// 33-character name is 34 characters, and IsTagEnd(34) inspects one more, so 35.
				s.AppendScanSize(35);
				// Cheap two-character reject first. Then each long covers four buffer characters
				// (offsets step by four), and the XOR differences are OR-ed so the result is zero
				// only if every compared word matches. IsTagEnd makes sure the name is not just
				// the prefix of a longer one.
				if(s.pBuffer[s.nIndex] == '<'
				 && s.pBuffer[s.nIndex + 1] == 'C'
				 && (*(long*)(s.pBuffer + s.nIndex + 1) ^ 0x00500055004F0043L
				 | *(long*)(s.pBuffer + s.nIndex + 5) ^ 0x0047004E0049004CL
				 | *(long*)(s.pBuffer + s.nIndex + 9) ^ 0x0052004F0050002DL
				 | *(long*)(s.pBuffer + s.nIndex + 13) ^ 0x00540053002D0054L
				 | *(long*)(s.pBuffer + s.nIndex + 17) ^ 0x0054004300550052L
				 | *(long*)(s.pBuffer + s.nIndex + 21) ^ 0x004C004100520055L
				 | *(long*)(s.pBuffer + s.nIndex + 25) ^ 0x0045004C0045002DL
				 | *(long*)(s.pBuffer + s.nIndex + 29) ^ 0x0054004E0045004DL
				 | (long)(s.pBuffer[s.nIndex + 33] ^ 'S')) == 0
				 && s.IsTagEnd(34))
				{
					// Moves past '<' and the name, leaving the child's attributes for the child's
					// Scan.
					s.nIndex += 34;
					bool bScannedSuccessfully;
					cmn.m_COUPLING_PORT_STRUCTURAL_ELEMENTS = COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS.Scan(s, out bScannedSuccessfully);
					// The closing tag is checked only when the child's Scan reports one is still
					// pending. A self-closing child has nothing more to consume.
					if(bScannedSuccessfully)
					{
						s.AppendScanSize(36);
						// Same XOR/OR test against '</' plus the name. A mismatch is handed to
						// ScanEndTag.
						if(((long)(*(uint*)(s.pBuffer + s.nIndex) ^ 0x002F003Cu)
						 | *(long*)(s.pBuffer + s.nIndex + 2) ^ 0x00500055004F0043L
						 | *(long*)(s.pBuffer + s.nIndex + 6) ^ 0x0047004E0049004CL
						 | *(long*)(s.pBuffer + s.nIndex + 10) ^ 0x0052004F0050002DL
						 | *(long*)(s.pBuffer + s.nIndex + 14) ^ 0x00540053002D0054L
						 | *(long*)(s.pBuffer + s.nIndex + 18) ^ 0x0054004300550052L
						 | *(long*)(s.pBuffer + s.nIndex + 22) ^ 0x004C004100520055L
						 | *(long*)(s.pBuffer + s.nIndex + 26) ^ 0x0045004C0045002DL
						 | *(long*)(s.pBuffer + s.nIndex + 30) ^ 0x0054004E0045004DL
						 | (long)(s.pBuffer[s.nIndex + 34] ^ 'S')) != 0)
						{
							s.ScanEndTag("COUPLING-PORT-STRUCTURAL-ELEMENTS");
						}
						// Steps past '</' and the 33-character name, 35 characters. A '>' directly
						// after is consumed; anything else goes to SkipEndTagClose.
						s.nIndex += 35;
						if(s.pBuffer[s.nIndex] == '>')
						{
							s.nIndex += 1;
						}
						else
						{
							s.SkipEndTagClose();
						}
					}
				}
				// Pops the probe entry before skipping whitespace and pushing the next expected
				// name.
				s.nOpenTags --;
				s.SkipWhitespace();
				s.nOpenTags ++;
				s.pOpenTags[s.nOpenTags] = "ETHERNET-PRIORITY-REGENERATIONS";
				// Same probe pattern for a 31-character name: 32 characters with '<',
				// IsTagEnd(32), lookahead 33, and 34 for the closing form.
				s.AppendScanSize(33);
				if(s.pBuffer[s.nIndex] == '<'
				 && s.pBuffer[s.nIndex + 1] == 'E'
				 && (*(long*)(s.pBuffer + s.nIndex + 1) ^ 0x0045004800540045L
				 | *(long*)(s.pBuffer + s.nIndex + 5) ^ 0x00540045004E0052L
				 | *(long*)(s.pBuffer + s.nIndex + 9) ^ 0x004900520050002DL
				 | *(long*)(s.pBuffer + s.nIndex + 13) ^ 0x005400490052004FL
				 | *(long*)(s.pBuffer + s.nIndex + 17) ^ 0x00450052002D0059L
				 | *(long*)(s.pBuffer + s.nIndex + 21) ^ 0x0045004E00450047L
				 | *(long*)(s.pBuffer + s.nIndex + 25) ^ 0x0049005400410052L
				 | (long)(*(uint*)(s.pBuffer + s.nIndex + 29) ^ 0x004E004Fu)
				 | (long)(s.pBuffer[s.nIndex + 31] ^ 'S')) == 0
				 && s.IsTagEnd(32))
				{
					s.nIndex += 32;
					bool bScannedSuccessfully;
					cmn.m_ETHERNET_PRIORITY_REGENERATIONS = COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS.Scan(s, out bScannedSuccessfully);
					if(bScannedSuccessfully)
					{
						s.AppendScanSize(34);
						if(((long)(*(uint*)(s.pBuffer + s.nIndex) ^ 0x002F003Cu)
						 | *(long*)(s.pBuffer + s.nIndex + 2) ^ 0x0045004800540045L
						 | *(long*)(s.pBuffer + s.nIndex + 6) ^ 0x00540045004E0052L
						 | *(long*)(s.pBuffer + s.nIndex + 10) ^ 0x004900520050002DL
						 | *(long*)(s.pBuffer + s.nIndex + 14) ^ 0x005400490052004FL
						 | *(long*)(s.pBuffer + s.nIndex + 18) ^ 0x00450052002D0059L
						 | *(long*)(s.pBuffer + s.nIndex + 22) ^ 0x0045004E00450047L
						 | *(long*)(s.pBuffer + s.nIndex + 26) ^ 0x0049005400410052L
						 | (long)(*(uint*)(s.pBuffer + s.nIndex + 30) ^ 0x004E004Fu)
						 | (long)(s.pBuffer[s.nIndex + 32] ^ 'S')) != 0)
						{
							s.ScanEndTag("ETHERNET-PRIORITY-REGENERATIONS");
						}
						s.nIndex += 33;
						if(s.pBuffer[s.nIndex] == '>')
						{
							s.nIndex += 1;
						}
						else
						{
							s.SkipEndTagClose();
						}
					}
				}
				s.nOpenTags --;
				s.SkipWhitespace();
				s.nOpenTags ++;
				s.pOpenTags[s.nOpenTags] = "ETHERNET-TRAFFIC-CLASS-ASSIGNMENTS";
				s.AppendScanSize(36);
				// A 34-character name, so the final comparison is a uint covering two characters.
				// IsTagEnd(35) follows, with lookahead 36.
				if(s.pBuffer[s.nIndex] == '<'
				 && s.pBuffer[s.nIndex + 1] == 'E'
				 && (*(long*)(s.pBuffer + s.nIndex + 1) ^ 0x0045004800540045L
				 | *(long*)(s.pBuffer + s.nIndex + 5) ^ 0x00540045004E0052L
				 | *(long*)(s.pBuffer + s.nIndex + 9) ^ 0x004100520054002DL
				 | *(long*)(s.pBuffer + s.nIndex + 13) ^ 0x0043004900460046L
				 | *(long*)(s.pBuffer + s.nIndex + 17) ^ 0x0041004C0043002DL
				 | *(long*)(s.pBuffer + s.nIndex + 21) ^ 0x0041002D00530053L
				 | *(long*)(s.pBuffer + s.nIndex + 25) ^ 0x0047004900530053L
				 | *(long*)(s.pBuffer + s.nIndex + 29) ^ 0x004E0045004D004EL
				 | (long)(*(uint*)(s.pBuffer + s.nIndex + 33) ^ 0x00530054u)) == 0
				 && s.IsTagEnd(35))
				{
					s.nIndex += 35;
					bool bScannedSuccessfully;
					cmn.m_ETHERNET_TRAFFIC_CLASS_ASSIGNMENTS = COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS.Scan(s, out bScannedSuccessfully);
					if(bScannedSuccessfully)
					{
						s.AppendScanSize(37);
						if(((long)(*(uint*)(s.pBuffer + s.nIndex) ^ 0x002F003Cu)
						 | *(long*)(s.pBuffer + s.nIndex + 2) ^ 0x0045004800540045L
						 | *(long*)(s.pBuffer + s.nIndex + 6) ^ 0x00540045004E0052L
						 | *(long*)(s.pBuffer + s.nIndex + 10) ^ 0x004100520054002DL
						 | *(long*)(s.pBuffer + s.nIndex + 14) ^ 0x0043004900460046L
						 | *(long*)(s.pBuffer + s.nIndex + 18) ^ 0x0041004C0043002DL
						 | *(long*)(s.pBuffer + s.nIndex + 22) ^ 0x0041002D00530053L
						 | *(long*)(s.pBuffer + s.nIndex + 26) ^ 0x0047004900530053L
						 | *(long*)(s.pBuffer + s.nIndex + 30) ^ 0x004E0045004D004EL
						 | (long)(*(uint*)(s.pBuffer + s.nIndex + 34) ^ 0x00530054u)) != 0)
						{
							s.ScanEndTag("ETHERNET-TRAFFIC-CLASS-ASSIGNMENTS");
						}
						s.nIndex += 36;
						if(s.pBuffer[s.nIndex] == '>')
						{
							s.nIndex += 1;
						}
						else
						{
							s.SkipEndTagClose();
						}
					}
				}
				s.nOpenTags --;
				s.SkipWhitespace();
				s.nOpenTags ++;
				s.pOpenTags[s.nOpenTags] = "GLOBAL-TIME-PROPS";
				s.AppendScanSize(19);
				// A 17-character name: four longs cover 16 characters and a single-character test
				// covers the last.
				if(s.pBuffer[s.nIndex] == '<'
				 && s.pBuffer[s.nIndex + 1] == 'G'
				 && (*(long*)(s.pBuffer + s.nIndex + 1) ^ 0x0042004F004C0047L
				 | *(long*)(s.pBuffer + s.nIndex + 5) ^ 0x0054002D004C0041L
				 | *(long*)(s.pBuffer + s.nIndex + 9) ^ 0x002D0045004D0049L
				 | *(long*)(s.pBuffer + s.nIndex + 13) ^ 0x0050004F00520050L
				 | (long)(s.pBuffer[s.nIndex + 17] ^ 'S')) == 0
				 && s.IsTagEnd(18))
				{
					s.nIndex += 18;
					bool bScannedSuccessfully;
					cmn.m_GLOBAL_TIME_PROPS = GLOBAL_TIME_COUPLING_PORT_PROPS.Scan(s, out bScannedSuccessfully);
					if(bScannedSuccessfully)
					{
						s.AppendScanSize(20);
						if(((long)(*(uint*)(s.pBuffer + s.nIndex) ^ 0x002F003Cu)
						 | *(long*)(s.pBuffer + s.nIndex + 2) ^ 0x0042004F004C0047L
						 | *(long*)(s.pBuffer + s.nIndex + 6) ^ 0x0054002D004C0041L
						 | *(long*)(s.pBuffer + s.nIndex + 10) ^ 0x002D0045004D0049L
						 | *(long*)(s.pBuffer + s.nIndex + 14) ^ 0x0050004F00520050L
						 | (long)(s.pBuffer[s.nIndex + 18] ^ 'S')) != 0)
						{
							s.ScanEndTag("GLOBAL-TIME-PROPS");
						}
						s.nIndex += 19;
						if(s.pBuffer[s.nIndex] == '>')
						{
							s.nIndex += 1;
						}
						else
						{
							s.SkipEndTagClose();
						}
					}
				}
				s.nOpenTags --;
				s.SkipWhitespace();
				s.nOpenTags ++;
				s.pOpenTags[s.nOpenTags] = "LAST-EGRESS-SCHEDULER-REF";
				s.AppendScanSize(27);
				// A 25-character name: six longs cover 24 characters plus one single-character
				// test, then IsTagEnd(26).
				if(s.pBuffer[s.nIndex] == '<'
				 && s.pBuffer[s.nIndex + 1] == 'L'
				 && (*(long*)(s.pBuffer + s.nIndex + 1) ^ 0x005400530041004CL
				 | *(long*)(s.pBuffer + s.nIndex + 5) ^ 0x005200470045002DL
				 | *(long*)(s.pBuffer + s.nIndex + 9) ^ 0x002D005300530045L
				 | *(long*)(s.pBuffer + s.nIndex + 13) ^ 0x0045004800430053L
				 | *(long*)(s.pBuffer + s.nIndex + 17) ^ 0x0045004C00550044L
				 | *(long*)(s.pBuffer + s.nIndex + 21) ^ 0x00450052002D0052L
				 | (long)(s.pBuffer[s.nIndex + 25] ^ 'F')) == 0
				 && s.IsTagEnd(26))
				{
					s.nIndex += 26;
					bool bScannedSuccessfully;
					cmn.m_LAST_EGRESS_SCHEDULER_REF = COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF.Scan(s, out bScannedSuccessfully);
					if(bScannedSuccessfully)
					{
						s.AppendScanSize(28);
						if(((long)(*(uint*)(s.pBuffer + s.nIndex) ^ 0x002F003Cu)
						 | *(long*)(s.pBuffer + s.nIndex + 2) ^ 0x005400530041004CL
						 | *(long*)(s.pBuffer + s.nIndex + 6) ^ 0x005200470045002DL
						 | *(long*)(s.pBuffer + s.nIndex + 10) ^ 0x002D005300530045L
						 | *(long*)(s.pBuffer + s.nIndex + 14) ^ 0x0045004800430053L
						 | *(long*)(s.pBuffer + s.nIndex + 18) ^ 0x0045004C00550044L
						 | *(long*)(s.pBuffer + s.nIndex + 22) ^ 0x00450052002D0052L
						 | (long)(s.pBuffer[s.nIndex + 26] ^ 'F')) != 0)
						{
							s.ScanEndTag("LAST-EGRESS-SCHEDULER-REF");
						}
						s.nIndex += 27;
						if(s.pBuffer[s.nIndex] == '>')
						{
							s.nIndex += 1;
						}
						else
						{
							s.SkipEndTagClose();
						}
					}
				}
				s.nOpenTags --;
				s.SkipWhitespace();
				s.nOpenTags ++;
				s.pOpenTags[s.nOpenTags] = "RATE-POLICYS";
				s.AppendScanSize(14);
				// A 12-character name fits exactly in three longs, so there is no tail test.
				if(s.pBuffer[s.nIndex] == '<'
				 && s.pBuffer[s.nIndex + 1] == 'R'
				 && (*(long*)(s.pBuffer + s.nIndex + 1) ^ 0x0045005400410052L
				 | *(long*)(s.pBuffer + s.nIndex + 5) ^ 0x004C004F0050002DL
				 | *(long*)(s.pBuffer + s.nIndex + 9) ^ 0x0053005900430049L) == 0
				 && s.IsTagEnd(13))
				{
					s.nIndex += 13;
					bool bScannedSuccessfully;
					cmn.m_RATE_POLICYS = COUPLING_PORT_DETAILSRATE_POLICYS.Scan(s, out bScannedSuccessfully);
					if(bScannedSuccessfully)
					{
						s.AppendScanSize(15);
						if(((long)(*(uint*)(s.pBuffer + s.nIndex) ^ 0x002F003Cu)
						 | *(long*)(s.pBuffer + s.nIndex + 2) ^ 0x0045005400410052L
						 | *(long*)(s.pBuffer + s.nIndex + 6) ^ 0x004C004F0050002DL
						 | *(long*)(s.pBuffer + s.nIndex + 10) ^ 0x0053005900430049L) != 0)
						{
							s.ScanEndTag("RATE-POLICYS");
						}
						s.nIndex += 14;
						if(s.pBuffer[s.nIndex] == '>')
						{
							s.nIndex += 1;
						}
						else
						{
							s.SkipEndTagClose();
						}
					}
				}
				// Final pop leaves the open-tag stack as it was on entry. Whatever follows,
				// including any child element that was not matched, remains at nIndex for the
				// caller.
				s.nOpenTags --;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			// Returned whether or not any children were found. Unmatched children keep their null
			// defaults.
			return cmn;
		}
		#endregion
	}
}
