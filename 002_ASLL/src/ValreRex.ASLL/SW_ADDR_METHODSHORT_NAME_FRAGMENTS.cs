/*
 * Serializes and parses an XML element holding a repeated list of SHORT-NAME-FRAGMENT children.
 * ToXmlInternal writes the open tag, then each non-null item through its own ToXml, then a closing
 * call given sTag. FromXmlInternal reads SHORT-NAME-FRAGMENT children in a loop until the next
 * element is something else, appending each in document order. FromXml wraps it for a string whose
 * root is SHORT-NAME-FRAGMENTS.
 */
using ValreRex.Xml.Dialects.File_SW_ADDR_METHODSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class SW_ADDR_METHODSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the parser reads a first fragment, so an element with no fragments parses to
        /// null, not to an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
        
            #region ToXml

        /// <summary>
        /// Runs Global.Check, writes the element, then writes a CR LF pair after it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Global.Check();
            
            ToXmlInternal(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
        	// For the 20-character tag SHORT-NAME-FRAGMENTS this passes 25.
        	int tmp = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(tmp));
            
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so the written element can hold fewer children
                    // than the list has items.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            
        }
        #endregion

        #region FromXml
        
        public static SW_ADDR_METHODSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Global.Check();
            
            // The root name is fixed here. The end-tag flag is discarded, and the using block
            // disposes the scanner.
            using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool scanEndTag;
                return FromXmlInternal(s, out scanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to sit after the element's own name; bScanEndTag reports whether a
        /// closing tag remains for the caller to match.
        /// </summary>
        internal static SW_ADDR_METHODSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var val = new SW_ADDR_METHODSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            unsafe
            {
                
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                {
                    s.__nfbf985a0b409cfd823ca7453++;
                }
                else
                {
                    bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); 
                }

                if (bScanEndTag)
                {

                    // Raised once for the whole loop, with the expected child name stored at that
                    // index, and lowered again once the loop ends.
                    s.__n422bc3492ff34cb974613531++; 
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

                    while (true)
                    {
                        s.__n5e747b5623309ecb8547ce49(); 
                        // 21 is one more than the 20 characters of the open tag name matched
                        // below.
                        s.__n25847212264bcb4a2fbc2383(21); 

                        //parse "<SHORT-NAME-FRAGMENT"
                        char* p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        // Each long read covers four UTF-16 characters, so subtracting the
                        // expected values and OR-ing the differences gives zero only when every
                        // character matches.
                        if (p[0] == '<'
                            && p[1] == 'S'
                            && (*(long*)(p + 1) - 23081287397408851L        // "SHOR"
                                | *(long*)(p + 5) - 18296208496590932L      // "T-NA"
                                | *(long*)(p + 9) - 19703441647796301L      // "ME-F"
                                | *(long*)(p + 13) - 21673878153658450L     // "RAGM"
                                | (long)(*(uint*)(p + 17) - 5111877u)       // "EN"
                                | (long)(uint)(p[19] - 'T')) == 0L
                            && s.__nc8d19c0233e2ff22d8e08c18(20))
                        {
                            // Skips the 20-character name; the child parser consumes the rest of
                            // its open tag.
                            s.__nfbf985a0b409cfd823ca7453 += 20;
                            
                            // The list is created on the first match, and each fragment is then
                            // appended in document order.
                            if (val.m_SHORT_NAME_FRAGMENT == null) {
                                val.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            }
                            bool bScanEndTag2;
                            val.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bScanEndTag2));
                            if (bScanEndTag2)
                            {
                                // 22 is passed for the 21-character closing name, which is
                                // compared from the position index and skipped below.
                                s.__n25847212264bcb4a2fbc2383(22); 

                                //parse "</SHORT-NAME-FRAGMENT"
                                p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                                if (((long)(*(uint*)p - 3080252u)                 // "</"
                                    | *(long*)(p + 2) - 23081287397408851L        // "SHOR"
                                    | *(long*)(p + 6) - 18296208496590932L        // "T-NA"
                                    | *(long*)(p + 10) - 19703441647796301L       // "ME-F"
                                    | *(long*)(p + 14) - 21673878153658450L       // "RAGM"
                                    | (long)(*(uint*)(p + 18) - 5111877u)         // "EN"
                                    | (long)(uint)(p[20] - 'T'))
                                    != 0L)
                                    s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");        
                                s.__nfbf985a0b409cfd823ca7453 += 21;

                                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                                {
                                    s.__nfbf985a0b409cfd823ca7453++;
                                }
                                else
                                {
                                    s.__nf4a8642634f5dd9ed1159f35(); 
                                }
                            }
                        }
                        else
                        {
                            // The first position where the next tag is not SHORT-NAME-FRAGMENT
                            // ends the loop and leaves the position index there.
                            break;
                        }
                    } 
                    
                    // Shrinks capacity to the final count; the list stays null if no fragment was
                    // read.
                    if (val.m_SHORT_NAME_FRAGMENT != null) 
                        val.m_SHORT_NAME_FRAGMENT.TrimExcess(); 
                    s.__n422bc3492ff34cb974613531--; 
                    s.__n5e747b5623309ecb8547ce49(); 
                } 
                else
                {
                    s.__n5e747b5623309ecb8547ce49(); 
                } 
            } 
            return val;
        }
        #endregion
    }
}
