/*
 * Serializes and parses an XML element holding a sequence of VLAN-MEMBERSHIP children, kept as a
 * list of VLAN_MEMBERSHIP objects. ToXml writes the wrapper tag and hands each non-null entry to
 * VLAN_MEMBERSHIP.ToXml, and FromXml builds a scanner over the string and calls Scan. Scan uses
 * unsafe reads of the scanner's UTF-16 buffer to recognise each child start tag. It delegates each
 * child to VLAN_MEMBERSHIP.Scan, then checks that child's end tag when the child reports content.
 * Parsing stops at the first non-matching tag, and the list stays null if none matched.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORTVLAN_MEMBERSHIPS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class COUPLING_PORTVLAN_MEMBERSHIPS
    {
        #region Vars & Props

        #region VARS
        /// <summary>
        /// Null until something is parsed or assigned; a null list and null entries write no
        /// children.
        /// </summary>
        protected List<VLAN_MEMBERSHIP> m_VLAN_MEMBERSHIP; //LIST Multiple Container LC=1 single ==0!
        #endregion

        #region PROPS
        public List<VLAN_MEMBERSHIP> VLAN_MEMBERSHIP 
        { get { return m_VLAN_MEMBERSHIP; } set { m_VLAN_MEMBERSHIP=value;}}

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
        internal void ToXmlC(XmlStreamWriter sbXml, string sTag)
        {
            
			// Only the wrapper's five bracket characters and name are counted; each child is
			// handled by its own ToXml call.
			int iLen=5/*<,></,>*/+sTag.Length;
		    
            sbXml.IncA(iLen);                 
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>',(char)13,(char)10);
		

			if (m_VLAN_MEMBERSHIP != null) foreach (var o1 in m_VLAN_MEMBERSHIP) { if(o1!=null) o1.ToXml(sbXml, "VLAN-MEMBERSHIP", "VLAN-MEMBERSHIP"); };
			
            sbXml.AppendEndTag(sTag);
        }
        #endregion

        #region FromXML

        public static COUPLING_PORTVLAN_MEMBERSHIPS FromXml(string sXml)
        {
			Guard.Instance.Check();
            using (var xs = new XmlScan(sXml, "VLAN-MEMBERSHIPS", false))
            {
                bool bc;
                return Scan(xs, out bc);
            }
        }

        /// <summary>
        /// bScanEndTag is true when content follows the start tag; when ScanEndTagNoAttributes
        /// returns false, no children are read.
        /// </summary>
        internal static unsafe COUPLING_PORTVLAN_MEMBERSHIPS Scan(XmlScan s, out bool bScanEndTag)
        {
            COUPLING_PORTVLAN_MEMBERSHIPS r = new COUPLING_PORTVLAN_MEMBERSHIPS();	//root
			
			//NO ATTS! 
			// asas/asat/asar (S)
			bScanEndTag=true;
			if(*(ushort*)(s.A+(s.nIA*2))==62 /*>*/ ) {s.nIA++;}
			else
			{
				bScanEndTag=s.ScanEndTagNoAttributes();
			}
			
			// asas/asat/asar ends (S)

			if (bScanEndTag)	
			{
				//ST# asas

				s.TagStack[++s.IDX] = "VLAN-MEMBERSHIP";
				 while(true) 
				 {	//StTagLoop
					s.Skip();
					s.IncA(17);
					// Sixteen characters are compared: '<', the first letter, then packed words
					// against constants, all differences OR-ed so only a full match gives zero.
					// IsNameEnd(16) rejects a longer name with the same prefix. A mismatch ends
					// the loop without moving the position.
					if(*(ushort*)(s.A+(s.nIA*2))!=60 /*<*/ 
						|| *(ushort*)(s.A+(s.nIA+1)*2)!=86 /*V*/ 
						|| ((*(long*)(s.A+(s.nIA+1)*2)-21955327361286230)
						| (*(long*)(s.A+(s.nIA+5)*2)-21673869564510253)
						| (*(long*)(s.A+(s.nIA+9)*2)-23362775258824770)
						| (*(uint*)(s.A+(s.nIA+13)*2)-4784200u)
						| (uint)(*(ushort*)(s.A+(s.nIA+15)*2)-80)) !=0
						|| !s.IsNameEnd(16))
					{
						break;
					}
					// Skips the matched characters so VLAN_MEMBERSHIP.Scan begins at the child's
					// attributes.
					s.nIA+=16;
					if (r.m_VLAN_MEMBERSHIP==null){r.m_VLAN_MEMBERSHIP = new List<VLAN_MEMBERSHIP>(); }    
				
					bool bsr;					  
					r.m_VLAN_MEMBERSHIP.Add(global::ValreRex.ASLL.VLAN_MEMBERSHIP.Scan(s, out bsr));
				
					// bsr true means the child had content, so 17 characters of its closing tag
					// must match; a mismatch goes to ER with the child name.
					if(bsr)
					{
						s.IncA(18);
						if(((*(uint*)(s.A+(s.nIA*2))-3080252u) | (*(long*)(s.A+(s.nIA+2)*2)-21955327361286230)
							| (*(long*)(s.A+(s.nIA+6)*2)-21673869564510253)
							| (*(long*)(s.A+(s.nIA+10)*2)-23362775258824770)
							| (*(uint*)(s.A+(s.nIA+14)*2)-4784200u)
							| (uint)(*(ushort*)(s.A+(s.nIA+16)*2)-80))!=0) { s.ER("VLAN-MEMBERSHIP"); };
						s.nIA+=17;
				
						// '>' ends the closing tag; anything else is given to SkipUnknownEndTag.
						if(*(ushort*)(s.A+(s.nIA*2))==62 /*>*/ ) {s.nIA++;}
						else
						{
							s.SkipUnknownEndTag();
						}
					}
				}//StTagLoop
				
				// The count is final here, so spare list capacity is released.
				if(r.m_VLAN_MEMBERSHIP!=null) {r.m_VLAN_MEMBERSHIP.TrimExcess();}
				
				// Pops the name pushed before the loop to keep TagStack balanced for the caller.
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
