/*
 * Converts a list of SHORT_NAME_FRAGMENT items to XML text and reads them back from a scanner.
 * ToXml writes an opening tag, each non-null item under a fixed child tag, the closing tag and a
 * line break, while ToXml1 writes the same without the final line break. FromXml wraps a string in
 * the scanner and passes it to sFromXml, which hands each matched child element to
 * SHORT_NAME_FRAGMENT.saFromXml and stops at the first content that does not match.
 */
using XMLScan__2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    public partial class RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS
    {   
        /// <summary>
        /// Human readable short name for the test object (service).
        /// </summary> 
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; 
        

        /// <summary>
        /// Human readable short name for the test object (service).
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { 
            get { return m_SHORT_NAME_FRAGMENT;  } 
            set { m_SHORT_NAME_FRAGMENT = value; }      
        }
        
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ToXml1(sbXml, sTag);
            
            sbXml.Append("\r\n");
        }
        internal void ToXml1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Capacity is the tag length plus five, e.g. 15 for a 10-character tag, enough for the
            // opening tag's fixed characters.
            int atbLen__2 = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint) atbLen__2);          
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            // A null list still yields an empty element, and null entries inside the list are
            // skipped.
            if (m_SHORT_NAME_FRAGMENT != null) 
            {
                foreach (SHORT_NAME_FRAGMENT typSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) 
                {
                    if (typSHORT_NAME_FRAGMENT != null)  typSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");                
                }
            }
			sbXml.Append("</");
			sbXml.Append(sTag);                      
			sbXml.Append(">");
        }
        
        
        /// <summary>
        /// The using block disposes the scanner even if parsing throws; the end-tag flag is
        /// discarded.
        /// </summary>
        public static RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            { using (XMLScan__2 xs = new XMLScan__2(sXml, "SHORT-NAME-FRAGMENTS", false)) { return sFromXml(xs, out bool bScanEndTag); } }
        }
        internal static unsafe RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS sFromXml(XMLScan__2 xs, out bool bScanEndTag)
        {
            RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS rtn=new RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
			// A '>' here is consumed and the body is parsed; otherwise the result of xs.v()
			// decides whether a body follows.
			if (*(ushort*)(xs.x + xs.xi * 2) == '>') xs.xi++;                                
			else bScanEndTag= xs.v();
			if (bScanEndTag) 
			{
				// xs.c is raised here and lowered after the loop, so the two steps must stay
				// paired.
				xs.c++;
				xs.tgs[xs.c] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					xs.w();
				xs.ENSURE(21);
					// All parts of the start-tag test are folded into one OR of differences, which
					// is zero only when every part matches; any mismatch ends the loop.
					if (*(ushort*)(xs.x + xs.xi * 2) == '<' && *(ushort*)(xs.x + (xs.xi + 1u) * 2) == 'S' && 
                        ((*(long*)(xs.x + (xs.xi + 1u) * 2) - 23081287397408851L) | (*(long*)(xs.x + (xs.xi + 5u) * 2) - 18296208496590932L) | (*(long*)(xs.x + (xs.xi + 9u) * 2) - 19703441647796301L) | (*(long*)(xs.x + (xs.xi + 13u) * 2) - 21673878153658450L) | (*(uint*)(xs.x + (xs.xi + 17u) * 2) - 5111877U) | (*(ushort*)(xs.x + (xs.xi + 19u) * 2) - 84)) == 0 && xs.s(20u))
					{
						xs.xi+=20u;
						// The list is created lazily, so an element with no children leaves it
						// null.
						if (rtn.m_SHORT_NAME_FRAGMENT == null) rtn.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();                        
                        rtn.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.saFromXml(xs, out bool tbScanEndTag));
                        if (tbScanEndTag)
						{
							xs.ENSURE(22);
                            // The closing tag after each child is checked the same way, and xs.p
                            // receives the expected name when it differs.
                            if (((*(uint*)(xs.x + xs.xi * 2) - 3080252U) | (*(long*)(xs.x + (xs.xi + 2u) * 2) - 23081287397408851L) | (*(long*)(xs.x + (xs.xi + 6u) * 2) - 18296208496590932L) | (*(long*)(xs.x + (xs.xi + 10u) * 2) - 19703441647796301L) | (*(long*)(xs.x + (xs.xi + 14u) * 2) - 21673878153658450L) | (*(uint*)(xs.x + (xs.xi + 18u) * 2) - 5111877U) | (*(ushort*)(xs.x + (xs.xi + 20u) * 2) - 84)) != 0) xs.p("SHORT-NAME-FRAGMENT");                            
							xs.xi+=21u;
							if (*(ushort*)(xs.x + xs.xi * 2) == '>') xs.xi++;
							else xs.k();
						}
					}
					else {break;}
				}	
                // Capacity is trimmed to the parsed count once the loop ends.
                if(rtn.m_SHORT_NAME_FRAGMENT!=null) rtn.m_SHORT_NAME_FRAGMENT.TrimExcess();
                
				xs.c--;
				xs.w();
			}
			else 
			{
				xs.w();
			}
            return rtn;
        }

        public RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS()
        {
        }
    }

}
