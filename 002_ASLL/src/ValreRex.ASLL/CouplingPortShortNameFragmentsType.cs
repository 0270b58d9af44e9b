/*
 * Serializes and parses a wrapper element that has no attributes and holds a list of
 * SHORT-NAME-FRAGMENT children. ToXml appends CR LF after the internal writer ctp. ctp writes the
 * start tag on its own line, writes each non-null child through the child's ToXml, and then writes
 * the close tag. FromXml opens a scanner on a string and hands it to ctq. ctq pushes the child tag
 * name onto the scanner's name stack, reads children while the next tag matches, checks each
 * child's close tag, and pops the name when done.
 */
using ValreRex.Xml.Dialects.File_CouplingPortShortNameFragmentsType;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class COUPLING_PORTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// This list stays null after parsing when no child is present, so code reading it should
        /// allow for a null list as well as null entries.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
        	get
        	{
        		return m_SHORT_NAME_FRAGMENT;
        	}
        	
        	set
        	{
        		m_SHORT_NAME_FRAGMENT = value;
        	}
        }
        
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ctp(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        internal void ctp(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is counted here. For example, tag SHORT-NAME-FRAGMENTS (20
            // characters) gives 25. Children are sized by their own ToXml calls.
            int nMax = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nMax);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped. A null list writes an empty wrapper with just the
                // start and close tags.
                foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
                {
        			if (e != null)
        			{
        				// The same string is passed as both tag and type.
        				e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        			}
        		}
        	}
        	
        	sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static COUPLING_PORTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag=true;
                return ctq(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// The wrapper takes no attributes, so parsing starts directly at the end of the start tag.
        /// </summary>
        unsafe internal static COUPLING_PORTSHORT_NAME_FRAGMENTS ctq(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            COUPLING_PORTSHORT_NAME_FRAGMENTS qx = new COUPLING_PORTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            
            // '>' means children may follow. Otherwise the scanner call decides whether there is
            // any content to read.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
            {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            
            if (bScanEndTag)
            {
                // The increment, the store at the new index and the decrement after the loop make
                // this a stack of names. The push has to be matched by that pop on every normal
                // return.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                
                for(;;)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // Stops at anything that is not the child's start tag. '<' and 'S' are checked
                    // first, then the rest of the name as wide reads, and finally a scanner call
                    // with 20.
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) != '<' || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 'S' || ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x0052004F00480053) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x0041004E002D0054) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x0046002D0045004D) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 0x004D004700410052) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 0x004E0045) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 19) * 2)) - '\x0054')) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        break;
                    }
                    
                    // Consumes '<' plus the 19-character child name, leaving the cursor at the
                    // child's attributes or the end of its start tag.
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    
                    // The list is created only when the first child is found.
                    if (qx.m_SHORT_NAME_FRAGMENT == null)
                    {
                        qx.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    
                    bool __bScanEndTag;
                    qx.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out __bScanEndTag));
                    
                    // When the child reports an end tag, its close tag must be '</' plus the name,
                    // 21 characters compared at once. A mismatch goes to the scanner call with the
                    // expected name.
                    if (__bScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x002F003C) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x0052004F00480053) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x0041004E002D0054) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x0046002D0045004D) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x004D004700410052) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 0x004E0045) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 20) * 2)) - '\x0054')) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        
                        // After those 21 characters the close tag normally ends at '>'. Anything
                        // else goes to the scanner call.
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
            
                if (qx.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity left by the list's growth once the child count is
                    // final.
                    qx.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                
                // Pops the name pushed before the loop.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            
			return qx;
        }
	}
}
