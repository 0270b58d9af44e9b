/*
 * Serializes and parses an XML element that holds a sequence of child mapping-reference elements.
 * ToXml writes the start tag, hands each non-null list entry to the child type's ToXml, then
 * closes the tag. FromXml wraps the string in a scanner and calls Scan, which reads the scanner's
 * UTF-16 buffer through unsafe pointer reads. Scan collects children while the next tag matches,
 * delegating each to the child type's Scan and then checking that child's end tag. The list stays
 * null when no child is found.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORTPNC_MAPPING_REFS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class COUPLING_PORTPNC_MAPPING_REFS
    {
        #region Vars & Props

        #region VARS
        /// <summary>
        /// Null until the first child is parsed or a list is assigned; a null list and null entries
        /// both write no child output.
        /// </summary>
        protected List<COUPLING_PORTPNC_MAPPING_REFSPNC_MAPPING_REF> m_PNC_MAPPING_REF; //LIST Multiple Container LC=1 single ==0!
        #endregion

        #region PROPS
        public List<COUPLING_PORTPNC_MAPPING_REFSPNC_MAPPING_REF> PNC_MAPPING_REF 
        { get { return m_PNC_MAPPING_REF; } set { m_PNC_MAPPING_REF=value;}}

        #endregion

        #endregion

        #region Methods
        #region TOXML
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			Guard.Instance.Check();
            ToXmlC(sbXml, sTag);
			sbXml.Append((char)13,(char)10);
        }
        /// <summary>
        /// iLen counts the five bracket characters of the start and end tags plus the tag name;
        /// children are not counted here.
        /// </summary>
        internal void ToXmlC(XmlStreamWriter sbXml, string sTag)
        {
            
			int iLen=5/*<,></,>*/+sTag.Length;
		    
            sbXml.IncA(iLen);                 
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>',(char)13,(char)10);
		

			// The type argument equals the child's own XML type name, so the child writes no
			// xsi:type attribute.
			if (m_PNC_MAPPING_REF != null) foreach (var o1 in m_PNC_MAPPING_REF) { if(o1!=null) o1.ToXml(sbXml, "PNC-MAPPING-REF", "COUPLING-PORTPNC-MAPPING-REFSPNC-MAPPING-REF"); };
			
            sbXml.AppendEndTag(sTag);
        }
        #endregion

        #region FromXML

        public static COUPLING_PORTPNC_MAPPING_REFS FromXml(string sXml)
        {
			Guard.Instance.Check();
            using (var xs = new XmlScan(sXml, "PNC-MAPPING-REFS", false))
            {
                bool bc;
                return Scan(xs, out bc);
            }
        }

        internal static unsafe COUPLING_PORTPNC_MAPPING_REFS Scan(XmlScan s, out bool bScanEndTag)
        {
            COUPLING_PORTPNC_MAPPING_REFS r = new COUPLING_PORTPNC_MAPPING_REFS();	//root
			
			//NO ATTS! 
			// asas/asat/asar (S)
			bScanEndTag=true;
			// A '>' at the position means content follows, so it is consumed; otherwise
			// ScanEndTagNoAttributes decides, and a false result skips child parsing.
			if(*(ushort*)(s.A+(s.nIA*2))==62 /*>*/ ) {s.nIA++;}
			else
			{
				bScanEndTag=s.ScanEndTagNoAttributes();
			}
			
			// asas/asat/asar ends (S)

			if (bScanEndTag)	
			{
				//ST# asas

				s.TagStack[++s.IDX] = "PNC-MAPPING-REF";
				 while(true) 
				 {	//StTagLoop
					s.Skip();
					s.IncA(17);
					// Reads 16 characters: '<', the first letter, then packed words compared
					// against constants. OR-ing the differences gives zero only if every word
					// matches, and IsNameEnd(16) confirms the name stops there. Any mismatch
					// leaves the loop with the position on the unmatched tag.
					if(*(ushort*)(s.A+(s.nIA*2))!=60 /*<*/ 
						|| *(ushort*)(s.A+(s.nIA+1)*2)!=80 /*P*/ 
						|| ((*(long*)(s.A+(s.nIA+1)*2)-12666661719900240)
						| (*(long*)(s.A+(s.nIA+5)*2)-22518341738496077)
						| (*(long*)(s.A+(s.nIA+9)*2)-12666678899769417)
						| (*(uint*)(s.A+(s.nIA+13)*2)-4522066u)
						| (uint)(*(ushort*)(s.A+(s.nIA+15)*2)-70)) !=0
						|| !s.IsNameEnd(16))
					{
						break;
					}
					// Moves past the matched 16 characters so the child's Scan starts at its
					// attributes.
					s.nIA+=16;
					if (r.m_PNC_MAPPING_REF==null){r.m_PNC_MAPPING_REF = new List<COUPLING_PORTPNC_MAPPING_REFSPNC_MAPPING_REF>(); }    
				
					bool bsr;					  
					r.m_PNC_MAPPING_REF.Add(COUPLING_PORTPNC_MAPPING_REFSPNC_MAPPING_REF.Scan(s, out bsr));
				
					// True means the child had content, so its closing tag must follow; those 17
					// characters are compared the same way, and a mismatch is passed to ER with
					// the child name.
					if(bsr)
					{
						s.IncA(18);
						if(((*(uint*)(s.A+(s.nIA*2))-3080252u) | (*(long*)(s.A+(s.nIA+2)*2)-12666661719900240)
							| (*(long*)(s.A+(s.nIA+6)*2)-22518341738496077)
							| (*(long*)(s.A+(s.nIA+10)*2)-12666678899769417)
							| (*(uint*)(s.A+(s.nIA+14)*2)-4522066u)
							| (uint)(*(ushort*)(s.A+(s.nIA+16)*2)-70))!=0) { s.ER("PNC-MAPPING-REF"); };
						s.nIA+=17;
				
						// A '>' finishes the end tag; anything else goes to SkipUnknownEndTag.
						if(*(ushort*)(s.A+(s.nIA*2))==62 /*>*/ ) {s.nIA++;}
						else
						{
							s.SkipUnknownEndTag();
						}
					}
				}//StTagLoop
				
				if(r.m_PNC_MAPPING_REF!=null) {r.m_PNC_MAPPING_REF.TrimExcess();}
				
				// Pops the name pushed before the loop, so the stack depth matches what the caller
				// left.
				s.IDX--;
				
				s.Skip();
		
			//ST# asae
		
			}
			else
			{
				s.Skip();
			}

            return r;
        }
        #endregion
        #endregion
    }
}
