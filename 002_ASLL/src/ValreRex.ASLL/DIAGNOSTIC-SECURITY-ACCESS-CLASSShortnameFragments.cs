/*
 * Writes and reads a container element whose content is a list of SHORT-NAME-FRAGMENT child
 * elements. ToXml writes the start tag, each non-null fragment through the fragment's own ToXml,
 * then the end tag. FromXml scans a string, and the static ASLL reads children in a loop until the
 * next element is not a fragment, consuming each child's closing tag itself. The scanner's uiLevel
 * is raised for the children and restored before returning.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESS_CLASSShortnameFragments;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_SECURITY_ACCESS_CLASSSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null when no fragment was parsed; writing then produces an empty start and end
        /// tag.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
      
        
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ASLL(sbXml, sTag);
            sbXml.Write('\r','\n');
        }

        internal void ASLL(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iLenTags = 5 + sTag.Length; //+5 for '<...>'
            sbXml.CapacityCheck((uint)iLenTags);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped, so they never appear in the output.
                foreach (SHORT_NAME_FRAGMENT pSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (pSHORT_NAME_FRAGMENT != null)
                    {
                        pSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.NoCapacityCheck_EndTag(sTag);
        }

        public static DIAGNOSTIC_SECURITY_ACCESS_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner pXmlScan = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return ASLL(pXmlScan, out bool sbUseless);
            }
        }

        internal static unsafe DIAGNOSTIC_SECURITY_ACCESS_CLASSSHORT_NAME_FRAGMENTS ASLL(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SECURITY_ACCESS_CLASSSHORT_NAME_FRAGMENTS aCls = new DIAGNOSTIC_SECURITY_ACCESS_CLASSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The container reads no attributes of its own. A '>' opens the content; otherwise
            // ScanBeginTagEnd passes over what is there and reports whether content follows.
            if (*(char*)((byte*)s.pXml + s.uiScanOffset * 2) == '>')
                s.uiScanOffset++; //   for '>'
            else
                bScanEndTag = s.ScanBeginTagEnd(); //...or scan till '>' in case of namespaces or other/unknown attributes

            if (bScanEndTag)
            {
                // The level and the expected child name are pushed for the nested scan, and the
                // level is popped after the loop.
                s.uiLevel++;
                s.sLastTags[s.uiLevel] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.CapacityCheck();
                    //------------------------------------------------   ELEMENT: 'SHORT-NAME-FRAGMENT','SHORT_NAME_FRAGMENT'
                	s.CapacityCheck(21);
                // CapacityCheck(21) covers the reads here: '<' at the offset plus nineteen
                // characters compared as four longs, an int and a short.
                // StartIfDirectElementEquals(20) must also succeed. Advancing 20 lands just past
                // the name.
                if (*(char*)((byte*)s.pXml + (s.uiScanOffset) * 2) == '<' && ((*(long*)((byte*)s.pXml + (s.uiScanOffset + 1) * 2)) - 23081287397408851L | (*(long*)((byte*)s.pXml + (s.uiScanOffset + 5) * 2)) - 18296208496590932L | (*(long*)((byte*)s.pXml + (s.uiScanOffset + 9) * 2)) - 19703441647796301L | (*(long*)((byte*)s.pXml + (s.uiScanOffset + 13) * 2)) - 21673878153658450L | (*(int*)((byte*)s.pXml + (s.uiScanOffset + 17) * 2)) - 5111877 | (*(short*)((byte*)s.pXml + (s.uiScanOffset + 19) * 2)) - 84) == 0
                    && s.StartIfDirectElementEquals(20))
                    {
                        s.uiScanOffset += 20;
                        // The list is created only when the first fragment is found, so an empty
                        // container leaves it null.
                        if (aCls.m_SHORT_NAME_FRAGMENT == null)
                        {
                            aCls.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTag_SHORT_NAME_FRAGMENT;
                        aCls.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ASLL(s, out bScanEndTag_SHORT_NAME_FRAGMENT));

                        if (bScanEndTag_SHORT_NAME_FRAGMENT)
                        {
                            s.CapacityCheck(22);
                            // Twenty-one characters of the closing tag up to the end of its name
                            // are compared. On a mismatch, ScanStartTagEnd is called with the
                            // name; either way, the offset then moves 21 and '>' is consumed or
                            // recovered to.
                            if (((*(int*)((byte*)s.pXml + s.uiScanOffset * 2)) - 3080252 | (*(long*)((byte*)s.pXml + (s.uiScanOffset + 2) * 2)) - 23081287397408851 | (*(long*)((byte*)s.pXml + (s.uiScanOffset + 6) * 2)) - 18296208496590932 | (*(long*)((byte*)s.pXml + (s.uiScanOffset + 10) * 2)) - 19703441647796301 | (*(long*)((byte*)s.pXml + (s.uiScanOffset + 14) * 2)) - 21673878153658450 | (*(int*)((byte*)s.pXml + (s.uiScanOffset + 18) * 2)) - 5111877 | (*(short*)((byte*)s.pXml + (s.uiScanOffset + 20) * 2)) - 84) != 0)
                            {
                                s.ScanStartTagEnd("SHORT-NAME-FRAGMENT");
                            }
                            s.uiScanOffset += 21;
                           
                            if (*(char*)((byte*)s.pXml + s.uiScanOffset * 2) == '>')
                                s.uiScanOffset++; //   for '>'
                            else
                                s.RecoverTo('>'); //scan till '>' in case of namespaces or other/unknown attributes
                        }
                    }
                    else break;

                }
               
                // TrimExcess drops spare list capacity once every fragment has been read.
                if (aCls.m_SHORT_NAME_FRAGMENT != null)
                {
                    aCls.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.uiLevel--;
                s.CapacityCheck();
            }
            else// other/unknown attributes/namespaces, bScanEndTag='False' 
            {
                s.CapacityCheck();
            }
            return aCls; 
        }
         
    }  
}
