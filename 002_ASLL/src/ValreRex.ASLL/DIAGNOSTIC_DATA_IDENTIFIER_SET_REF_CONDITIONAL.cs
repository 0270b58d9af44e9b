/*
 * Writes and reads a conditional element with optional S and T attributes and two optional
 * children, DIAGNOSTIC-DATA-IDENTIFIER-SET-REF and VARIATION-POINT. WriteXmlElement writes the
 * open tag and hands each non-null child to that child's ToXml. FromXml reads attributes in any
 * order, then looks for the two children in a fixed order, parsing each with the child's own
 * FromXml and then checking its closing tag. The scanner's position (org), tag stack and CurAttr
 * are shared with the child parsers, so each step must leave org just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL;
namespace ValreRex.ASLL
{
   using ValreRex.Xml.Helper;
	public partial class DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL:ARObjectBase
	{
		protected DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF;
		protected VARIATION_POINT m_VARIATION_POINT;
		public DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF DIAGNOSTIC_DATA_IDENTIFIER_SET_REF
		{
			get { return this.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF; }
			set { this.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return this.m_VARIATION_POINT; }
			set { this.m_VARIATION_POINT = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXmlElement( XmlStreamWriter sbXml , string sTag , string sType )
		{
			// The size estimate goes to Check before anything is appended: the tag, eight per
			// character of each attribute value, plus a fixed allowance. For tag "X", S "ab" and
			// no T it gives 11 + 21 + 5 + 58 = 95.
			int iStrLen=5+sTag.Length+5;
			
			iStrLen+=5+ (this.m_S == null ? 0 :  this.m_S.Length *8);
			iStrLen+=5+ (this.m_T == null ? 0 :  this.m_T.Length *8);
			
			iStrLen+=46+12;
			sbXml.Check((uint)iStrLen);
			sbXml.Append( '<');
			sbXml.Append( sTag);

			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name.
			if(sType != "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL\"");
			}
if(this.m_S != null)
	{
		sbXml.Append(" S=\"");
		sbXml.AppendASXML( this.m_S );
		sbXml.Append( '"');
	}
if(this.m_T != null)
	{
		sbXml.Append(" T=\"");
		sbXml.AppendASXML( this.m_T );
		sbXml.Append( '"');
	}
			// The open tag ends with a line break, and each child follows on its own lines; null
			// children are left out.
			sbXml.Append( '>', '\r', '\n');
if(this.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF !=null)
	{
		// Passing the child's own type name as sType keeps the child from writing an xsi:type
		// attribute.
		this.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF.ToXml(sbXml, "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF" , "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONALDIAGNOSTIC-DATA-IDENTIFIER-SET-REF");
	} 
if(this.m_VARIATION_POINT !=null)
	{
		this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT" , "VARIATION-POINT");
	} 
			sbXml.AppendEndTag( sTag);
		}
		public static DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL FromXml(string sXml)
		{
			using (XmlScanner oXmlScanner = new XmlScanner(sXml, "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL", false))
			{
				bool bScanEndTag;
				return FromXml(oXmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects org just after this element's tag name, and does not consume this element's own
		/// closing tag.
		/// </summary>
		internal static unsafe DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL FromXml(XmlScanner oXmlScanner, out bool bScanEndTag)
		{
			DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL oRet=new DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL();
			bool b_S=false;
			bool b_T=false;
		for(;;)
	{
		oXmlScanner.SkipWhitespace();
		oXmlScanner.EnsureLength(2);
		char* pc = oXmlScanner.CharArray + oXmlScanner.org;
			oXmlScanner.CurAttr="S";
			// The attribute name and its '=' are matched by reading the next two characters as one
			// 32-bit value, which is why EnsureLength(2) comes first.
			if(*(uint*)pc==3997779u)
			{
				oXmlScanner.org+=2; //S=
				// A repeated attribute throws Error.Multiple rather than overwriting the first
				// value.
				if(b_S) 		throw new XmlScanException(Error.Multiple , "S" ,oXmlScanner.CurTag);
				oRet.m_S=oXmlScanner.ScanQuotedAsXmlString();
				b_S=true;
			} else 
			{
				oXmlScanner.CurAttr="T";
				if(*(uint*)pc==3997780u)
				{
					oXmlScanner.org+=2; //T=
					if(b_T) 		throw new XmlScanException(Error.Multiple , "T" ,oXmlScanner.CurTag);
					oRet.m_T=oXmlScanner.ScanQuotedAsXmlString();
					b_T=true;
				} else 
				{
					// Anything that is neither S, T nor the end of the open tag is skipped, so
					// unknown attributes are tolerated.
					if (pc[0] == '>' || (pc[0] == '/' && pc[1] == '>'))
					{
						break;
					}
					oXmlScanner.SkipAttribute();
				}
			}
		}
			oXmlScanner.CurAttr=null;
			bScanEndTag=true;
			// A '>' means the element has a body; otherwise ScanTagEnd's result decides, and when
			// it is false no children are looked for.
			if (oXmlScanner.CharArray[oXmlScanner.org] == '>') oXmlScanner.org++; else bScanEndTag=oXmlScanner.ScanTagEnd ();
			if(bScanEndTag)
			{
				char* pc;
				oXmlScanner.SkipWhitespace();
		// The expected child name is pushed on the scanner's tag stack before matching and popped
		// afterwards, whether or not the child was found.
		oXmlScanner.tags[++oXmlScanner.tagDepth]="DIAGNOSTIC-DATA-IDENTIFIER-SET-REF";
		oXmlScanner.EnsureLength(36);
		pc = oXmlScanner.CharArray + oXmlScanner.org;
			// The wide comparisons are ORed so that one zero test confirms the whole name. The
			// cheap '<' and first-letter tests run first, and IsPathValueOfSubtreeNotUsed must
			// also agree before the child is parsed.
			if (pc[0] == '<' && pc[1] == 'D' && (*(long*)(pc + 1) - 19985002524115012L | *(long*)(pc + 5) - 23644254531158094L | *(long*)(pc + 9) - 19140491694243913L | *(long*)(pc + 13) - 12666653130358849L | *(long*)(pc + 17) - 21955344540631113L | *(long*)(pc + 21) - 20547973952372820L | *(long*)(pc + 25) - 23362616345886789L | *(long*)(pc + 29) - 23081141369307205L | (long)(*(uint*)(pc + 33) - 4587589u)) == 0 && oXmlScanner.IsPathValueOfSubtreeNotUsed(35))
		{
			oXmlScanner.org += 35; //<DIAGNOSTIC-DATA-IDENTIFIER-SET-REF
			bool __bScanEndTag;
			oRet.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF = DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF.FromXml(oXmlScanner, out __bScanEndTag);
			// A child with a body leaves its closing tag for this method, and a mismatch there
			// throws through ThrowMissingEndTag.
			if(__bScanEndTag)
			{
				oXmlScanner.EnsureLength(37);
				pc = oXmlScanner.CharArray + oXmlScanner.org;
			if (((long)(*(uint*)pc - 3080252u) | *(long*)(pc + 2) - 19985002524115012L | *(long*)(pc + 6) - 23644254531158094L | *(long*)(pc + 10) - 19140491694243913L | *(long*)(pc + 14) - 12666653130358849L | *(long*)(pc + 18) - 21955344540631113L | *(long*)(pc + 22) - 20547973952372820L | *(long*)(pc + 26) - 23362616345886789L | *(long*)(pc + 30) - 23081141369307205L | (long)(*(uint*)(pc + 34) - 4587589u)) != 0)
			{
				oXmlScanner.ThrowMissingEndTag("DIAGNOSTIC-DATA-IDENTIFIER-SET-REF");
			}
			oXmlScanner.org += 36; //</DIAGNOSTIC-DATA-IDENTIFIER-SET-REF
			if (oXmlScanner.CharArray[oXmlScanner.org] == '>') oXmlScanner.org++; else oXmlScanner.SkipTagEnd();
			}
		}
		oXmlScanner.tagDepth--; 
		oXmlScanner.SkipWhitespace();
		oXmlScanner.tags[++oXmlScanner.tagDepth]="VARIATION-POINT";
		oXmlScanner.EnsureLength(17);
		pc = oXmlScanner.CharArray + oXmlScanner.org;
		// VARIATION-POINT is only looked for after the identifier set ref, so the children are
		// read in this order, and an absent child leaves its field null.
		if (pc[0] == '<' && pc[1] == 'V' && (*(long*)(pc + 1) - 20548025491456086L | *(long*)(pc + 5) - 22236836698259521L | *(long*)(pc + 9) - 22236866760474702L | (long)(*(uint*)(pc + 13) - 5111881u) | (long)(pc[15] - 'T')) == 0 && oXmlScanner.IsPathValueOfSubtreeNotUsed(16))
		{
			oXmlScanner.org += 16; //<VARIATION-POINT
			bool __bScanEndTag;
			oRet.m_VARIATION_POINT = VARIATION_POINT.FromXml(oXmlScanner, out __bScanEndTag);
			if(__bScanEndTag)
			{
				oXmlScanner.EnsureLength(18);
				pc = oXmlScanner.CharArray + oXmlScanner.org;
			if (((long)(*(uint*)pc - 3080252u) | *(long*)(pc + 2) - 20548025491456086L | *(long*)(pc + 6) - 22236836698259521L | *(long*)(pc + 10) - 22236866760474702L | (long)(*(uint*)(pc + 14) - 5111881u) | (long)(pc[16] - 'T')) != 0)
			{
				oXmlScanner.ThrowMissingEndTag("VARIATION-POINT");
			}
			oXmlScanner.org += 17; //</VARIATION-POINT
			if (oXmlScanner.CharArray[oXmlScanner.org] == '>') oXmlScanner.org++; else oXmlScanner.SkipTagEnd();
			}
		}
		oXmlScanner.tagDepth--; 
		oXmlScanner.SkipWhitespace();
			} else
			{
				oXmlScanner.SkipWhitespace();
			}
			return oRet;
		}
	}
}
