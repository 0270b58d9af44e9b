/*
 * Reads and writes an XML element that holds an optional diagnostic trouble code reference and an
 * optional VARIATION-POINT. ToXml writes the start tag with its optional S and T attributes, then
 * each child that is set, through the child's own ToXml, then the end tag. FromXml wraps the
 * string in a scanner and hands it to fdc. fdc reads the attributes in any order, then looks for
 * the two children in a fixed order. The scanner's nCurPos and element stack are shared with the
 * child parsers, which go on from where fdc leaves off.
 */
using XmlScanData = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;
 
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// Null when no DIAGNOSTIC-TROUBLE-CODE-REF child was read or set; ToXmlInternal then
		/// writes nothing for it.
		/// </summary>
		protected DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF m_DIAGNOSTIC_TROUBLE_CODE_REF = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;

		public DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF DIAGNOSTIC_TROUBLE_CODE_REF
		{
			get { return m_DIAGNOSTIC_TROUBLE_CODE_REF; }
			set { m_DIAGNOSTIC_TROUBLE_CODE_REF = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Writes the same markup as ToXmlInternal and adds a CR LF after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Contract.Requires(sbXml!=null);
			Contract.Requires(sTag!=null);
			Contract.Requires(sType!=null);
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.AppendChar('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate: fixed counts for the markup, plus 8 per character of S and T. With
			// tag DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL (39 characters) and S and T null, it is
			// 5+39+5+5+39+12 = 105.
			int iSize = 5+sTag.Length+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+39+12;
			sbXml.SetLengthWithAllocation((uint)iSize);
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			// xsi:type is added only when the type the caller expects differs from this element's
			// own type.
			if (sType!="DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL")
				sbXml.AppendString(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL\"");
			if (m_S!=null)
			{
				sbXml.AppendString(" S=\"");
				sbXml.AppendEscapeString(m_S);
				sbXml.AppendChar('"');
			}
			if (m_T!=null)
			{
				sbXml.AppendString(" T=\"");
				sbXml.AppendEscapeString(m_T);
				sbXml.AppendChar('"');
			}
			sbXml.AppendChar('>', '\r', '\n');
			// The sType passed equals the child's own type name, so the child writes no xsi:type.
			if (m_DIAGNOSTIC_TROUBLE_CODE_REF!=null)
				m_DIAGNOSTIC_TROUBLE_CODE_REF.ToXml(sbXml, "DIAGNOSTIC-TROUBLE-CODE-REF", "DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONALDIAGNOSTIC-TROUBLE-CODE-REF");
			if (m_VARIATION_POINT!=null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			sbXml.AppendEndTag(sTag);
		}

		public new static DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL FromXml(string sXml)
		{
			Contract.Requires(sXml!=null && sXml.Length!=0);
			using (XmlScanData s = new XmlScanData(sXml, "DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL", false))
			{
				bool bScanEndTag;
				return fdc(s,out bScanEndTag);
			}
		}

		/// <summary>
		/// Starts with nCurPos just past the start tag's name. bScanEndTag comes back true when
		/// content follows, and children are looked for only in that case.
		/// </summary>
		internal static DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL fdc(XmlScanData s, out bool bScanEndTag)
		{
			DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL r = new DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL();
			bool bCheck7 = false;
			bool bCheck8 = false;
			for (;;)
			{
				s.SkipBlanks();
				// Two characters cover the longest token compared below: "S=", "T=" or "/>".
				s.CheckMinimalLengthLeft(2);
				s.m_sCurrentAttribute = "S";
				if (IsAt(s, 0, "S=")) { s.nCurPos += 2;
					// A repeated S attribute throws CU013; T is handled the same way below.
					if (bCheck7) throw new XmlScanException(Error.CU013, "S", s.pEnd);
					r.m_S = s.strScanValue();
					bCheck7 = true;
				}
				else
				{
					s.m_sCurrentAttribute = "T";
					if (IsAt(s, 0, "T=")) { s.nCurPos += 2;
						if (bCheck8) throw new XmlScanException(Error.CU013, "T", s.pEnd);
						r.m_T = s.strScanValue();
						bCheck8 = true;
					}
					else
					{ if (IsAt(s, 0, ">") || IsAt(s, 0, "/>")) break;
						// Attributes other than S and T go to ScanUnknownAttribute, and the loop
						// ends only at '>' or '/>'.
						s.ScanUnknownAttribute(); }
				}
			}
			s.m_sCurrentAttribute = null;
			bScanEndTag = true;
			if (IsAt(s, 0, ">")) s.nCurPos++;
			else bScanEndTag = s.noUnsafeWhiteSpaceToZeroTermination();
			if (bScanEndTag) { s.SkipBlanks();
				// The child name is pushed on the element stack before the check and popped
				// afterwards, whether or not the child is present.
				s.m_nElementCount++; s.m_saElementStack[s.m_nElementCount] = "DIAGNOSTIC-TROUBLE-CODE-REF";
				 s.CheckMinimalLengthLeft(29);
				// 28 is the length of "<DIAGNOSTIC-TROUBLE-CODE-REF".
				if (IsAt(s, 0, "<DIAGNOSTIC-TROUBLE-CODE-REF") && s.IsTagNameEnd(28u)) { s.nCurPos += 28;
					bool bScanTag;
					r.m_DIAGNOSTIC_TROUBLE_CODE_REF = DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF.fdb(s, out bScanTag);
					// When the child's content stays open, the next text must be
					// "</DIAGNOSTIC-TROUBLE-CODE-REF" (29 characters), followed by '>' or whatever
					// ScanEndTag accepts.
					if (bScanTag) { s.CheckMinimalLengthLeft(30);
						if (!IsAt(s, 0, "</DIAGNOSTIC-TROUBLE-CODE-REF")) s.ScanEndTagException("DIAGNOSTIC-TROUBLE-CODE-REF"); s.nCurPos += 29; if (IsAt(s, 0, ">")) s.nCurPos++; else s.ScanEndTag();}}
				s.m_nElementCount--;
				// End test for element
				s.SkipBlanks();
				s.m_nElementCount++; s.m_saElementStack[s.m_nElementCount] = "VARIATION-POINT";
				 s.CheckMinimalLengthLeft(17);
				// Checked only after the reference, so a DIAGNOSTIC-TROUBLE-CODE-REF that comes
				// after VARIATION-POINT is not read here; 16 skips "<VARIATION-POINT".
				if (IsAt(s, 0, "<VARIATION-POINT") && s.IsTagNameEnd(16u)) { s.nCurPos += 16;
					bool bScanTag;
					r.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScanTag);
					if (bScanTag) { s.CheckMinimalLengthLeft(18);
						if (!IsAt(s, 0, "</VARIATION-POINT")) s.ScanEndTagException("VARIATION-POINT"); s.nCurPos += 17; if (IsAt(s, 0, ">")) s.nCurPos++; else s.ScanEndTag();}}
				s.m_nElementCount--;
				// End test for element
				s.SkipBlanks();
			} else s.SkipBlanks();
			return r;
		}

		/// <summary>
		/// Compares sText character by character with the buffer at nCurPos plus nOffset, without
		/// moving nCurPos. Callers first call CheckMinimalLengthLeft for the length being compared.
		/// </summary>
		private static unsafe bool IsAt(XmlScanData s, uint nOffset, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
				if (s.buffer[s.nCurPos+nOffset+(uint)i]!=sText[i])
					return false;
			return true;
		}
	}
}
