/*
 * Writes and reads an XML element with optional S and T attributes and three optional children
 * (API-PRINCIPLE, EXCLUSIVE-AREA-REF and VARIATION-POINT), handing each child to its own type's
 * ToXml or FromXml. ToXml calls LicenseCheck.Verify and then WriteXml, which emits the start tag,
 * whichever children are present in a fixed order, and the end tag; ToXml then adds a CRLF.
 * FromXml(string) wraps the text in a scanner and calls the internal FromXml. That method reads
 * the attributes, then probes for each child once, in the same order the writer uses. It pushes
 * and pops the scanner's nestedElement stack around each probe so the stack stays balanced.
 */
using ScanLevel = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_EXCLUSIVE_AREA_POLICY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SWC_EXCLUSIVE_AREA_POLICY : ARObjectBase
	{
		/// <summary>
		/// Each child field stays null when its element is absent from the input, and WriteXml then
		/// omits that child.
		/// </summary>
		protected API_PRINCIPLE_ENUM m_API_PRINCIPLE;
		protected SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF m_EXCLUSIVE_AREA_REF;
		protected VARIATION_POINT m_VARIATION_POINT;

		public API_PRINCIPLE_ENUM API_PRINCIPLE
		{
			set { m_API_PRINCIPLE = value; }
			get { return m_API_PRINCIPLE; }
		}

		public SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF EXCLUSIVE_AREA_REF
		{
			set { m_EXCLUSIVE_AREA_REF = value; }
			get { return m_EXCLUSIVE_AREA_REF; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			set { m_VARIATION_POINT = value; }
			get { return m_VARIATION_POINT; }
		}
		
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			LicenseCheck.Verify();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the space to reserve, allowing eight units per attribute character for
			// escaping. For example, with the tag "SWC-EXCLUSIVE-AREA-POLICY" (25 characters) and
			// both S and T null, the total is 5+25+5+5+37 = 77.
			int l =  5 + // <  />
					 sTag.Length + // Tag
					 5 + ((m_S == null) ? 0 : m_S.Length * 8) + // S=""
					 5 + ((m_T == null) ? 0 : m_T.Length * 8)  +// T=""
					 25 + 12; // xsi:type="SWC-EXCLUSIVE-AREA-POLICY"
			// reserve buffer storage.
			sbXml.Reserve((uint)l);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this type, so a parent that already expects this type gets a bare tag.
			if (sType != "SWC-EXCLUSIVE-AREA-POLICY")
				sbXml.Append(" xsi:type=\"SWC-EXCLUSIVE-AREA-POLICY\"");
			if (m_S != null)
            {
				sbXml.Append(" S=\"");
				sbXml.AppendEscape(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscape(m_T);
				sbXml.Append('"');
			}
			// The start tag is never self-closed, even when no child follows.
			sbXml.Append('>', '\r', '\n');
			
			// Children are written in the same order FromXml probes for them.
			if (m_API_PRINCIPLE != null)
            {
				m_API_PRINCIPLE.ToXml(sbXml, "API-PRINCIPLE", "API-PRINCIPLE-ENUM");
			}
			
			if (m_EXCLUSIVE_AREA_REF != null)
            {
				m_EXCLUSIVE_AREA_REF.ToXml(sbXml, "EXCLUSIVE-AREA-REF", "SWC-EXCLUSIVE-AREA-POLICYEXCLUSIVE-AREA-REF");
			}
			
			if (m_VARIATION_POINT != null)
            {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static SWC_EXCLUSIVE_AREA_POLICY FromXml(string sXml)
        {
			LicenseCheck.Verify();
			// The using block disposes the scanner once parsing returns.
			using (ScanLevel xl = new ScanLevel(sXml, "SWC-EXCLUSIVE-AREA-POLICY", false))
			{
				bool bScanEndTag;
				return FromXml(xl, out bScanEndTag);
			}
		}
		
		internal unsafe static SWC_EXCLUSIVE_AREA_POLICY FromXml(ScanLevel xl, out bool bScanEndTag)
		{
			SWC_EXCLUSIVE_AREA_POLICY obj = new SWC_EXCLUSIVE_AREA_POLICY();
			bool bxS = false;
			bool bxT = false;
			// Loops over the attributes until '>' or '/>' is found.
			do {
				xl.SkipWhiteChar(); xl.Scan(2); xl.currentElement = "S";
				// Compares a four-byte word at the cursor with a fixed constant for the S
				// attribute; on a match, the cursor steps past two positions before the value is
				// read.
				if ((*(uint*)(xl.buffer + xl.idx)) == 3997779U)
				{
					xl.idx += 2;
					// A repeated S or T attribute throws MultiAttr with the current line.
					if (bxS) throw new XmlScanException(Error.MultiAttr, "S", xl.xmlLine);
					obj.m_S = xl.ScanString();
					bxS = true;
				}
				else
                {
					// When neither attribute matches and no tag end follows, MoveAlign steps over
					// the text, so other attributes are ignored.
					xl.currentElement = "T";
					if ((*(uint*)(xl.buffer + xl.idx)) == 3997780U)
					{
						xl.idx += 2;
						if (bxT) throw new XmlScanException(Error.MultiAttr, "T", xl.xmlLine);
						obj.m_T = xl.ScanString();
						bxT = true;
					}
					else if (((*(ushort*)(xl.buffer + xl.idx)) == '>') || (((*(ushort*)(xl.buffer + xl.idx)) == '/') && ((*(ushort*)(xl.buffer + xl.idx + 1)) == '>')))
						break;
					else
						xl.MoveAlign();
                }
			} while (true);
			xl.currentElement = null;
			bScanEndTag = true;

			// A plain '>' means child content follows. Otherwise, ScanEndTag's result decides, and
			// false skips all child parsing.
			if ((*(ushort*)(xl.buffer + xl.idx)) == '>') xl.idx += 1;
			else
				bScanEndTag = xl.ScanEndTag();
			if (bScanEndTag) {
				xl.SkipWhiteChar(); xl.nestedInElement++; xl.nestedElement[xl.nestedInElement] = "API-PRINCIPLE"; xl.Scan(15); 
				// Each XOR is zero only when a word equals its constant, so the OR is zero only on
				// a full match. The advance of 14 is '<' plus the 13 letters of API-PRINCIPLE.
				if ((*(ushort*)(xl.buffer + xl.idx)) == '<' && (*(ushort*)(xl.buffer + xl.idx + 1)) == 'A' && ((((*(long*)(xl.buffer + xl.idx + 1)) ^ 12666687489835073L) | ((*(long*)(xl.buffer + xl.idx + 5)) ^ 21955361721417808L) | ((*(long*)(xl.buffer + xl.idx + 9)) ^ 21392441832177731L) | ((long)(*(ushort*)(xl.buffer + xl.idx + 13)) ^ (long)'E')) == 0L) && xl.NextElementsIs(14))
				{
					xl.idx += 14;
					bool bNested;
					obj.m_API_PRINCIPLE = API_PRINCIPLE_ENUM.FromXml(xl, out bNested);
					// bNested set means the child had content, so its closing tag is checked here.
					// That tag is one position longer (15), with the same name constants shifted
					// by one. A mismatch goes to WrongNestedElement.
					if (bNested)
                    {
						xl.Scan(16);
						if ((((long)(*(uint*)(xl.buffer + xl.idx)) ^ 3080252L) | ((*(long*)(xl.buffer + xl.idx + 2)) ^ 12666687489835073L) | ((*(long*)(xl.buffer + xl.idx + 6)) ^ 21955361721417808L) | ((*(long*)(xl.buffer + xl.idx + 10)) ^ 21392441832177731L) | ((long)(*(ushort*)(xl.buffer + xl.idx + 14)) ^ (long)'E')) != 0L)
							xl.WrongNestedElement("API-PRINCIPLE");
						xl.idx += 15;
						
						if ((*(ushort*)(xl.buffer + xl.idx)) == '>') xl.idx += 1;
						else
							xl.ScanCloseTag();
					}
                }
				// The pop runs whether or not the child matched, so a missing child leaves the
				// field null and the stack depth unchanged.
				xl.nestedInElement--;
				xl.SkipWhiteChar(); xl.nestedInElement++; xl.nestedElement[xl.nestedInElement] = "EXCLUSIVE-AREA-REF"; xl.Scan(20); 
				// The same pattern applies to the 18-letter EXCLUSIVE-AREA-REF: 19 positions to
				// open and 20 to close.
				if ((*(ushort*)(xl.buffer + xl.idx)) == '<' && (*(ushort*)(xl.buffer + xl.idx + 1)) == 'E' && ((((*(long*)(xl.buffer + xl.idx + 1)) ^ 21392385998585925L) | ((*(long*)(xl.buffer + xl.idx + 5)) ^ 24207161535168597L) | ((*(long*)(xl.buffer + xl.idx + 9)) ^ 23081227266097221L) | ((*(long*)(xl.buffer + xl.idx + 13)) ^ 23081141368062021L) | ((long)(*(uint*)(xl.buffer + xl.idx + 17)) ^ 4587589L)) == 0L) && xl.NextElementsIs(19))
				{
					xl.idx += 19;
					bool bNested;
					obj.m_EXCLUSIVE_AREA_REF = SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF.FromXml(xl, out bNested);
					if (bNested)
                    {
						xl.Scan(21);
						if ((((long)(*(uint*)(xl.buffer + xl.idx)) ^ 3080252L) | ((*(long*)(xl.buffer + xl.idx + 2)) ^ 21392385998585925L) | ((*(long*)(xl.buffer + xl.idx + 6)) ^ 24207161535168597L) | ((*(long*)(xl.buffer + xl.idx + 10)) ^ 23081227266097221L) | ((*(long*)(xl.buffer + xl.idx + 14)) ^ 23081141368062021L) | ((long)(*(uint*)(xl.buffer + xl.idx + 18)) ^ 4587589L)) != 0L)
							xl.WrongNestedElement("EXCLUSIVE-AREA-REF");
						xl.idx += 20;
						
						if ((*(ushort*)(xl.buffer + xl.idx)) == '>') xl.idx += 1;
						else
							xl.ScanCloseTag();
					}
                }
				xl.nestedInElement--;
				xl.SkipWhiteChar(); xl.nestedInElement++; xl.nestedElement[xl.nestedInElement] = "VARIATION-POINT"; xl.Scan(17); 
				// For the 15-letter VARIATION-POINT, the opening advance is 16 and the closing
				// advance is 17.
				if ((*(ushort*)(xl.buffer + xl.idx)) == '<' && (*(ushort*)(xl.buffer + xl.idx + 1)) == 'V' && ((((*(long*)(xl.buffer + xl.idx + 1)) ^ 20548025491456086L) | ((*(long*)(xl.buffer + xl.idx + 5)) ^ 22236836698259521L) | ((*(long*)(xl.buffer + xl.idx + 9)) ^ 22236866760474702L) | ((long)(*(uint*)(xl.buffer + xl.idx + 13)) ^ 5111881L) | ((long)(*(ushort*)(xl.buffer + xl.idx + 15)) ^ (long)'T')) == 0L) && xl.NextElementsIs(16))
				{
					xl.idx += 16;
					bool bNested;
					obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(xl, out bNested);
					if (bNested)
                    {
						xl.Scan(18);
						if ((((long)(*(uint*)(xl.buffer + xl.idx)) ^ 3080252L) | ((*(long*)(xl.buffer + xl.idx + 2)) ^ 20548025491456086L) | ((*(long*)(xl.buffer + xl.idx + 6)) ^ 22236836698259521L) | ((*(long*)(xl.buffer + xl.idx + 10)) ^ 22236866760474702L) | ((long)(*(uint*)(xl.buffer + xl.idx + 14)) ^ 5111881L) | ((long)(*(ushort*)(xl.buffer + xl.idx + 16)) ^ (long)'T')) != 0L)
							xl.WrongNestedElement("VARIATION-POINT");
						xl.idx += 17;
						
						if ((*(ushort*)(xl.buffer + xl.idx)) == '>') xl.idx += 1;
						else
							xl.ScanCloseTag();
					}
                }
				xl.nestedInElement--;
				xl.SkipWhiteChar();
			}
			else
				xl.SkipWhiteChar();
			// Attributes and children not found in the input remain null on the returned object.
			return obj;
		}
	}
}
