/*
 * Converts two list elements, SHORT-NAME-FRAGMENTS and I-PDUS, between XML text and objects, and
 * each class holds one list of child objects. Writing runs from ToXml to WriteXml, which writes
 * the start tag, calls ToXml on each non-null child and then closes the tag. Reading runs from
 * FromXml to ReadXml. ReadXml scans child start tags through a shared stream reader, moving its
 * Position and raising and then restoring its Depth. Each child's body is parsed by that child
 * type's own ReadXml. The two classes follow the same steps and differ only in tag names and the
 * lengths that come from them.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  
	public partial class PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS   
    {
        /// <summary>
        /// Stays null until the first child is read, and a null list writes the same output as an
        /// empty one: an element with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; 
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get {return m_SHORT_NAME_FRAGMENT;}
            set { m_SHORT_NAME_FRAGMENT = value;}
        }

        /// <summary>
        /// Writes the whole element and then a line break, so any output appended next starts on a
        /// new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {Runtime.Guard.Check();
        
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n'); 
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag plus a few characters before the three appends that
            // follow.
            int nCapacity=5+sTag.Length;
            sbXml.Ensure((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
    
            if(m_SHORT_NAME_FRAGMENT!=null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
            	    // Null entries are skipped, so they are lost when the list is written and read
            	    // back.
            	    if(item!=null)
            	    {item.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");}
            	}
            }
            sbXml.WriteEndTag(sTag);
        }

        public static PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {Runtime.Guard.Check();
        	// The reader is disposed once ReadXml returns, and the bScanEndTag result is not
        	// checked here.
        	using ( XmlStreamReader  sr=new XmlStreamReader(sXml,"SHORT-NAME-FRAGMENTS",false))
            {
                bool bScanEndTag; 
                PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS obj= ReadXml(sr,out bScanEndTag);
                return obj;
            }
        }

        /// <summary>
        /// Expects Position to be just past the tag name. It returns an object whose list is null
        /// if no child matched, and bScanEndTag tells the caller whether a closing tag must still
        /// be consumed.
        /// </summary>
        internal static PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS ReadXml( XmlStreamReader  sr, out bool bScanEndTag)
        {
			var obj= new PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS();
            bScanEndTag=true;
            // A '>' here ends the start tag in one step. Otherwise ConsumeStartTag handles the
            // rest, and a false result skips child reading.
            if(CharAt(sr, 0)=='>')
            {sr.Position ++;}
            else
            {
                bScanEndTag=sr.ConsumeStartTag(); // consume start tag
            }

            if(bScanEndTag)
            {
                // Records the expected child name at the new depth. The Depth-- after the loop
                // undoes this, so the two steps must stay paired.
                sr.Depth++;
                sr.ElementNames[sr.Depth]="SHORT-NAME-FRAGMENT";

            	while(true)
            	{
            		sr.SkipWhitespace();
            		// The 21 characters cover the 20-character "<SHORT-NAME-FRAGMENT" plus one
            		// more, so IsTagNameEnd(20) can check the character after the name and a
            		// longer tag name does not match.
            		sr.Ensure(21);
                    // Any other text, including the parent's end tag, ends the loop and is left
                    // for the caller.
                    if(MatchesAt(sr, 0, "<SHORT-NAME-FRAGMENT") && sr.IsTagNameEnd(20))
                    {
                        sr.Position +=20; 
			       
              			if (obj.m_SHORT_NAME_FRAGMENT==null)
            				{obj.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();}
                				
                		bool bChildEndTag;
                		obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(sr, out bChildEndTag));

                		// An end tag follows only when the child reported one. The 22-character
                		// window covers the 21-character "</SHORT-NAME-FRAGMENT" and the character
                		// after it.
                		if(bChildEndTag)
                		{
            			    sr.Ensure(22);
                            if(!MatchesAt(sr, 0, "</SHORT-NAME-FRAGMENT"))
                            {sr.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");}
                               
                            sr.Position +=21;
                            // A '>' right after the name closes the tag; otherwise SkipToTagEnd
                            // handles the rest of it.
                            if(CharAt(sr, 0)=='>')
                            {sr.Position ++; }
                            else
                            {   sr.SkipToTagEnd();  }
                		}
                    }
                    else
                    {break;}
            	}

                if (obj.m_SHORT_NAME_FRAGMENT!=null)
        		{
        			// Drops spare capacity now that the count is final.
        			obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
        		}
                    
        		// Restores the depth raised before the loop.
        		sr.Depth--;
                sr.SkipWhitespace(); 
        	}
        	else
        	{sr.SkipWhitespace();}
			return obj;
        }

        private static unsafe char CharAt(XmlStreamReader sr, uint nOffset)
        {
            // Reads the UTF-16 character at Position plus nOffset, two bytes each: Position 10 and
            // offset 3 give byte 26. There is no bounds check here, so the loops call Ensure
            // before reading.
            return *(char*)((byte*)sr.Buffer + (sr.Position + nOffset) * 2ul);
        }

        private static bool MatchesAt(XmlStreamReader sr, uint nOffset, string sText)
        {
            // Returns false at the first mismatch and reads up to sText.Length characters past
            // nOffset.
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(sr, nOffset + (uint)i) != sText[i])
                {return false;}
            }
            return true;
        }
	}
	
	public partial class PDUR_I_PDU_GROUPI_PDUS   
    {
        /// <summary>
        /// Stays null until the first child is read.
        /// </summary>
        protected List<PDU_TRIGGERING_REF_CONDITIONAL> m_PDU_TRIGGERING_REF_CONDITIONAL; 
        public List<PDU_TRIGGERING_REF_CONDITIONAL> PDU_TRIGGERING_REF_CONDITIONAL
        {
            get {return m_PDU_TRIGGERING_REF_CONDITIONAL;}
            set { m_PDU_TRIGGERING_REF_CONDITIONAL = value;}
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {Runtime.Guard.Check();
        
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n'); 
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int nCapacity=5+sTag.Length;
            sbXml.Ensure((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
    
            if(m_PDU_TRIGGERING_REF_CONDITIONAL!=null)
            {
                foreach (var item in m_PDU_TRIGGERING_REF_CONDITIONAL)
                {
            	    if(item!=null)
            	    {item.ToXml(sbXml, "PDU-TRIGGERING-REF-CONDITIONAL","PDU-TRIGGERING-REF-CONDITIONAL");}
            	}
            }
            sbXml.WriteEndTag(sTag);
        }

        public static PDUR_I_PDU_GROUPI_PDUS FromXml(string sXml)
        {Runtime.Guard.Check();
        	using ( XmlStreamReader  sr=new XmlStreamReader(sXml,"I-PDUS",false))
            {
                bool bScanEndTag; 
                PDUR_I_PDU_GROUPI_PDUS obj= ReadXml(sr,out bScanEndTag);
                return obj;
            }
        }

        internal static PDUR_I_PDU_GROUPI_PDUS ReadXml( XmlStreamReader  sr, out bool bScanEndTag)
        {
			var obj= new PDUR_I_PDU_GROUPI_PDUS();
            bScanEndTag=true;
            if(CharAt(sr, 0)=='>')
            {sr.Position ++;}
            else
            {
                bScanEndTag=sr.ConsumeStartTag(); // consume start tag
            }

            if(bScanEndTag)
            {
                sr.Depth++;
                // Paired with the Depth-- after the loop, as in the class above.
                sr.ElementNames[sr.Depth]="PDU-TRIGGERING-REF-CONDITIONAL";

            	while(true)
            	{
            		sr.SkipWhitespace();
            		// 32 characters: the 31-character "<PDU-TRIGGERING-REF-CONDITIONAL" plus the
            		// one checked by IsTagNameEnd(31).
            		sr.Ensure(32);
                    if(MatchesAt(sr, 0, "<PDU-TRIGGERING-REF-CONDITIONAL") && sr.IsTagNameEnd(31))
                    {
                        sr.Position +=31; 
			       
              			if (obj.m_PDU_TRIGGERING_REF_CONDITIONAL==null)
            				{obj.m_PDU_TRIGGERING_REF_CONDITIONAL=new List<PDU_TRIGGERING_REF_CONDITIONAL>();}
                				
                		bool bChildEndTag;
                		obj.m_PDU_TRIGGERING_REF_CONDITIONAL.Add(ValreRex.ASLL.PDU_TRIGGERING_REF_CONDITIONAL.ReadXml(sr, out bChildEndTag));

                		if(bChildEndTag)
                		{
            			    // 33 characters: the 32-character "</PDU-TRIGGERING-REF-CONDITIONAL"
            			    // plus the character checked for '>'.
            			    sr.Ensure(33);
                            if(!MatchesAt(sr, 0, "</PDU-TRIGGERING-REF-CONDITIONAL"))
                            {sr.ReportEndTagMismatch("PDU-TRIGGERING-REF-CONDITIONAL");}
                               
                            sr.Position +=32;
                            if(CharAt(sr, 0)=='>')
                            {sr.Position ++; }
                            else
                            {   sr.SkipToTagEnd();  }
                		}
                    }
                    else
                    {break;}
            	}

                if (obj.m_PDU_TRIGGERING_REF_CONDITIONAL!=null)
        		{
        			obj.m_PDU_TRIGGERING_REF_CONDITIONAL.TrimExcess();
        		}
                    
        		sr.Depth--;
                sr.SkipWhitespace(); 
        	}
        	else
        	{sr.SkipWhitespace();}
			// If no child matched, the list is still null here.
			return obj;
        }

        private static unsafe char CharAt(XmlStreamReader sr, uint nOffset)
        {
            return *(char*)((byte*)sr.Buffer + (sr.Position + nOffset) * 2ul);
        }

        private static bool MatchesAt(XmlStreamReader sr, uint nOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(sr, nOffset + (uint)i) != sText[i])
                {return false;}
            }
            return true;
        }
	}
	

}
