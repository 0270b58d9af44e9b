/*
 * Writes and reads an element whose content is a repeated child element, held as a list of
 * BLOCK_STATE objects. Serializing runs ToXml, then hmw, which wraps each non-null item's own
 * ToXml output in the caller's tag. Parsing runs FromXml, then hmx, which moves a shared scanner
 * cursor over raw characters, matches each child opening tag by comparing memory against
 * constants, and hands the child's body to BLOCK_STATE.awj. hmx raises the scanner's tag stack
 * depth VS16 before the child loop and lowers it afterwards, so those two steps must stay paired.
 */
using CXmlDataSerializer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_INSTANCEBLOCK_STATES_f;


using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class IDSM_INSTANCEBLOCK_STATES // InstanceSpecification    
    {       
        /// <summary>
        /// Stays null until a child is parsed or a caller assigns a list; hmw treats null and empty
        /// the same way.
        /// </summary>
        protected List<BLOCK_STATE> m_BLOCK_STATE;
        public List<BLOCK_STATE> BLOCK_STATE
        {           
            get { return m_BLOCK_STATE; }          
            set { m_BLOCK_STATE = value; }         
        }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.Check(); 

			hmw(sbXml,sTag);
            // Ends the line after the closing tag that hmw has just written.
            sbXml.Append('\r', '\n');
        }
        #region SERIALIZER
        internal void hmw(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the tag length plus five characters; for the 12-character "BLOCK-STATES"
            // that is 17.
            int iFlag = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iFlag);
            sbXml.Append('<');           
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
			
            // With a null or empty list only the opening and closing tags are written, and null
            // items are skipped.
            if (m_BLOCK_STATE != null)
            {
                ICollection<BLOCK_STATE> L;
                L = m_BLOCK_STATE as ICollection<BLOCK_STATE>;
                if ((L != null) && (L.Count != 0))
                {
                    foreach (BLOCK_STATE o_BLOCK_STATE in m_BLOCK_STATE)             
                        if (o_BLOCK_STATE != null)          
                            o_BLOCK_STATE.ToXml(sbXml, "BLOCK-STATE","BLOCK-STATE");                                                        
                }
             }

			sbXml.EndTag(sTag);
        }
		#endregion
		
		#region DESERIALIZER
        public static IDSM_INSTANCEBLOCK_STATES FromXml(string sXml)
        {
            d.h.oop.Check(); 
					
            // The scanner is disposed once parsing ends, and the end-tag flag that hmx reports is
            // not needed at the top level.
            using (CXmlDataSerializer s = new CXmlDataSerializer(sXml,"BLOCK-STATES", false))
            {
                bool bInNoCh;
                return hmx(s, out bInNoCh);
            }                
        }
        internal static unsafe IDSM_INSTANCEBLOCK_STATES hmx(CXmlDataSerializer s, out bool bScanEndTag)
        {
            IDSM_INSTANCEBLOCK_STATES o = new IDSM_INSTANCEBLOCK_STATES();
            bScanEndTag = true;
            // A '>' at the cursor means the opening tag ends right there; otherwise
            // RecordOpenTagScan handles the rest of the tag and decides whether a body follows. If
            // it returns false, the child loop is skipped and the list stays null. The flag is
            // passed back to the caller, which uses it the way this method uses each child's flag
            // below.
            if (*(char*)(s.pCurrentStreamPtr + s.iCursor * sizeof(char)) == '>')
                s.iCursor++;
            else
                bScanEndTag = s.RecordOpenTagScan();
				
			if (bScanEndTag)
			{
				s.VS16++;
				s.asTagStack[s.VS16] = "BLOCK-STATE";

				while (true)
				{
	                s.ResumeScan();
	                // The tests below read characters at offsets 0 through 11 from the cursor.
	                s.EnsureCapacity(13);                
					// Character 0 must be '<' and character 1 'B'. Characters 1 to 11 are XORed
					// with constants in blocks of four, two and one, and the results are ORed
					// together, so any differing character gives a nonzero value. A mismatch or a
					// failed HasElementData check ends the loop.
					if((*(char*)(s.pCurrentStreamPtr + s.iCursor * sizeof(char)) != '<') || 
					  (*(char*)(s.pCurrentStreamPtr + (s.iCursor + 1) * sizeof(char)) != 'B') || 
					  ((*(long*)(s.pCurrentStreamPtr + (s.iCursor + 1) * sizeof(char)) ^ 18859162747011138L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 5) * sizeof(char)) ^ 23644254528929867L) | (*(uint*)(s.pCurrentStreamPtr + (s.iCursor + 9) * sizeof(char)) ^ 5505089U) | (*(ushort*)(s.pCurrentStreamPtr + (s.iCursor + 11) * sizeof(char)) ^ 69)) != 0 ||
					  !s.HasElementData(12u))
						break;

			        // Skips the '<' and the 11 matched characters.
			        s.iCursor += 12u;
					// The list is created only on the first child, so an element without children
					// yields a null list.
					if (o.m_BLOCK_STATE == null) 
						o.m_BLOCK_STATE = new List<BLOCK_STATE>();                                   
					
					bool bInNoChE; o.m_BLOCK_STATE.Add(ValreRex.ASLL.BLOCK_STATE.awj(s, out bInNoChE));
				    // The child reported that its closing tag is still to be consumed here. The
				    // test covers 13 characters: a two-character prefix, then the same constants
				    // as above one position further on. On a mismatch, BufferedScanEndTag scans
				    // for the tag instead.
				    if (bInNoChE)
				    {							
					    s.EnsureCapacity(14);                    
					    if( ((*(uint*)(s.pCurrentStreamPtr + s.iCursor * sizeof(char)) ^ 3080252U) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 2) * sizeof(char)) ^ 18859162747011138L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 6) * sizeof(char)) ^ 23644254528929867L) | (*(uint*)(s.pCurrentStreamPtr + (s.iCursor + 10) * sizeof(char)) ^ 5505089U) | (*(ushort*)(s.pCurrentStreamPtr + (s.iCursor + 12) * sizeof(char)) ^ 69)) != 0) 	                   
							s.BufferedScanEndTag("BLOCK-STATE"); 						

					    s.iCursor += 13u;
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
                // Releases unused list capacity once all children are read.
                if (o.m_BLOCK_STATE != null) o.m_BLOCK_STATE.TrimExcess();												
				// Pops the entry pushed before the loop.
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
