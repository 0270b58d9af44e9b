/*
 * Reads and writes one conditional security-event-definition reference element as XML. ToXml and
 * FromXml run the license check and then call the internal Impl methods. FromXmlImpl passes its
 * own scanner to the child types' FromXmlImpl, so nested elements are parsed from the same cursor.
 * The element has optional S and T attributes and at most one each of two optional children, a
 * reference and a variation point. Both writing and reading handle the children in that fixed
 * order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_DEFINITION_REF_CONDITIONAL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SECURITY_EVENT_DEFINITION_REF_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// Optional child reference. When it is null, nothing is written for it, and it stays null
		/// when the child tag is absent on read.
		/// </summary>
		protected SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF m_SECURITY_EVENT_DEFINITION_REF;

		public SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF SECURITY_EVENT_DEFINITION_REF
		{
			get
			{
				return m_SECURITY_EVENT_DEFINITION_REF;
			}
			set
			{
				m_SECURITY_EVENT_DEFINITION_REF = value;
			}
		}

		/// <summary>
		/// Optional variation point child. When it is null, nothing is written for it, and it stays
		/// null when its tag is absent on read.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Appends a CRLF after the element, so siblings written in a row land on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseCheck.Verify();
			ToXmlImpl(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room up front: a fixed overhead plus the tag length plus 8 units per
			// character of S and T. Example: a 41-character tag with S null and a 2-character T
			// gives 5+41+5+0+5+16+41+12 = 125.
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 2 * 4) : 0) + 5 + ((m_T != null) ? (m_T.Length * 2 * 4) : 0) + 41 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's type name, so an element of the expected type carries no type
			// attribute.
			if (sType != "SECURITY-EVENT-DEFINITION-REF-CONDITIONAL")
			{
				sbXml.Write(" xsi:type=\"SECURITY-EVENT-DEFINITION-REF-CONDITIONAL\"");
			}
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
			// Children follow the open tag in fixed order, and a null child writes nothing. The
			// reference child's ToXml adds its own trailing CRLF.
			sbXml.Write('>', '\r', '\n');
			m_SECURITY_EVENT_DEFINITION_REF?.ToXml(sbXml, "SECURITY-EVENT-DEFINITION-REF", "SECURITY-EVENT-DEFINITION-REF-CONDITIONALSECURITY-EVENT-DEFINITION-REF");
			m_VARIATION_POINT?.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			sbXml.WriteEndTag(sTag);
		}

		public static SECURITY_EVENT_DEFINITION_REF_CONDITIONAL FromXml(string sXml)
		{
			LicenseCheck.Verify();
			// The using block disposes the scanner even when parsing throws. The end-tag flag is
			// not needed at the top level.
			using (XmlScanner scanner = new XmlScanner(sXml, "SECURITY-EVENT-DEFINITION-REF-CONDITIONAL", false))
			{
				bool bScanEndTag;
				return FromXmlImpl(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Parses from the scanner's buffer s.s at index s.i, starting just after the tag name. On
		/// return, bScanEndTag tells the caller whether it must still match this element's closing
		/// tag.
		/// </summary>
		internal static unsafe SECURITY_EVENT_DEFINITION_REF_CONDITIONAL FromXmlImpl(XmlScanner s, out bool bScanEndTag)
		{
			SECURITY_EVENT_DEFINITION_REF_CONDITIONAL result = new SECURITY_EVENT_DEFINITION_REF_CONDITIONAL();
			bool hasS = false;
			bool hasT = false;
			// Attribute loop. Each pass tests the cursor for S and then T and reads the value on a
			// match. Any other attribute is skipped, and the loop stops at '>' or '/>'.
			while (true)
			{
				s.ScanWS();
				// Two characters must be readable before the 32-bit compare at the cursor.
				s.CheckBuffer(2);
				s.Element = "S";
				if (*(uint*)(s.s + s.i) == 3997779)
				{
					s.i += 2;
					// A repeated S throws DuplicateElement with the current line instead of
					// overwriting the first value.
					if (hasS)
					{
						throw new XmlScanException(Error.DuplicateElement, "S", s.line);
					}
					result.m_S = s.ScanAttributeValue();
					hasS = true;
					continue;
				}
				s.Element = "T";
				if (*(uint*)(s.s + s.i) == 3997780)
				{
					s.i += 2;
					if (hasT)
					{
						throw new XmlScanException(Error.DuplicateElement, "T", s.line);
					}
					result.m_T = s.ScanAttributeValue();
					hasT = true;
				}
				else
				{
					if (s.s[s.i] == '>' || (s.s[s.i] == '/' && s.s[s.i + 1] == '>'))
					{
						break;
					}
					s.SkipAttribute();
				}
			}
			// bScanEndTag starts true when the open tag ends with a plain '>'. Otherwise
			// ScanTagEnd decides it.
			s.Element = null;
			bScanEndTag = true;
			if (s.s[s.i] == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				s.ScanWS();
				// The expected child name is pushed on nStack while that child is tried, and
				// popped afterwards whether or not the child was present.
				s.iStack++;
				s.nStack[s.iStack] = "SECURITY-EVENT-DEFINITION-REF";
				s.CheckBuffer(31);
				// The child is taken only if '<' and its full tag name match at the cursor and 30
				// characters fit. Otherwise the cursor is left unchanged, so the next child can
				// still be tried.
				if (s.s[s.i] == '<' && s.s[s.i + 1] == 'S' && (*(long*)(s.s + s.i + 1) - 23925660787736659L | *(long*)(s.s + s.i + 5) - 25051633709285458L | *(long*)(s.s + s.i + 9) - 19422142764744749L | *(long*)(s.s + s.i + 13) - 19140491695358030L | *(long*)(s.s + s.i + 17) - 21955361720631365L | *(long*)(s.s + s.i + 21) - 22236836698259529L | *(long*)(s.s + s.i + 25) - 19422125583302734L | (long)(s.s[s.i + 29] - 70)) == 0 && s.WillFit(30u))
				{
					s.i += 30;
					bool bScanEndTag2;
					SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF value = SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF.FromXmlImpl(s, out bScanEndTag2);
					result.m_SECURITY_EVENT_DEFINITION_REF = value;
					// When the child reports an end tag, its closing tag must come next or
					// ThrowEndTagError is raised. The cursor then moves past the closing text and
					// either a plain '>' or whatever ScanEndTagEnd consumes.
					if (bScanEndTag2)
					{
						s.CheckBuffer(32);
						if ((*(uint*)(s.s + s.i) - 3080252u | *(long*)(s.s + s.i + 2) - 23925660787736659L | *(long*)(s.s + s.i + 6) - 25051633709285458L | *(long*)(s.s + s.i + 10) - 19422142764744749L | *(long*)(s.s + s.i + 14) - 19140491695358030L | *(long*)(s.s + s.i + 18) - 21955361720631365L | *(long*)(s.s + s.i + 22) - 22236836698259529L | *(long*)(s.s + s.i + 26) - 19422125583302734L | (long)(s.s[s.i + 30] - 70)) != 0)
						{
							s.ThrowEndTagError("SECURITY-EVENT-DEFINITION-REF");
						}
						s.i += 31;
						if (s.s[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagEnd();
						}
					}
				}
				s.iStack--;
				s.ScanWS();
				s.iStack++;
				s.nStack[s.iStack] = "VARIATION-POINT";
				s.CheckBuffer(17);
				// The optional variation point uses the same pattern: 16 characters for the
				// open-tag test and 17 for the closing text.
				if (s.s[s.i] == '<' && s.s[s.i + 1] == 'V' && (*(long*)(s.s + s.i + 1) - 20548025491456086L | *(long*)(s.s + s.i + 5) - 22236836698259521L | *(long*)(s.s + s.i + 9) - 22236866760474702L | (*(uint*)(s.s + s.i + 13) - 5111881u) | (long)(s.s[s.i + 15] - 84)) == 0 && s.WillFit(16u))
				{
					s.i += 16;
					bool bScanEndTag3;
					VARIATION_POINT variationPoint = VARIATION_POINT.FromXmlImpl(s, out bScanEndTag3);
					result.m_VARIATION_POINT = variationPoint;
					if (bScanEndTag3)
					{
						s.CheckBuffer(18);
						if ((*(uint*)(s.s + s.i) - 3080252u | *(long*)(s.s + s.i + 2) - 20548025491456086L | *(long*)(s.s + s.i + 6) - 22236836698259521L | *(long*)(s.s + s.i + 10) - 22236866760474702L | (*(uint*)(s.s + s.i + 14) - 5111881u) | (long)(s.s[s.i + 16] - 84)) != 0)
						{
							s.ThrowEndTagError("VARIATION-POINT");
						}
						s.i += 17;
						if (s.s[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagEnd();
						}
					}
				}
				s.iStack--;
				// Leaves the cursor after trailing whitespace. Matching this element's own closing
				// tag is left to the caller, as done above for the children.
				s.ScanWS();
			}
			else
			{
				s.ScanWS();
			}
			return result;
		}
	}
}
