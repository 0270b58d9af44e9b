/*
 * Serializes a conditional freeze-frame reference element to XML and parses it back. ToXml writes
 * the opening tag with optional S and T attributes. It then hands the optional
 * DIAGNOSTIC-FREEZE-FRAME-REF and VARIATION-POINT children to their own ToXml and closes the tag.
 * FromXml wraps a string in an XmlStreamScanner and passes it to Serialize. Serialize reads the
 * attributes in a loop, then the children in the same fixed order they are written. Each child's
 * Serialize advances the shared scanner cursor (nCharsScanned) and uses the scanner's element
 * stack (nSP, pElementStack).
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
	#region AUTOSAR DIAGNOSTIC-FREEZE-FRAME-REF


	public partial class DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL:ValreRex.ASLL.ARObjectBase
	{
		
		/// <summary>
		/// Optional child: when null it is left out on write, and it stays null when its start tag
		/// is absent on read.
		/// </summary>
		protected ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALDIAGNOSTIC_FREEZE_FRAME_REF m_DIAGNOSTIC_FREEZE_FRAME_REF;
		/// <summary>
		/// Optional child handled like the reference child; on read it is only looked for after the
		/// reference position.
		/// </summary>
		protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;

		public ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALDIAGNOSTIC_FREEZE_FRAME_REF DIAGNOSTIC_FREEZE_FRAME_REF
		{
			get { return m_DIAGNOSTIC_FREEZE_FRAME_REF; }
			set { m_DIAGNOSTIC_FREEZE_FRAME_REF = value; }
		}

		public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Writes the element through ToXmlCore and then adds a line break, so each child written
		/// by a parent ends on its own line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, String sType)
		{
			ProductGuard.Check();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.InsertNextChars('\r', '\n');
		}

		/// <summary>
		/// Writes the element without a trailing line break. The xsi:type attribute is added only
		/// when the caller's expected type name differs from this class's name, so the concrete
		/// type is kept when the element sits in a slot typed differently.
		/// </summary>
		internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, String sType)
		{
			#region Length and usage of strings
			// Size estimate passed to SetInsertionPoint, with attribute values counted at 8 per
			// character; for example a 27-character tag with S and T both null gives
			// 5+27+5+5+39+12 = 93.
			int nElementLength = /* '<' & tag */ 5 + sTag.Length +
				/* opt. S= */ 5 + (m_S != null ? m_S.Length * 8 : 0) +
				/* opt. T= */ 5 + (m_T != null ? m_T.Length * 8 : 0) +
				/* descr */ 39 +
				12;
			#endregion
			sbXml.SetInsertionPoint((UInt32)nElementLength);
			sbXml.InsertNextChar('<');
			sbXml.InsertNextChars(sTag);
			if(sType != "DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL") sbXml.InsertNextChars(" xsi:type=\"DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL\"");
			if(m_S != null){
				sbXml.InsertNextChars(" S=\"");
				sbXml.XmlEncode(m_S);
				sbXml.InsertNextChar('\"');
			} // if
			if(m_T != null){
				sbXml.InsertNextChars(" T=\"");
				sbXml.XmlEncode(m_T);
				sbXml.InsertNextChar('\"');
			} // if
			// Children start on a new line, and each child's ToXml ends with its own line break
			// before the close tag is written.
			sbXml.InsertNextChars('>', '\r', '\n');
			if (m_DIAGNOSTIC_FREEZE_FRAME_REF != null) m_DIAGNOSTIC_FREEZE_FRAME_REF.ToXml(sbXml, "DIAGNOSTIC-FREEZE-FRAME-REF", "DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONALDIAGNOSTIC-FREEZE-FRAME-REF");
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			sbXml.InsertCloseTag(sTag);
		}

		
		/// <summary>
		/// The using block disposes the scanner even when Serialize throws; the end-tag flag is not
		/// needed at top level and is dropped.
		/// </summary>
		public static new DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL FromXml(string sXml)
		{
			ProductGuard.Check();
			using(var scan = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL", false)){
				Boolean bScanEndTag;
				return Serialize(scan, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor just past the element name. It returns bScanEndTag false when the
		/// start tag is self-closing, so the caller knows that no content or end tag follows.
		/// </summary>
		unsafe internal static DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL Serialize(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL a = new DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL();
			Boolean S_flag = false; 
			Boolean T_flag = false; 
			// Attribute loop: each pass skips white space and tests every known attribute in turn.
			// A recognised one is consumed and the loop restarts, so attributes may appear in any
			// order.
			for(;;){
				s.ScanOverWSAndGetChar();		// White space is possible over more than one line
				s.CheckState(2);
				s.cContext = "S";
				// Four bytes at the cursor are read as one integer and compared with a constant.
				// On a match the cursor moves two characters and SApproxLLN reads the value.
				if((*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned))))) == 3997779){ /* process S attribute */
					s.nCharsScanned += 2;
					// A repeated attribute raises a Multiple error instead of overwriting the
					// first value.
					if(S_flag) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Multiple, "S", s.pBase);
					a.m_S = s.SApproxLLN();
					S_flag = true;
					continue;
				} // if
				s.cContext = "T";
				if((*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned))))) == 3997780){ /* process T attribute */
					s.nCharsScanned += 2;
					if(T_flag) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Multiple, "T", s.pBase);
					a.m_T = s.SApproxLLN();
					T_flag = true;
					continue;
				} // if
				// The loop ends at '>' or '/>'; any other unrecognised attribute is skipped by
				// SkipUnkAttribute, so unknown attributes do not stop the parse.
				if (s.pBuffer[s.nCharsScanned]=='>' || (s.pBuffer[s.nCharsScanned]=='/' && s.pBuffer[s.nCharsScanned+1]=='>'))	break;
				s.SkipUnkAttribute();
			} // for
			s.cContext = null;
			bScanEndTag = true;
			// A plain '>' is consumed here. Otherwise SkipUnkAttributeUntilCloseTag handles the
			// remainder, and its result decides whether children are read.
			if (s.pBuffer[s.nCharsScanned]=='>')	s.nCharsScanned++;
			else
			{
				bScanEndTag=s.SkipUnkAttributeUntilCloseTag();
			}
			if(bScanEndTag){
				s.ScanOverWSAndGetChar();		// White space is possible over more than one line
				// Pushes the expected child name onto pElementStack while that child is tested; it
				// is popped again before the next child.
				s.nSP++;
				s.pElementStack[(s.nSP)] = "DIAGNOSTIC-FREEZE-FRAME-REF";
				s.CheckState(29);
				// Recognises the start tag by comparing '<', the first letter, and a run of
				// overlapping 8-, 4- and 1-byte reads against constants. CanScan(28) confirms that
				// the buffer holds the whole name before the cursor moves past it.
				if(s.pBuffer[((int)(s.nCharsScanned))] == 60  &&  
					s.pBuffer[((int)(s.nCharsScanned + 1))] == 68  &&  
					(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 1))))) == 19985002524115012L  &&  
					(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 5))))) == 23644254531158094L  &&  
					(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 9))))) == 19703441647665225L  &&  
					(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 13))))) == 25333044261224530L  &&  
					(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 17))))) == 23081248740933701L  &&  
					(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 21))))) == 12666670309769281L  &&  
					(*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned + 25))))) == 4522066  &&  
					(s.pBuffer[((int)(s.nCharsScanned + 27))]) == 70 && s.CanScan(28)
				){ /* process DIAGNOSTIC-FREEZE-FRAME-REF */
					s.nCharsScanned +=  28;
					bool end_Element;
					// The child's Serialize reports whether it had content; a close tag is checked
					// here only in that case.
					a.m_DIAGNOSTIC_FREEZE_FRAME_REF = DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALDIAGNOSTIC_FREEZE_FRAME_REF.Serialize(s, out end_Element);
					if(end_Element){
						s.CheckState(30);
	// ORs together every difference and XOR of the reads, so any mismatched byte gives a nonzero
	// value and ExpectedElementName is reported. The cursor then moves past the name and over '>'
	// or up to the close bracket.
	if((((*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned))))) - 3080252)  |  
						(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 2))))) ^ 19985002524115012  |  
						(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 6))))) ^ 23644254531158094  |  
						(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 10))))) ^ 19703441647665225  |  
						(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 14))))) ^ 25333044261224530  |  
						(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 18))))) ^ 23081248740933701  |  
						(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 22))))) ^ 12666670309769281  |  
						(*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned + 26))))) ^ 4522066  |  
						(s.pBuffer[((int)(s.nCharsScanned + 28))]) ^ 70u) != 0) s.ExpectedElementName("DIAGNOSTIC-FREEZE-FRAME-REF");
					s.nCharsScanned += 29;
						if (s.pBuffer[s.nCharsScanned]=='>')	s.nCharsScanned++;
						else s.SkipToCloseTag();
					} // if
				} // if
				// Pops the reference entry and skips white space before testing for the next
				// child.
				s.nSP--;
				s.ScanOverWSAndGetChar();		// White space is possible over more than one line
				s.nSP++;
				s.pElementStack[(s.nSP)] = "VARIATION-POINT";
				s.CheckState(17);
				// Same matching pattern for VARIATION-POINT, with CanScan(16) guarding the read;
				// when the child is absent the field stays null.
				if(s.pBuffer[((int)(s.nCharsScanned))] == 60  &&  
					s.pBuffer[((int)(s.nCharsScanned + 1))] == 86  &&  
					(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 1))))) == 20548025491456086L  &&  
					(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 5))))) == 22236836698259521L  &&  
					(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 9))))) == 22236866760474702L  &&  
					(*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned + 13))))) == 5111881  &&  
					(s.pBuffer[((int)(s.nCharsScanned + 15))]) == 84 && s.CanScan(16)
				){ /* process VARIATION-POINT */
					s.nCharsScanned +=  16;
					bool end_Element;
					a.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Serialize(s, out end_Element);
					if(end_Element){
						s.CheckState(18);
	if((((*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned))))) - 3080252)  |  
						(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 2))))) ^ 20548025491456086  |  
						(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 6))))) ^ 22236836698259521  |  
						(*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned + 10))))) ^ 22236866760474702  |  
						(*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned + 14))))) ^ 5111881  |  
						(s.pBuffer[((int)(s.nCharsScanned + 16))]) ^ 84u) != 0) s.ExpectedElementName("VARIATION-POINT");
					s.nCharsScanned += 17;
						if (s.pBuffer[s.nCharsScanned]=='>')	s.nCharsScanned++;
						else s.SkipToCloseTag();
					} // if
				} // if
				// Pops the stack and skips trailing white space, so the caller's close-tag check
				// starts at the next markup.
				s.nSP--;
				s.ScanOverWSAndGetChar();		// White space is possible over more than one line
			} // if
			else{
				// Self-closing start tag: no children are read, and both child fields stay null.
				s.ScanOverWSAndGetChar();		// White space is possible over more than one line
			} // else
			return a;
		}
	}
	#endregion

} // namespace ValreRex.ASLL
