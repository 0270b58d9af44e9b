/*
 * Converts two related element types between objects and XML text. The first is a reference
 * element with a required DEST enum attribute, optional string attributes and a text value. The
 * second is a containing element with optional S and T attributes and up to three optional child
 * elements. Writing goes through ToXml, which writes the start tag, attributes, content and
 * closing tag, then an end-of-line; the container passes each present child to that child's ToXml.
 * Reading goes through the string FromXml, which wraps the text in a disposable scanner for the
 * scanner overload, and the container's overload calls the reference's overload for a nested
 * CONSTANT-REF.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSTANT_REFERENCECONSTANT_REF;
using System.Diagnostics;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	///////////////////////////////////////////////////////////////////////////
	public class CONSTANT_REFERENCECONSTANT_REF: ARRefBase
	{
		/// <summary>
		/// Required on input: the scanner overload of FromXml throws a TagCount error when no DEST
		/// attribute was read.
		/// </summary>
		protected CONSTANT_SPECIFICATION__SUBTYPES_ENUM m_DEST;
		public CONSTANT_SPECIFICATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// Element text between the start and end tag; when null, ToXmlContent writes no text, but
        /// the closing tag is still emitted.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { this.m_Value = value; } }

		//---------------------------------------------------------------
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each public entry point calls require() before any writing or scanning, so both
			// ToXml and FromXml depend on it succeeding first.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
			ToXmlContent(sbXml, sTag, sType);

			// Generate <CR/><LF/>
			sbXml.Append(XmlStreamWriter.s_EndLine);
		}

		//---------------------------------------------------------------
		internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size from the tag, the fixed attribute markup and each optional
			// attribute that is set, so that capacity is reserved once before the many small
			// appends below.
			int nLen = 5 + sTag.Length                                                    // (2+n)'<'+Tag
				+ 8 + 22                                                                    // ' xsi:type="CONSTANT-REFERENCE" or " xsi:type=\"CONSTANT-REFERENCECONSTANT-REF\"" 
				+ 5 + (null != m_S ? m_S.Length * sizeof(char) : 0)                         // " S=\""+S+"\""
				+ 5 + (null != m_T ? m_T.Length * sizeof(char) : 0)                         // " T=\""+T+"\""
				+ 8 + (null != m_BASE ? m_BASE.Length * sizeof(char) : 0)                   // " BASE=\""+BASE +"\""
				+ 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * sizeof(char) : 0) // " BLUEPRINT-VALUE=\"")+Blueprint+'"'
				+ 9 + (null != m_INDEX ? m_INDEX.Length * sizeof(char) : 0)                 // " INDEX=\""+INDEX+"\""
				+ 30                                                                        // End and EndTag of class.
				+ XmlStreamWriter.s_EndLineLen;
			sbXml.EnsureFreeCapacity((uint)nLen);

			sbXml.Append('<'); 
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name, so a child written under its declared type carries no type attribute.
			if (sType != "CONSTANT-REFERENCECONSTANT-REF")
			{
				sbXml.Append(" xsi:type=\"CONSTANT-REFERENCECONSTANT-REF\"");
			}

			// DEST is always written, even when no label is emitted for it, because the reader
			// treats it as mandatory.
			sbXml.Append(" DEST=\"");
			if ((int) m_DEST < (int) (CONSTANT_SPECIFICATION__SUBTYPES_ENUM)1)
			{
				sbXml.Append(LabelTables.v_CONSTANT_SPECIFICATION__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('"'); 

			// Each optional attribute is written only when non-null, and its value goes through
			// WriteXmlString rather than a raw Append.
			if (m_S != null) 
			{
				sbXml.Append(" S=\""); 
				sbXml.WriteXmlString(m_S);
				sbXml.Append('"'); 
			}

			if (m_T != null) 
			{
				sbXml.Append(" T=\""); 
				sbXml.WriteXmlString(m_T);
				sbXml.Append('"'); 
			}

			if (m_BASE != null) 
			{
				sbXml.Append(" BASE=\""); 
				sbXml.WriteXmlString(m_BASE);
				sbXml.Append('"'); 
			}
			if (m_BLUEPRINT_VALUE != null) 
			{
				sbXml.Append(" BLUEPRINT-VALUE=\""); 
				sbXml.WriteXmlString(m_BLUEPRINT_VALUE);
				sbXml.Append('"'); 
			}

			if (m_INDEX != null) 
			{
				sbXml.Append(" INDEX=\""); 
				sbXml.WriteXmlString(m_INDEX);
				sbXml.Append('"'); 
			}

			sbXml.Append('>'); 

			// Value
			if ( null != this.m_Value) sbXml.WriteXmlString(this.m_Value);
			// Generate </tag>
			sbXml.CloseTag(sTag);
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		public static CONSTANT_REFERENCECONSTANT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is created over the whole string with "CONSTANT-REF" as its element name
			// and is disposed when parsing returns or throws.
			using (XmlScanHelper xmlScan = new XmlScanHelper(sXml, "CONSTANT-REF", false))
			{
				bool bFirstTag;
				// For a top-level string the end-tag flag is not needed, so it is discarded.
				return FromXml(xmlScan, out bFirstTag);
			} // Dispose
		}

        //---------------------------------------------------------------
        internal unsafe static CONSTANT_REFERENCECONSTANT_REF FromXml(XmlScanHelper xmlScan, out bool bScanEndTag)  //used in ASLL
        {
	        CONSTANT_REFERENCECONSTANT_REF constant_reference = new CONSTANT_REFERENCECONSTANT_REF(); 

	        // One flag per attribute detects repeats: a second occurrence of the same attribute
	        // throws a DoubleTag error instead of overwriting the first value.
	        bool bDest = false;
			bool bS = false; 
			bool bT = false; 
			bool bBASE = false; 
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false; 
		

			// Attribute loop: each pass tests the current position against every known attribute
			// name in turn; on a match it advances past the name and '=', then reads the value.
			// Unknown input is skipped with ForwardAfterNotFound, and the loop ends at '>' or
			// '/>'.
			while(true)
			{
				xmlScan.ScanStartTag();
				// 16 covers the longest match below, where BLUEPRINT-VALUE= is 15 name characters
				// plus '=', matching its advance of 16.
				xmlScan.TestFreeCapacity(16);   // encapsulate all Read-XmlScanHelperoperations within 'If' -> Only one test for all Read-XmlScanHelperoperation.
				// The packed 64-bit compares XOR the characters at the position with a constant
				// and require zero, which means equality; a cheap single-character test runs first
				// so most mismatches skip the wide reads.
				xmlScan.TagTested = "DEST";    if (xmlScan.p[xmlScan.i+1] == 'E' && (XmlScanHelper.Scan64(xmlScan.p + xmlScan.i) ^ 0x0054005300450044u) == 0 && xmlScan.p[xmlScan.i+4] == '=') { xmlScan.i += 5; if (bDest) { throw new XmlScanException(Error.DoubleTag, "DEST", xmlScan.p_xmlString); } constant_reference.m_DEST = (CONSTANT_SPECIFICATION__SUBTYPES_ENUM) xmlScan.ScanEnumValue(LabelTables.v_CONSTANT_SPECIFICATION__SUBTYPES_ENUM); bDest=true;}
                else{ xmlScan.TagTested = "S"; if (xmlScan.p[xmlScan.i  ]=='S' && xmlScan.p[xmlScan.i+1]=='=') {xmlScan.i+=2; if (bS) { throw new XmlScanException(Error.DoubleTag, "S", xmlScan.p_xmlString); } constant_reference.m_S=xmlScan.ScanString(); bS=true;}
                else{ xmlScan.TagTested = "T"; if (xmlScan.p[xmlScan.i  ]=='T' && xmlScan.p[xmlScan.i+1]=='=') {xmlScan.i+=2; if (bT) { throw new XmlScanException(Error.DoubleTag, "T", xmlScan.p_xmlString); } constant_reference.m_T=xmlScan.ScanString(); bT=true;}
                else{ xmlScan.TagTested = "BASE"; if (xmlScan.p[xmlScan.i+1] == 'A' && (XmlScanHelper.Scan64(xmlScan.p + xmlScan.i) ^ 0x0045005300410042u) == 0 && xmlScan.p[xmlScan.i+4] == '=') { xmlScan.i += 5; if (bBASE) { throw new XmlScanException(Error.DoubleTag, "BASE", xmlScan.p_xmlString); } constant_reference.m_BASE = xmlScan.ScanString(); bBASE = true; }
				else{ xmlScan.TagTested = "BLUEPRINT-VALUE"; if (xmlScan.p[xmlScan.i+1] == 'L'&& (XmlScanHelper.Scan64(xmlScan.p + xmlScan.i) ^ 0x00450055004C0042u) == 0 && (XmlScanHelper.Scan64(xmlScan.p + xmlScan.i+4) ^ 0x004E004900520050u) == 0 && (XmlScanHelper.Scan64(xmlScan.p + xmlScan.i+8) ^ 0x00410056002D0054u) == 0 && (XmlScanHelper.Scan64(xmlScan.p + xmlScan.i + 12) ^ 0x003D00450055004Cu) == 0 ) { xmlScan.i += 16; if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.DoubleTag, "BLUEPRINT-VALUE", xmlScan.p_xmlString); } constant_reference.m_BLUEPRINT_VALUE = xmlScan.ScanString(); bBLUEPRINT_VALUE = true; }
				else{ xmlScan.TagTested = "INDEX"; if (xmlScan.p[xmlScan.i+1] == 'N' && (XmlScanHelper.Scan64(xmlScan.p + xmlScan.i) ^ 0x00450044004E0049u) == 0 && xmlScan.p[xmlScan.i+4] == 'X' && xmlScan.p[xmlScan.i+5] == '=' ) { xmlScan.i += 6; if (bINDEX) { throw new XmlScanException(Error.DoubleTag, "INDEX", xmlScan.p_xmlString); } constant_reference.m_INDEX = xmlScan.ScanString(); bINDEX = true; }
				else if (xmlScan.p[xmlScan.i] == '>' || (xmlScan.p[xmlScan.i] ==  '/' && xmlScan.p[xmlScan.i+1] == '>')) {break;}  //overstep all optional
				else xmlScan.ForwardAfterNotFound(); } } } } }
			}// while(var tagEnum < ...)

			// Cleared once attributes are done, and the missing-DEST check comes next, after the
			// loop, so a DEST listed anywhere in the tag is accepted.
			xmlScan.TagTested = null;

			// Assured that all that is required was scanned in.
			if (!bDest)	 throw new XmlScanException(Error.TagCount, "CONSTANT-REFERENCECONSTANT-REF", xmlScan.p_xmlString);

			//  if ('>TEXT</')
			bScanEndTag = true;
			// A plain '>' means content follows, so the flag stays true; otherwise the tag ends in
			// '/>', and ScanEndOpenTag decides the flag.
			if (xmlScan.p[xmlScan.i]=='>' )
			{
				xmlScan.i++;
			}
			else
			{
				bScanEndTag = xmlScan.ScanEndOpenTag(); 
			}
			
			// Load VALUE
			if (bScanEndTag)
			{
				// Text content is read only when the element was not self-closing; the scanner is
				// then left positioned for the caller's closing-tag check.
				string sValue = xmlScan.ScanText();
				constant_reference.m_Value = sValue + xmlScan.ScanText();
				xmlScan.ScanStartTag();
			}
			else
			{ xmlScan.ScanStartTag();  }

			// The caller must use bScanEndTag: when true it still has to match and consume the
			// closing tag, as CONSTANT_REFERENCE.FromXml does for CONSTANT-REF.
			return constant_reference;
		}// FromXml
	}// CONSTANT_REFERENCECONSTANT_REF
	
    ///////////////////////////////////////////////////////////////////////////
	public partial class CONSTANT_REFERENCE: ARObjectBase
	{
		/// <summary>
		/// Optional child written and read as SHORT-LABEL; null means the element is absent.
		/// </summary>
		protected IDENTIFIER m_SHORT_LABEL;									public IDENTIFIER SHORT_LABEL { get { return m_SHORT_LABEL; } set { m_SHORT_LABEL=value; } }
		protected VARIATION_POINT m_VARIATION_POINT;						public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT=value; } }
			/// <summary>
			/// Optional nested reference, written under the tag CONSTANT-REF with the type name
			/// CONSTANT-REFERENCECONSTANT-REF, which makes its own xsi:type check skip the
			/// attribute.
			/// </summary>
			protected CONSTANT_REFERENCECONSTANT_REF m_CONSTANT_REF;            public CONSTANT_REFERENCECONSTANT_REF CONSTANT_REF { get { return m_CONSTANT_REF; } set { m_CONSTANT_REF = value; } }
        //---------------------------------------------------------------
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
			ToXmlContent(sbXml, sTag, sType);

			// Generate <CR/><LF/>
			sbXml.Append(XmlStreamWriter.s_EndLine);
		}

        //---------------------------------------------------------------
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The reserve covers only this element's own start and end markup; each child reserves
			// its own space in its ToXml.
			int nLen = 5 + sTag.Length // (2+n)'<'+Tag
				+ 5 + (null != m_S ? m_S.Length*sizeof(char) : 0)			// " S=\""+S+"\""
				+ 5 + (null != m_T ? m_T.Length*sizeof(char) : 0)			// " T=\""+T+"\""
				+ 18						// '>'+line feed + '<'+Tag+'>'+
				+ XmlStreamWriter.s_EndLineLen;			
			sbXml.EnsureFreeCapacity((uint)nLen);

			sbXml.Append('<'); 
			sbXml.Append(sTag);
			if (sType != "CONSTANT-REFERENCE")
			{
				sbXml.Append(" xsi:type=\"CONSTANT-REFERENCE\"");
			}

			if (m_S != null) 
			{
				sbXml.Append(" S=\""); 
				sbXml.WriteXmlString(m_S);
				sbXml.Append('"'); 
			}

			if (m_T != null) 
			{
				sbXml.Append(" T=\""); 
				sbXml.WriteXmlString(m_T);
				sbXml.Append('"'); 
			}

			// The start tag always ends with '>' and a line break, even with no children, so this
			// element is never written self-closing.
			sbXml.Append(">"); 
			sbXml.Append(XmlStreamWriter.s_EndLine);

			// SHORT_LABEL
			if (m_SHORT_LABEL != null) m_SHORT_LABEL.ToXml(sbXml,"SHORT-LABEL","IDENTIFIER");

			//VARIATION_POINT
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");

			// CONSTANT_REF
			if(m_CONSTANT_REF != null) m_CONSTANT_REF.ToXml(sbXml,"CONSTANT-REF","CONSTANT-REFERENCECONSTANT-REF");

			// Generate </tag>
			sbXml.CloseTag(sTag);
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		public static CONSTANT_REFERENCE FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanHelper xmlScan = new XmlScanHelper(sXml, "CONSTANT-REFERENCE", false))
			{
				bool b;
				return FromXml(xmlScan, out b);
			} // Dispose
		}

        //---------------------------------------------------------------
        internal unsafe static CONSTANT_REFERENCE FromXml(XmlScanHelper xmlScan, out bool bScanEndTag)
        {
	        // Parses attributes S and T, then up to three optional children that are matched only
	        // in the fixed order SHORT-LABEL, VARIATION-POINT, CONSTANT-REF; a child appearing out
	        // of that order is not picked up at its slot.
	        CONSTANT_REFERENCE constant_reference = new CONSTANT_REFERENCE(); 

			bool bS = false; 
			bool bT = false; 
		
			while(true)
			{
				xmlScan.ScanStartTag();
				// Two characters is enough for the longest attribute test here, a single letter
				// followed by '='.
				xmlScan.TestFreeCapacity(2);   // encapsulate all Read-XmlScanHelperoperations within 'If' -> Only one test for all Read-XmlScanHelperoperation.
				xmlScan.TagTested = "S";  if (xmlScan.p[xmlScan.i  ]=='S' && xmlScan.p[xmlScan.i+1]=='=') { xmlScan.i+=2; if (bS) { throw new XmlScanException(Error.DoubleTag, "S", xmlScan.p_xmlString); } constant_reference.m_S=xmlScan.ScanString(); bS=true;   }
				else{ xmlScan.TagTested = "T";  if (xmlScan.p[xmlScan.i  ]=='T' && xmlScan.p[xmlScan.i+1]=='=') { xmlScan.i+=2; if (bT) { throw new XmlScanException(Error.DoubleTag, "T", xmlScan.p_xmlString); } constant_reference.m_T=xmlScan.ScanString(); bT=true; }
				else if (xmlScan.p[xmlScan.i] == '>' || (xmlScan.p[xmlScan.i] ==  '/' && xmlScan.p[xmlScan.i+1] == '>')) {break;}  //overstep all optional
 				else xmlScan.ForwardAfterNotFound(); }
			}// while(var tagEnum < ...)

			xmlScan.TagTested = null;

			//  if ('/>') OR ('<SHORT-LABLE>')
			bScanEndTag = true;
			// Same convention as the reference element: '>' means children may follow, and '/>' is
			// resolved by ScanEndOpenTag.
			if (xmlScan.p[xmlScan.i]=='>' )
			{ xmlScan.i++; }
			else { bScanEndTag = xmlScan.ScanEndOpenTag(); }
			
			// Load SHORT_LABEL
			if (bScanEndTag)
			{
				xmlScan.ScanStartTag();
				// SetWay and ResetWay bracket each child attempt, and a closing-tag mismatch is
				// reported through NotifyCurrentWay with the same name.
				xmlScan.SetWay("SHORT-LABEL"); 
				xmlScan.TestFreeCapacity(13);   // "<SHORT-LABEL>"
				// TestFreeCapacity(13) covers the full "<SHORT-LABEL>"; the match checks '<' and
				// the name only, leaving the position on the character after the name.
				if (xmlScan.Scan16(0) == '<' && xmlScan.Scan16(1) == 'S'
					&& (xmlScan.Scan64(1) ^ 0x0052004F00480053u) == 0 && (xmlScan.Scan64(5) ^ 0x0041004C002D0054u) == 0 && xmlScan.Scan32(9) == 0x00450042u 
					&& xmlScan.Scan16(11) == 'L' && (xmlScan.TestFreeCapacity(12)))
				{
					// Advancing 12 moves past '<' and the 11-character name, so the child's
					// attribute loop starts at its attributes or at its '>'.
					xmlScan.i += 12; bool bShortLabel;
					constant_reference.m_SHORT_LABEL = IDENTIFIER.FromXml(xmlScan, out bShortLabel);
					if (bShortLabel)
					{	// "</(<SHORT_LABEL>)"
						xmlScan.TestFreeCapacity(14);   // "</SHORT-LABEL>"
						// Verifies "</SHORT-LABEL" with packed compares; on a mismatch it notifies
						// and still advances below.
						if (xmlScan.Scan32(0) != 0x002F003Cu || (xmlScan.Scan64(2) ^ 0x0052004F00480053u) != 0
							|| (xmlScan.Scan64(6) ^ 0x0041004C002D0054u) != 0 || xmlScan.Scan32(10) != 0x00450042u || xmlScan.Scan16(12) != 'L')
						{	xmlScan.NotifyCurrentWay("SHORT-LABEL"); }
						// 13 skips '</' plus the 11-character name; a following '>' is consumed
						// directly, otherwise ScanOpenTag handles the rest.
						xmlScan.i += 13;
						if (xmlScan.p[xmlScan.i]=='>')
						{ xmlScan.i++; }
						else
						{ xmlScan.ScanOpenTag(); }
					} //if !open-only
				}//if ('<SHORT-LABEL>')
				xmlScan.ResetWay();
				xmlScan.ScanStartTag();

				// Load VARIATION_POINT
				xmlScan.SetWay("VARIATION-POINT"); 
				xmlScan.TestFreeCapacity(17);
				if (xmlScan.Scan16(0) == '<' && xmlScan.Scan16(1) == 'V'
					&& (xmlScan.Scan64(1) ^ 0x0049005200410056u) == 0 && (xmlScan.Scan64(5) ^ 0x004F004900540041u) == 0
					&& (xmlScan.Scan64(9) ^ 0x004F0050002D004Eu) == 0 && xmlScan.Scan32(13) == 0x004E0049u && xmlScan.Scan16(15) == 'T' && (xmlScan.TestFreeCapacity(16)))
				{
					// Advance 16: '<' plus the 15-character VARIATION-POINT name, mirroring the
					// SHORT-LABEL case.
					xmlScan.i += 16; bool bVariationPoint;
					constant_reference.m_VARIATION_POINT = VARIATION_POINT.FromXml(xmlScan, out bVariationPoint);
					if (bVariationPoint)
					{
						// "</(<VARIATION_POINT>)"
						xmlScan.TestFreeCapacity(18);   // "</VARIATION-POINT>"
						if(xmlScan.Scan32(0) != 0x002F003Cu || (xmlScan.Scan64(2) ^ 0x0049005200410056u) != 0 || (xmlScan.Scan64(6) ^ 0x004F004900540041u) != 0
							|| (xmlScan.Scan64(10) ^ 0x004F0050002D004Eu) != 0 || xmlScan.Scan32(14) != 0x004E0049u || xmlScan.Scan16(16) != 'T')
						{	xmlScan.NotifyCurrentWay("VARIATION-POINT"); }
						xmlScan.i += 17;
						if (xmlScan.p[xmlScan.i]=='>') { xmlScan.i++; }
						else { xmlScan.ScanOpenTag();}
					}//if !open-only
				}//if ('<VARIATION_POINT>')
				xmlScan.ResetWay();

				// Each child attempt starts from ScanStartTag; if the previous child was absent,
				// nothing was consumed and the same position is tested again.
				xmlScan.ScanStartTag();
				// Load CONSTANT_REF
				xmlScan.SetWay("CONSTANT-REF"); 
				xmlScan.TestFreeCapacity(14);   // "<CONSTANT-REF>"
				if (xmlScan.Scan16(0) == '<' && xmlScan.Scan16(1) == 'C'
					&& (xmlScan.Scan64(1) ^ 0x0053004E004F0043u) == 0 && (xmlScan.Scan64(5) ^ 0x0054004E00410054u) == 0
					&& (xmlScan.Scan64(9) ^ 0x004600450052002Du) == 0 && (xmlScan.TestFreeCapacity(13)))
				{
					// Advance 13: '<' plus the 12-character CONSTANT-REF name, before handing off
					// to the reference element's scanner overload.
					xmlScan.i += 13; bool bConstant_Ref;
					constant_reference.m_CONSTANT_REF = CONSTANT_REFERENCECONSTANT_REF.FromXml(xmlScan, out bConstant_Ref);
					if (bConstant_Ref)
					{
						// "</(<CONSTANT-REF>)"
						xmlScan.TestFreeCapacity(15);   // "</CONSTANT-REF>"
							if(xmlScan.Scan32(0) != 0x002F003Cu || (xmlScan.Scan64(2) ^ 0x0053004E004F0043u) != 0 || (xmlScan.Scan64(6) ^ 0x0054004E00410054u) != 0
							|| (xmlScan.Scan64(10) ^ 0x004600450052002Du) != 0)
							{	xmlScan.NotifyCurrentWay("CONSTANT-REF"); 	}
						// 14 skips '</' plus the 12-character name; the '>' or remaining tag text
						// is handled next.
						xmlScan.i+=14;
						if (xmlScan.p[xmlScan.i]=='>') { xmlScan.i++; }
						else { xmlScan.ScanOpenTag();}
					}// if
				}//if ('<CONSTANT-REF>')
				xmlScan.ResetWay();
				// Only runs when the container had content; in the self-closing branch below, a
				// single ScanStartTag is all that follows.
				xmlScan.ScanStartTag();// overstep the end tag of CONSTANT_REFERENCE
			} 
			else
			{ xmlScan.ScanStartTag();  }

			// bScanEndTag reports only whether this element was self-closing; the closing tag
			// itself is handled inside the content branch above.
			return constant_reference;
		}// FromXml
	}// CONSTANT_REFERENCE

}// namespace ValreRex.ASLL
