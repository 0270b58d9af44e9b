/*
 * Serializes and parses a reference element whose text content is the reference Value and whose
 * required DEST attribute is an enum mapped through EnumText.DiagnosticFreezeFrameSubtypes. ToXml
 * always writes DEST, then S, T, BASE, BLUEPRINT-VALUE and INDEX only when they are non-null, then
 * the encoded text and the close tag. Serialize reads the attributes in any order, rejects repeats
 * and a missing DEST, and then reads the text up to the end tag. The conditional parent element
 * calls Serialize and checks this element's close tag itself.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALDIAGNOSTIC_FREEZE_FRAME_REF;
using System;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region AUTOSAR DIAGNOSTIC-FREEZE-FRAME-REF

	#region DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONALDIAGNOSTIC-FREEZE-FRAME-REF


	public class DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALDIAGNOSTIC_FREEZE_FRAME_REF:ValreRex.ASLL.ARRefBase
	{
		
		protected ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAME__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element; on read it is the scanned text joined with what
		/// ScanToEndTag returns.
		/// </summary>
		protected string m_Value;

		public ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAME__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, String sType)
		{
			ProductGuard.Check();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.InsertNextChars('\r', '\n');
		}

		/// <summary>
		/// The text follows '&gt;' directly with no white space or line break, so Value is written
		/// without added characters.
		/// </summary>
		internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, String sType)
		{
			#region Length and usage of strings
			// Size estimate for SetInsertionPoint; with the tag "DIAGNOSTIC-FREEZE-FRAME-REF" (27
			// characters) and every optional attribute null it is 5+27+8+23+5+5+8+19+9+66+12 =
			// 187.
			int nElementLength = /* '<' & tag */ 5 + sTag.Length +
				/* DEST=" */ 8 +
				/* DEST value */ 23 +
				/* opt. S= */ 5 + (m_S != null ? m_S.Length * 8 : 0) +
				/* opt. T= */ 5 + (m_T != null ? m_T.Length * 8 : 0) +
				/* opt. BASE= */ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
				/* opt. BLUEPRINT-VALUE= */ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
				/* opt. INDEX= */ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
				/* descr */ 66 +
				12;
			#endregion
			sbXml.SetInsertionPoint((UInt32)nElementLength);
			sbXml.InsertNextChar('<');
			sbXml.InsertNextChars(sTag);
			if(sType != "DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONALDIAGNOSTIC-FREEZE-FRAME-REF") sbXml.InsertNextChars(" xsi:type=\"DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONALDIAGNOSTIC-FREEZE-FRAME-REF\"");
			// DEST is written every time, matching the read side, which throws when DEST is
			// missing.
			sbXml.InsertNextChars(" DEST=\"");
			// The enum's integer value indexes the text table, and the text is inserted raw
			// without XML encoding; this happens only for values below 1.
			if((int)m_DEST < 1) sbXml.InsertRawChars(EnumText.DiagnosticFreezeFrameSubtypes[(Int32)m_DEST]); 
			sbXml.InsertNextChar('\"');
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
			if(m_BASE != null){
				sbXml.InsertNextChars(" BASE=\"");
				sbXml.XmlEncode(m_BASE);
				sbXml.InsertNextChar('\"');
			} // if
			if(m_BLUEPRINT_VALUE != null){
				sbXml.InsertNextChars(" BLUEPRINT-VALUE=\"");
				sbXml.XmlEncode(m_BLUEPRINT_VALUE);
				sbXml.InsertNextChar('\"');
			} // if
			if(m_INDEX != null){
				sbXml.InsertNextChars(" INDEX=\"");
				sbXml.XmlEncode(m_INDEX);
				sbXml.InsertNextChar('\"');
			} // if
			sbXml.InsertNextChar('>');
			// A null Value writes nothing between the start tag and the close tag.
			if(m_Value != null){
				sbXml.XmlEncode(m_Value);
			} // if
			sbXml.InsertCloseTag(sTag);
		}

		
		public static new DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALDIAGNOSTIC_FREEZE_FRAME_REF FromXml(string sXml)
		{
			ProductGuard.Check();
			using(var scan = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-FREEZE-FRAME-REF", false)){
				Boolean bScanEndTag;
				return Serialize(scan, out bScanEndTag);
			}
		}

		unsafe internal static DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALDIAGNOSTIC_FREEZE_FRAME_REF Serialize(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALDIAGNOSTIC_FREEZE_FRAME_REF a = new DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALDIAGNOSTIC_FREEZE_FRAME_REF();
			Boolean DEST_flag = false; 
			Boolean S_flag = false; 
			Boolean T_flag = false; 
			Boolean BASE_flag = false; 
			Boolean BLUEPRINT_VALUE_flag = false; 
			Boolean INDEX_flag = false; 
			// Each pass skips white space, then tests DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX
			// in turn. A match consumes the name and value and restarts the loop; CheckState(16)
			// runs before the multi-byte reads.
			for(;;){
				s.ScanOverWSAndGetChar();		// White space is possible over more than one line
				s.CheckState(16);
				s.cContext = "DEST";
				// DEST is recognised by the second character, then an 8-byte read at the cursor
				// and '=' at offset 4; the cursor then advances five characters.
				if((s.pBuffer[((int)(s.nCharsScanned + 1))] == 69) 
					&& ((*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned))))) == 23644254530502724L)  &&  
					((s.pBuffer[((int)(s.nCharsScanned + 4))]) == 61)
				){ /* process DEST attribute */
					s.nCharsScanned += 5;
					if(DEST_flag) throw new XmlScanException(Error.Multiple, "DEST", s.pBase);
					// s.Enum reads the value through the same table that ToXmlCore uses for
					// writing, so read and write share one mapping.
					a.m_DEST = (ValreRex.ASLL.DIAGNOSTIC_FREEZE_FRAME__SUBTYPES_ENUM)s.Enum(EnumText.DiagnosticFreezeFrameSubtypes);
					DEST_flag = true;
					continue;
				} // if
				s.cContext = "S";
				if((*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned))))) == 3997779){ /* process S attribute */
					s.nCharsScanned += 2;
					if(S_flag) throw new XmlScanException(Error.Multiple, "S", s.pBase);
					a.m_S = s.SApproxLLN();
					S_flag = true;
					continue;
				} // if
				s.cContext = "T";
				if((*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned))))) == 3997780){ /* process T attribute */
					s.nCharsScanned += 2;
					if(T_flag) throw new XmlScanException(Error.Multiple, "T", s.pBase);
					a.m_T = s.SApproxLLN();
					T_flag = true;
					continue;
				} // if
				s.cContext = "BASE";
				if((s.pBuffer[((int)(s.nCharsScanned + 1))] == 65) 
					&& ((*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned))))) == 19422129879580738L)  &&  
					((s.pBuffer[((int)(s.nCharsScanned + 4))]) == 61)
				){ /* process BASE attribute */
					s.nCharsScanned += 5;
					if(BASE_flag) throw new XmlScanException(Error.Multiple, "BASE", s.pBase);
					a.m_BASE = s.SApproxLLN();
					BASE_flag = true;
					continue;
				} // if
				s.cContext = "BLUEPRINT-VALUE";
				// The longer name needs four overlapping 8-byte reads; on a match the cursor
				// advances 16 characters.
				if((s.pBuffer[((int)(s.nCharsScanned + 1))] == 76) 
					&& ((*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned))))) == 19422138470236226L)  &&  
					*((Int64*)(s.pBuffer + ((int)(s.nCharsScanned + 4)))) == 21955361721417808L &&
					*((Int64*)(s.pBuffer + ((int)(s.nCharsScanned + 8)))) == 18296242856329300L &&
					*((Int64*)(s.pBuffer + ((int)(s.nCharsScanned + 12)))) == 17170269937664076L 
				){ /* process BLUEPRINT-VALUE attribute */
					s.nCharsScanned += 16;
					if(BLUEPRINT_VALUE_flag) throw new XmlScanException(Error.Multiple, "BLUEPRINT-VALUE", s.pBase);
					a.m_BLUEPRINT_VALUE = s.SApproxLLN();
					BLUEPRINT_VALUE_flag = true;
					continue;
				} // if
				s.cContext = "INDEX";
				// Matches with an 8-byte read plus a 4-byte read at offset 4, then advances six
				// characters.
				if((s.pBuffer[((int)(s.nCharsScanned + 1))] == 78) 
					&& ((*((UInt64*)(s.pBuffer + ((int)(s.nCharsScanned))))) == 19422065455923273L)  &&  
					((*((UInt32*)(s.pBuffer + ((int)(s.nCharsScanned + 4))))) == 3997784)
				){ /* process INDEX attribute */
					s.nCharsScanned += 6;
					if(INDEX_flag) throw new XmlScanException(Error.Multiple, "INDEX", s.pBase);
					a.m_INDEX = s.SApproxLLN();
					INDEX_flag = true;
					continue;
				} // if
				if (s.pBuffer[s.nCharsScanned]=='>' || (s.pBuffer[s.nCharsScanned]=='/' && s.pBuffer[s.nCharsScanned+1]=='>'))	break;
				s.SkipUnkAttribute();
			} // for
			s.cContext = null;
			// DEST is required: once the attribute loop ends, a missing DEST raises a Missing
			// error naming this element type.
			if(!DEST_flag) throw new XmlScanException(Error.Missing, "DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONALDIAGNOSTIC-FREEZE-FRAME-REF", s.pBase);
			bScanEndTag = true;
			if (s.pBuffer[s.nCharsScanned]=='>')	s.nCharsScanned++;
			else
			{
				bScanEndTag=s.SkipUnkAttributeUntilCloseTag();
			}
			if(bScanEndTag){
				// The text is read first, and anything ScanToEndTag returns is appended, so Value
				// holds all content up to the end tag.
				string strText = s.ScanText();
				a.m_Value = strText + s.ScanToEndTag();
				s.ScanOverWSAndGetChar();		// White space is possible over more than one line
			} // if
			else{
				// Self-closing tag: Value stays null, and the caller gets bScanEndTag false, so it
				// skips its close-tag check.
				s.ScanOverWSAndGetChar();		// White space is possible over more than one line
			} // else
			return a;
		}
	}
	#endregion
	#endregion

} // namespace ValreRex.ASLL
