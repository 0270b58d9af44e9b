/*
 * Serializes and parses an XML container element that holds a list of SHORT-NAME-FRAGMENT
 * children. ToXmlInternal writes the start tag and a line break, delegates each non-null list
 * entry to SHORT_NAME_FRAGMENT.ToXml, then writes the end tag. FromXmlInternal pushes the child
 * tag name onto the scanner's tag stack and reads consecutive child elements through
 * SHORT_NAME_FRAGMENT.FromXmlInternal. It checks each child's end tag itself, then pops the stack.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;
namespace ValreRex.ASLL
{
    public  partial class USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null after parsing when no child element is present; a null or empty list both
        /// write an element with no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
         
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT;}
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r','\n');

        }
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Size estimate for the start tag alone, for example 25 for the 20-character tag
            // SHORT-NAME-FRAGMENTS.
            int iCheck = 5 + sTag.Length;
            
            sbXml.Check((uint)iCheck);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');


            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT cur in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped rather than written.
                    if (cur == null) continue;
                    cur.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                }

            
            }
            sbXml.WriteEndTag(sTag);
        }
        public static USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS",false))
            {
                bool bScanEndTag;
                return FromXmlInternal(scanner,out bScanEndTag);

            }
        }
        internal unsafe static USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner scanner,out bool bScanEndTag)
        {
            //start parse
             USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS Out = new USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS();
                // An empty tag makes bScanEndTag false, and then no children are read.
                bScanEndTag = true;
                if (scanner.m_pSrc[scanner.iSrcIdx] == '>')
                {
                    scanner.iSrcIdx++;
                }
                else
                {
                    bScanEndTag = scanner.m_ScanBeginTagEx();
                }


                // it's not empty tag...
                if (bScanEndTag)
                {
                    // The push happens only for a non-empty tag, and the matching pop after the
                    // loop sits in the same branch, so the stack depth is restored on normal exit.
                    scanner.iPrevTag++;
                    scanner.m_TagStack[scanner.iPrevTag] = "SHORT-NAME-FRAGMENT";

                    while (true)
                    {
                        scanner.ScanSpaces();
                        // Check(21) comes before the start-tag test, which reads through offset
                        // 20, counting the NextRestrictedIsNotLetterDigit look-ahead.
                        scanner.Check(21);


                        // Breaks at the first thing that is not this child's start tag, and
                        // NextRestrictedIsNotLetterDigit(20) rejects a longer tag name that only
                        // begins with the same characters. On a match, the cursor moves past '<'
                        // and the 19-character name, 20 characters in all.
                        if ((! (scanner.m_pSrc[scanner.iSrcIdx] =='<' && scanner.m_pSrc[scanner.iSrcIdx+1] =='S' && (  *(long*)( scanner.m_pSrc + scanner.iSrcIdx + 1)-23081287397408851L|  *(long*)( scanner.m_pSrc + scanner.iSrcIdx + 5)-18296208496590932L|  *(long*)( scanner.m_pSrc + scanner.iSrcIdx + 9)-19703441647796301L|  *(long*)( scanner.m_pSrc + scanner.iSrcIdx + 13)-21673878153658450L| (long)( (ulong) ( *( (uint*)( scanner.m_pSrc + scanner.iSrcIdx + 17) ) )-0x4E0045)|(uint)  (*(ushort*)( scanner.m_pSrc + scanner.iSrcIdx + 19)-84 ) )==0 &&  scanner.NextRestrictedIsNotLetterDigit(20))))
						break;
                        scanner.iSrcIdx += 20;
                        
						// The list is created only when the first child is found, which is why it
						// stays null for a container with no children.
						if(Out.m_SHORT_NAME_FRAGMENT == null)
						{
							Out.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScanEndTag1;
						// The child parser reports through bScanEndTag1 whether it consumed an
						// empty tag; only a non-empty child leaves its end tag for this loop to
						// match.
						Out.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(scanner,out bScanEndTag1));
						//read 'end tag'
						if(bScanEndTag1)
						{
							scanner.Check(22);
							// A mismatch with the expected end tag throws; on a match the cursor
							// skips '</' and the name, 21 characters, then either steps over a
							// direct '>' or lets ScanEndTagEx consume the rest.
							if(((uint)(*(uint*)( scanner.m_pSrc + scanner.iSrcIdx))-0x2F003C| *(long*)( scanner.m_pSrc + scanner.iSrcIdx + 2)-23081287397408851L|  *(long*)( scanner.m_pSrc + scanner.iSrcIdx + 6)-18296208496590932L|  *(long*)( scanner.m_pSrc + scanner.iSrcIdx + 10)-19703441647796301L|  *(long*)( scanner.m_pSrc + scanner.iSrcIdx + 14)-21673878153658450L| (long)( (ulong) ( *( (uint*)( scanner.m_pSrc + scanner.iSrcIdx + 18) ) )-0x4E0045)|(uint)  (*(ushort*)( scanner.m_pSrc + scanner.iSrcIdx + 20)-84 ) )!=0)
								scanner.ThrowUnmatchedEndTag("SHORT-NAME-FRAGMENT");
							scanner.iSrcIdx+=21;
							if(scanner.m_pSrc[scanner.iSrcIdx] =='>' )
							{
								scanner.iSrcIdx++;
							}
							else
							{
								scanner.ScanEndTagEx();
							}
						}

                    }
                    if (Out.m_SHORT_NAME_FRAGMENT != null)
                    {
                        // TrimExcess drops spare list capacity once all children are added.
                        Out.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    scanner.iPrevTag--;
                    scanner.ScanSpaces();
                }
                else
                {
                    /////we had the empty tag './>' scanned already
                    scanner.ScanSpaces();
                }

            return Out;
        }
    }
}
