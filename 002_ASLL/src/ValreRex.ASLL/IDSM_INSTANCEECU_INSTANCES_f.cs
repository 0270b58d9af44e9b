/*
 * Serializes and parses an element holding a list of ECU_INSTANCE_REF_CONDITIONAL children. Output
 * starts at ToXml, which delegates to hmy for the opening tag, each non-null child and the closing
 * tag, then adds a line break. Input starts at FromXml, which builds a scanner over the string and
 * calls hmz. hmz repeatedly matches a 29-character child opening tag at the scanner cursor and
 * passes control to ECU_INSTANCE_REF_CONDITIONAL.fns for the child's body. The cursor, the tag
 * stack and its depth VS16 are scanner state shared with the child parser, so hmz must leave them
 * balanced when it returns.
 */
using CXmlDataSerializer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_INSTANCEECU_INSTANCES_f;


using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class IDSM_INSTANCEECU_INSTANCES // InstanceSpecification    
    {       
        /// <summary>
        /// Null until the first child is parsed or a list is assigned; null and empty both
        /// serialize as an element with no children.
        /// </summary>
        protected List<ECU_INSTANCE_REF_CONDITIONAL> m_ECU_INSTANCE_REF_CONDITIONAL;
        public List<ECU_INSTANCE_REF_CONDITIONAL> ECU_INSTANCE_REF_CONDITIONAL
        {           
            get { return m_ECU_INSTANCE_REF_CONDITIONAL; }          
            set { m_ECU_INSTANCE_REF_CONDITIONAL = value; }         
        }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.Check(); 

			hmy(sbXml,sTag);
            sbXml.Append('\r', '\n');
        }
        #region SERIALIZER
        internal void hmy(XmlStreamWriter sbXml, string sTag)
        {
            // For the 13-character "ECU-INSTANCES" tag this reserves 18 characters before the
            // opening tag is appended.
            int iFlag = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iFlag);
            sbXml.Append('<');           
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
			
            if (m_ECU_INSTANCE_REF_CONDITIONAL != null)
            {
                ICollection<ECU_INSTANCE_REF_CONDITIONAL> L;
                L = m_ECU_INSTANCE_REF_CONDITIONAL as ICollection<ECU_INSTANCE_REF_CONDITIONAL>;
                if ((L != null) && (L.Count != 0))
                {
                    // Every item is written under the same child tag name, passed twice; null
                    // entries produce no output.
                    foreach (ECU_INSTANCE_REF_CONDITIONAL o_ECU_INSTANCE_REF_CONDITIONAL in m_ECU_INSTANCE_REF_CONDITIONAL)             
                        if (o_ECU_INSTANCE_REF_CONDITIONAL != null)          
                            o_ECU_INSTANCE_REF_CONDITIONAL.ToXml(sbXml, "ECU-INSTANCE-REF-CONDITIONAL","ECU-INSTANCE-REF-CONDITIONAL");                                                        
                }
             }

			sbXml.EndTag(sTag);
        }
		#endregion
		
		#region DESERIALIZER
        public static IDSM_INSTANCEECU_INSTANCES FromXml(string sXml)
        {
            d.h.oop.Check(); 
					
            // The using block frees the scanner even when parsing throws.
            using (CXmlDataSerializer s = new CXmlDataSerializer(sXml,"ECU-INSTANCES", false))
            {
                bool bInNoCh;
                return hmz(s, out bInNoCh);
            }                
        }
        internal static unsafe IDSM_INSTANCEECU_INSTANCES hmz(CXmlDataSerializer s, out bool bScanEndTag)
        {
            IDSM_INSTANCEECU_INSTANCES o = new IDSM_INSTANCEECU_INSTANCES();
            bScanEndTag = true;
            // Either the opening tag closes immediately with '>', or RecordOpenTagScan finishes it
            // and reports whether content and an end tag follow. A false result skips the child
            // loop entirely.
            if (*(char*)(s.pCurrentStreamPtr + s.iCursor * sizeof(char)) == '>')
                s.iCursor++;
            else
                bScanEndTag = s.RecordOpenTagScan();
				
			if (bScanEndTag)
			{
				// Pushes the expected child tag name one level deeper; it is popped after the
				// loop.
				s.VS16++;
				s.asTagStack[s.VS16] = "ECU-INSTANCE-REF-CONDITIONAL";

				while (true)
				{
	                s.ResumeScan();
	                // Makes at least 30 characters available, enough for the tests below, which
	                // reach offset 28.
	                s.EnsureCapacity(30);                
					// The first two characters are checked one at a time as a quick reject.
					// Characters 1 to 28 are then compared in seven four-character blocks by XOR,
					// with the results ORed together, so any mismatch leaves a nonzero value and
					// stops the loop. The loop also stops when HasElementData(29u) fails.
					if((*(char*)(s.pCurrentStreamPtr + s.iCursor * sizeof(char)) != '<') || 
					  (*(char*)(s.pCurrentStreamPtr + (s.iCursor + 1) * sizeof(char)) != 'E') || 
					  ((*(long*)(s.pCurrentStreamPtr + (s.iCursor + 1) * sizeof(char)) ^ 12666739028590661L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 5) * sizeof(char)) ^ 23644254531092553L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 9) * sizeof(char)) ^ 19422061160955969L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 13) * sizeof(char)) ^ 19703544727863341L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 17) * sizeof(char)) ^ 21955387490238509L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 21) * sizeof(char)) ^ 20548034081914948L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 25) * sizeof(char)) ^ 21392377407995983L)) != 0 ||
					  !s.HasElementData(29u))
						break;

			        // Moves past the '<' and the 28 compared characters to where the child's
			        // parser starts.
			        s.iCursor += 29u;
					if (o.m_ECU_INSTANCE_REF_CONDITIONAL == null) 
						o.m_ECU_INSTANCE_REF_CONDITIONAL = new List<ECU_INSTANCE_REF_CONDITIONAL>();                                   
					
					// The child parser advances the shared cursor; its out flag says whether the
					// child's closing tag is left for this method.
					bool bInNoChE; o.m_ECU_INSTANCE_REF_CONDITIONAL.Add(ValreRex.ASLL.ECU_INSTANCE_REF_CONDITIONAL.fns(s, out bInNoChE));
				    if (bInNoChE)
				    {							
					    s.EnsureCapacity(31);                    
					    // Reads 30 characters: a two-character prefix followed by the seven blocks
					    // used above, each one position later. If anything differs,
					    // BufferedScanEndTag finds the closing tag instead.
					    if( ((*(uint*)(s.pCurrentStreamPtr + s.iCursor * sizeof(char)) ^ 3080252U) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 2) * sizeof(char)) ^ 12666739028590661L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 6) * sizeof(char)) ^ 23644254531092553L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 10) * sizeof(char)) ^ 19422061160955969L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 14) * sizeof(char)) ^ 19703544727863341L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 18) * sizeof(char)) ^ 21955387490238509L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 22) * sizeof(char)) ^ 20548034081914948L) | (*(long*)(s.pCurrentStreamPtr + (s.iCursor + 26) * sizeof(char)) ^ 21392377407995983L)) != 0) 	                   
							s.BufferedScanEndTag("ECU-INSTANCE-REF-CONDITIONAL"); 						

					    // Steps over the 30 characters of the closing tag, after which '>' is
					    // expected.
					    s.iCursor += 30u;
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
                // Trims spare capacity only when at least one child was added.
                if (o.m_ECU_INSTANCE_REF_CONDITIONAL != null) o.m_ECU_INSTANCE_REF_CONDITIONAL.TrimExcess();												
				s.VS16--;
                
                // Resumes scanning past the last child so the caller continues from the correct
                // cursor position.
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
