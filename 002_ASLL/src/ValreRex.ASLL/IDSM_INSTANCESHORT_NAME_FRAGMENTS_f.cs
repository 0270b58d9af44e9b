/*
 * Produces and consumes an element whose body is a sequence of SHORT_NAME_FRAGMENT children. hmu
 * writes the wrapper tag around each child's own output, and ToXml adds a trailing line break. hmv
 * reads the wrapper from a scanner: it checks for '>' or scans the rest of the opening tag, then
 * loops while the text at the cursor matches the 20-character child opening tag. Each match is
 * parsed by SHORT_NAME_FRAGMENT.aef, and the matching closing tag is consumed when that parser
 * asks for it. The scanner's cursor and tag stack are shared across these calls, so each step
 * relies on the previous one leaving the cursor just past what it read.
 */
using CXmlDataSerializer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_INSTANCESHORT_NAME_FRAGMENTS_f;


using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class IDSM_INSTANCESHORT_NAME_FRAGMENTS // InstanceSpecification    
    {       
        /// <summary>
        /// A null list means no children were parsed or set; hmu writes only the wrapper tags in
        /// that case.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {           
            get { return m_SHORT_NAME_FRAGMENT; }          
            set { m_SHORT_NAME_FRAGMENT = value; }         
        }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.Check(); 

			hmu(sbXml,sTag);
            sbXml.Append('\r', '\n');
        }
        #region SERIALIZER
        internal void hmu(XmlStreamWriter sbXml, string sTag)
        {
            // With the 20-character "SHORT-NAME-FRAGMENTS" tag this reserves 25 characters.
            int iFlag = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iFlag);
            sbXml.Append('<');           
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
			
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                ICollection<SHORT_NAME_FRAGMENT> L;
                L = m_SHORT_NAME_FRAGMENT as ICollection<SHORT_NAME_FRAGMENT>;
                if ((L != null) && (L.Count != 0))
                {
                    // Keeps list order in the output; null entries are skipped.
                    foreach (SHORT_NAME_FRAGMENT o_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)             
                        if (o_SHORT_NAME_FRAGMENT != null)          
                            o_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");                                                        
                }
             }

			sbXml.EndTag(sTag);
        }
		#endregion
		
		#region DESERIALIZER
        public static IDSM_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.Check(); 
					
            // Only the parsed object is returned; the out flag from hmv is dropped here.
            using (CXmlDataSerializer s = new CXmlDataSerializer(sXml,"SHORT-NAME-FRAGMENTS", false))
            {
                bool bInNoCh;
                return hmv(s, out bInNoCh);
            }                
        }
        internal static unsafe IDSM_INSTANCESHORT_NAME_FRAGMENTS hmv(CXmlDataSerializer s, out bool bScanEndTag)
        {
            IDSM_INSTANCESHORT_NAME_FRAGMENTS o = new IDSM_INSTANCESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A false result from RecordOpenTagScan bypasses the loop, returning an object with a
            // null list.
            if (*(char*)(s.pCurrentStreamPtr + s.iCursor * sizeof(char)) == '>')
                s.iCursor++;
            else
                bScanEndTag = s.RecordOpenTagScan();
				
			if (bScanEndTag)
			{
				// Records the child tag name at a new stack level for the duration of the loop.
				s.VS16++;
				s.asTagStack[s.VS16] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
	                s.ResumeScan();
	                // Ensures 21 characters are readable, since the checks below reach offset 19.
	                s.EnsureCapacity(21);                
					// Requires '<' then 'S', then compares characters 1 to 19 in four
					// four-character blocks, one two-character block and one single character. A
					// nonzero combined XOR, or HasElementData(20u) failing, means no further
					// child, and the loop exits.
					if((*(char*)(s.pCurrentStreamPtr + s.iCursor * sizeof(char)) != '<') || 
					  (*(char*)(s.pCurrentStreamPtr + (s.iCursor + 1) * sizeof(char)) != 'S') || 
					  ((*(long*)(s.pCurrentStreamPtr + (s.iCursor + 1) * sizeof(char)) ^ 23081287397408851L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 5) * sizeof(char)) ^ 18296208496590932L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 9) * sizeof(char)) ^ 19703441647796301L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 13) * sizeof(char)) ^ 21673878153658450L) | (*(uint*)(s.pCurrentStreamPtr + (s.iCursor + 17) * sizeof(char)) ^ 5111877U) | (*(ushort*)(s.pCurrentStreamPtr + (s.iCursor + 19) * sizeof(char)) ^ 84)) != 0 ||
					  !s.HasElementData(20u))
						break;

			        // Skips '<' plus 19 characters, 20 in all.
			        s.iCursor += 20u;
					if (o.m_SHORT_NAME_FRAGMENT == null) 
						o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();                                   
					
					// aef parses one child and sets bInNoChE when the child's closing tag remains
					// to be read here.
					bool bInNoChE; o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bInNoChE));
				    if (bInNoChE)
				    {							
					    s.EnsureCapacity(22);                    
					    // Checks 21 characters: two leading characters, then the opening-tag
					    // constants shifted one place. Any difference sends the scan through
					    // BufferedScanEndTag.
					    if( ((*(uint*)(s.pCurrentStreamPtr + s.iCursor * sizeof(char)) ^ 3080252U) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 2) * sizeof(char)) ^ 23081287397408851L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 6) * sizeof(char)) ^ 18296208496590932L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 10) * sizeof(char)) ^ 19703441647796301L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 14) * sizeof(char)) ^ 21673878153658450L) | (*(uint*)(s.pCurrentStreamPtr + (s.iCursor + 18) * sizeof(char)) ^ 5111877U) | (*(ushort*)(s.pCurrentStreamPtr + (s.iCursor + 20) * sizeof(char)) ^ 84)) != 0) 	                   
							s.BufferedScanEndTag("SHORT-NAME-FRAGMENT"); 						

					    // Advances past the 21 characters of the closing tag.
					    s.iCursor += 21u;
					    if (*(char*)(s.pCurrentStreamPtr + s.iCursor * sizeof(char)) == '>') // if ("<"name">") then
						{
							s.iCursor++; // skip ">"
						}
						else																												
						{
							s.SimpleRecordOpenTagScan();
					    }
                    }
				}
                // Shrinks the list to its final size, or does nothing when no child was found.
                if (o.m_SHORT_NAME_FRAGMENT != null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();												
				// Restores the tag stack depth that was raised before the loop.
				s.VS16--;
                
                s.ResumeScan();
				
            }
            else
            {
                s.ResumeScan();
            }
                        
            return o;
        }
		#endregion
        
    }
}
