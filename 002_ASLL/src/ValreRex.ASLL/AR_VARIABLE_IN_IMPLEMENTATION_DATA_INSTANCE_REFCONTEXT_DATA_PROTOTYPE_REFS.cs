/*
 * Holds a list of context-data-prototype reference entries and converts it to and from XML text.
 * ToXml writes an opening tag, then each non-null entry through the entry class's ToXml under the
 * CONTEXT-DATA-PROTOTYPE-REF tag, then the closing tag. FromXml opens a scanner over the string
 * and hands it to arj. arj reads consecutive child elements by checking their start with the entry
 * class's MatchesAt and parsing each with its arh, creating the list only when the first child
 * appears.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS
    {
        /// <summary>
        /// Stays null until a child element is parsed or a list is assigned; null and empty lists
        /// both make ari write an element with no children.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;


       public System.Collections.Generic.List<ValreRex.ASLL.AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF
       {
          
          get {  return m_CONTEXT_DATA_PROTOTYPE_REF; }
          
          set { m_CONTEXT_DATA_PROTOTYPE_REF = value; }
          
       }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
           d.h.oop.__n27e57941036901c1dd22e0d4();
            // ari writes the whole element, and the CR LF pair after it puts whatever is written
            // next on a new line.
            ari(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void ari(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Sized for '<', the tag, '>' and the CR LF pair, with one character to spare; a
            // 26-character tag gives 31.
            int iLen = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

           // With a null list only the opening and closing tags are written.
           if (m_CONTEXT_DATA_PROTOTYPE_REF!=null)
           {
            foreach(AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF z in m_CONTEXT_DATA_PROTOTYPE_REF)
            {
                // Null entries are skipped. The type string passed equals the entry class's own
                // type name, so the entry writes no xsi:type attribute.
                if(z != null)
                   z.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-REF", "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REFSCONTEXT-DATA-PROTOTYPE-REF");
            }
           }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS FromXml(string sXml)
        {
           d.h.oop.__n27e57941036901c1dd22e0d4();
           bool bScanEndTag;
           // The using block disposes the scanner once arj returns, including when parsing throws.
           using(__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml,"CONTEXT-DATA-PROTOTYPE-REFS",false))
           {
             return arj(s,out bScanEndTag);
           }
        }

        /// <summary>
        /// Expects the scanner cursor just after the opening tag name. When the current character
        /// is '&gt;', children are read. Otherwise the scanner's result decides, and on false the
        /// element is returned with a null list.
        /// </summary>
        internal static unsafe AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS arj(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS v = new AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS();            
            bScanEndTag = true;
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>') s.__nfbf985a0b409cfd823ca7453++; else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
             if(bScanEndTag)
             {
                // The counter is raised here and lowered after the loop, so while children are
                // read the array slot at that depth holds the child tag name and the caller's slot
                // is left as it was.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-DATA-PROTOTYPE-REF";
                    while(true)
                    {
                         s.__n5e747b5623309ecb8547ce49();
                         s.__n25847212264bcb4a2fbc2383(28);                   
                         // "<CONTEXT-DATA-PROTOTYPE-REF" is 27 characters. The loop ends at the
                         // first position that does not match it or fails the scanner's
                         // 27-character check, so any other element or a closing tag ends the
                         // list.
                         if (!AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF.MatchesAt(s, 0u, "<CONTEXT-DATA-PROTOTYPE-REF") || !s.__nc8d19c0233e2ff22d8e08c18(27u))
                            break;
                         // Steps over the matched prefix so that arh starts at the attributes.
                         s.__nfbf985a0b409cfd823ca7453+=27u;
                          bool bM1 = false;
                         if(v.m_CONTEXT_DATA_PROTOTYPE_REF == null) v.m_CONTEXT_DATA_PROTOTYPE_REF = new System.Collections.Generic.List<ValreRex.ASLL.AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF>();
                         // arh reports through bM1 whether the child had content, which decides
                         // whether a closing tag must be consumed here.
                         v.m_CONTEXT_DATA_PROTOTYPE_REF.Add(AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF.arh(s, out bM1));
                         if(bM1)
                         {
                            s.__n25847212264bcb4a2fbc2383(29);
                            // "</CONTEXT-DATA-PROTOTYPE-REF" is 28 characters, matching the 28
                            // added to the cursor below. A mismatch is passed to the scanner with
                            // the expected tag name.
                            if(!AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFSCONTEXT_DATA_PROTOTYPE_REF.MatchesAt(s, 0u, "</CONTEXT-DATA-PROTOTYPE-REF"))
                                 s.__ne0e72642323c3b9944a1ee93("CONTEXT-DATA-PROTOTYPE-REF");
                            s.__nfbf985a0b409cfd823ca7453+=28u;
                            // After the closing name, '>' is consumed directly. Any other
                            // character goes to the scanner.
                            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]=='>') s.__nfbf985a0b409cfd823ca7453++; else s.__nf4a8642634f5dd9ed1159f35();
                         }
                    }
                    // Shrinks the list's capacity to its count once no more children will be
                    // added.
                    if(v.m_CONTEXT_DATA_PROTOTYPE_REF != null) v.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
             }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            return v;
        }

    }
}
