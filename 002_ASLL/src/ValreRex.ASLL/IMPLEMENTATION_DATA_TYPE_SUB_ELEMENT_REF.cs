/*
 * Reads and writes one XML element that carries optional S and T attributes and up to three
 * optional child elements: a variation point, a variable instance reference and a parameter
 * instance reference. ToXml_ writes the start tag and escaped attributes, hands each non-null
 * child to that child's own ToXml, and then closes the tag. FromXml wraps the string in a scanner
 * and calls hpw. hpw reads the attributes in any order and then, when the element has content,
 * tries the three children in a fixed order. IsAt and ScanEndTag match text at the scanner's
 * current position, which every parsing step advances.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF;
using ValreRex.Xml.Helper;

using Error = ValreRex.Xml.Helper.Error;
namespace ValreRex.ASLL
{
	public partial class IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF : ARObjectBase
	{
		protected VARIATION_POINT m_VARIATION_POINT;
		protected AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF m_IMPLEMENTATION_DATA_TYPE_ELEMENT;
		protected AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF m_PARAMETER_IMPLEMENTATION_DATA_TYPE_ELEMENT;

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF IMPLEMENTATION_DATA_TYPE_ELEMENT
		{
			get { return m_IMPLEMENTATION_DATA_TYPE_ELEMENT; }
			set { m_IMPLEMENTATION_DATA_TYPE_ELEMENT = value; }
		}

		public AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF PARAMETER_IMPLEMENTATION_DATA_TYPE_ELEMENT
		{
			get { return m_PARAMETER_IMPLEMENTATION_DATA_TYPE_ELEMENT; }
			set { m_PARAMETER_IMPLEMENTATION_DATA_TYPE_ELEMENT = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			TracerMgr.Instance.Check();
			ToXml_(sbXml, sTag, sType);
			// Every element written through the public entry point is followed by a CR LF pair.
			sbXml.Print("\r\n"[0], "\r\n"[1]);
		}

		#pragma warning disable 162

		internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space for the start tag only, counting 8 per attribute character plus fixed
			// overhead; with the 40-character default tag, S = "ab" and no T, this gives
			// 5+40+5+16+5+0+52 = 123.
			int iWrappedLen = 5 + sTag.Length
				+ 5 + (m_S == null ? 0 : m_S.Length * 8)
				+ 5 + (m_T == null ? 0 : m_T.Length * 8)
				+ 40 + 12;
			sbXml.ExpandToSize((uint) iWrappedLen);

			sbXml.Print("<"[0]);
			sbXml.Print(sTag);
			// xsi:type is written only when the caller expects a different type name, so the
			// concrete type stays recorded when the element is written under another declared
			// type.
			if (sType != "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF")
			{
				sbXml.Print(" xsi:type=\"IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF\"");
			}
			if (m_S != null)
			{
				sbXml.Print(" S=\"");
				sbXml.PrintEscaped((m_S));
				sbXml.Print("\""[0]);
			}
			if (m_T != null)
			{
				sbXml.Print(" T=\"");
				sbXml.PrintEscaped((m_T));
				sbXml.Print("\""[0]);
			}
			sbXml.Print(">"[0], "\r\n"[0], "\r\n"[1]);

			// Null children are left out entirely, and the ones present are written in the same
			// order that hpw reads them.
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_IMPLEMENTATION_DATA_TYPE_ELEMENT != null)
			{
				m_IMPLEMENTATION_DATA_TYPE_ELEMENT.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT", "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REF");
			}
			if (m_PARAMETER_IMPLEMENTATION_DATA_TYPE_ELEMENT != null)
			{
				m_PARAMETER_IMPLEMENTATION_DATA_TYPE_ELEMENT.ToXml(sbXml, "PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT", "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REF");
			}

			sbXml.UnwindTag(sTag);
		}

		#pragma warning restore 162

		#pragma warning disable 219, 1522

		public static IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF FromXml(string sXml)
		{
			TracerMgr.Instance.Check();
			// The using block disposes the scanner even when parsing throws.
			using (XmlScanner s = new XmlScanner(sXml, "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF", false))
			{
				bool bScanEndTag = false;
				IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF objResult = IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF.hpw(s, out bScanEndTag);
				return objResult;
			}
		}

		/// <summary>
		/// Parses from just after the element name; bScanEndTag reports to the caller whether an
		/// end tag still has to be consumed.
		/// </summary>
		internal static unsafe IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF hpw(XmlScanner s, out bool bScanEndTag)
		{
			IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF objObj = new IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF();
			bool bSset = false;
			bool bTset = false;

			while (true)
			{ // outer loop A
				s.SkipWhitespace();
				// Ensures two characters are available before the checks below look at offset +1.
				s.ExpandToSize(2);
				s.m_sCurrPath = "S";
				if (s.m_pacNow[s.m_uiCurr+0] == 'S' && s.m_pacNow[s.m_uiCurr+1] == '=')
				{
					s.m_uiCurr += 2;

					// A repeated S or T attribute throws instead of overwriting the first value.
					if (bSset)
					{
						throw new XmlScanException(Error.XSE_XML_MISPLACED, "S", s.m_sXml);
					}
					objObj.m_S = s.RetrieveQuotedValue();
					bSset = true;
					continue;
				}
				s.m_sCurrPath = "T";
				if (s.m_pacNow[s.m_uiCurr+0] == 'T' && s.m_pacNow[s.m_uiCurr+1] == '=')
				{
					s.m_uiCurr += 2;

					if (bTset)
					{
						throw new XmlScanException(Error.XSE_XML_MISPLACED, "T", s.m_sXml);
					}
					objObj.m_T = s.RetrieveQuotedValue();
					bTset = true;
					continue;
				}
				if (s.m_pacNow[s.m_uiCurr+0] == '/' && s.m_pacNow[s.m_uiCurr+1] == '>')
				{
					break;
				}
				if (s.m_pacNow[s.m_uiCurr+0] == '>')
				{
					break;
				}
				// Attributes other than S and T are skipped, and the loop continues until "/>" or
				// ">".
				s.SkipUnexpectedAttribute();
			} // outer loop A

			s.m_sCurrPath = null;
			bScanEndTag = true;
			// A plain ">" means content follows, so the end tag is expected; any other case is
			// decided by DetectEmptyElementOld.
			if (s.m_pacNow[s.m_uiCurr+0] == '>')
			{
				s.m_uiCurr++;
			}
			else
			{
				bScanEndTag = s.DetectEmptyElementOld();
			}
			if (!bScanEndTag)
			{
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
				// Each child is tried once, in this fixed order, with its name pushed on the
				// scanner path while it is parsed; a child that appears out of order does not
				// match at its check.
				s.m_iPathDepth++;
				s.m_asPath[s.m_iPathDepth] = "VARIATION-POINT";
				// "<VARIATION-POINT" has 16 characters, so 17 are buffered, and the 18 below cover
				// "</VARIATION-POINT>".
				s.ExpandToSize(17);
				if (IsAt(s, "<VARIATION-POINT") && s.IsInRange(16u))
				{
					s.m_uiCurr += 16;

					bool bScanEndTagvariation_point;
					objObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScanEndTagvariation_point);
					if (bScanEndTagvariation_point)
					{
						s.ExpandToSize(18);
						ScanEndTag(s, "VARIATION-POINT");
					}
				}
				s.m_iPathDepth--;
				s.SkipWhitespace();
				s.m_iPathDepth++;
				s.m_asPath[s.m_iPathDepth] = "IMPLEMENTATION-DATA-TYPE-ELEMENT";
				s.ExpandToSize(34);
				if (IsAt(s, "<IMPLEMENTATION-DATA-TYPE-ELEMENT") && s.IsInRange(33u))
				{
					s.m_uiCurr += 33;

					bool bScanEndTagimplementation_data_type_element;
					objObj.m_IMPLEMENTATION_DATA_TYPE_ELEMENT = AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF.arl(s, out bScanEndTagimplementation_data_type_element);
					if (bScanEndTagimplementation_data_type_element)
					{
						s.ExpandToSize(35);
						ScanEndTag(s, "IMPLEMENTATION-DATA-TYPE-ELEMENT");
					}
				}
				s.m_iPathDepth--;
				s.SkipWhitespace();
				s.m_iPathDepth++;
				s.m_asPath[s.m_iPathDepth] = "PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT";
				s.ExpandToSize(44);
				if (IsAt(s, "<PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT") && s.IsInRange(43u))
				{
					s.m_uiCurr += 43;

					bool bScanEndTagparameter_implementation_data_type_element;
					objObj.m_PARAMETER_IMPLEMENTATION_DATA_TYPE_ELEMENT = AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF.are(s, out bScanEndTagparameter_implementation_data_type_element);
					if (bScanEndTagparameter_implementation_data_type_element)
					{
						s.ExpandToSize(45);
						ScanEndTag(s, "PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT");
					}
				}
				s.m_iPathDepth--;
				s.SkipWhitespace();
			}
			return objObj;
		}

		/// <summary>
		/// Compares sText with the characters at the current position without advancing; callers
		/// must have buffered enough text first.
		/// </summary>
		private static unsafe bool IsAt(XmlScanner s, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (s.m_pacNow[s.m_uiCurr + (uint) i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Consumes "&lt;/" plus sTag, then the closing "&gt;"; for "VARIATION-POINT" it advances
		/// 17 characters before checking for the "&gt;".
		/// </summary>
		private static unsafe void ScanEndTag(XmlScanner s, string sTag)
		{
			if (!IsAt(s, "</" + sTag))
			{
				// On a mismatch, SkipUnexpectedEndTag is called before the position is advanced
				// past the expected name.
				s.SkipUnexpectedEndTag(sTag);
			}
			s.m_uiCurr += (uint) (sTag.Length + 2);

			if (s.m_pacNow[s.m_uiCurr+0] == '>')
			{
				s.m_uiCurr++;
			}
			else
			{
				s.DetectMalformedEndTagOld();
			}
		}

		#pragma warning restore 219

	};
}
