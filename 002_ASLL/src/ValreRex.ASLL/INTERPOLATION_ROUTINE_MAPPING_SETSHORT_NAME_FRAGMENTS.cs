/*
 * Writes and reads an XML element holding a sequence of SHORT_NAME_FRAGMENT children.
 * Serialization writes the wrapper's start tag, every non-null fragment through
 * SHORT_NAME_FRAGMENT.ToXml, and the end tag. Parsing builds a scanner over the string and reads
 * fragments in a loop for as long as the buffer holds a fragment start tag. It delegates each
 * fragment's body to SHORT_NAME_FRAGMENT.FromXml and checks the closing tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;


namespace ValreRex.ASLL
{
    public partial class INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
         protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public  List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }     
        /// <summary>
        /// Public writer: the guard check precedes any output, and the trailing CR LF follows the
        /// end tag from WriteXml.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }       
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int dwLength = 5 + sTag.Length;
            sbXml.SetNextAvailableBytes((uint)dwLength);
            sbXml.Append((char)0x3c);
            sbXml.Append(sTag);
            sbXml.Append((char)0x3e, '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                    if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.SetEndTag(sTag);
        }     
        public static INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner when parsing ends, whether or not the inner
            // FromXml throws; the out flag is discarded.
            using (XmlScanner oScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return( INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXml(oScanner, out _));
        }
        unsafe internal static INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS m = new INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(ushort*)(s.pBuf + s.ci) == 62)
            {
                s.ci++;
            }
            else
            {
                bScanEndTag = s.ScanRestSTagNoAttributes();
            }
            // False skips child parsing, so the fragment list stays null and only CheckBytes runs.
            if (bScanEndTag)
            {
                s.n32_iElement++;
                s.arrTagName[s.n32_iElement] = "SHORT-NAME-FRAGMENT";    
                while (true)
                {
                    s.CheckBytes();
                    // Makes the 21 positions compared below available before any pointer read.
                    s.CheckBytes(21);
                    // Every difference must be zero for the OR to be zero, so the fragment start
                    // tag is matched in one test. The shorter uint and ushort reads at offsets 17
                    // and 19 finish the comparison.
                    if (*(ushort*)(s.pBuf+s.ci) == 0x3c && *(ushort*)(s.pBuf+s.ci+1) == 0x53 && 
                        (((long)(*(long*)(s.pBuf+s.ci+1)) -    23081287397408851L) |
                        (*(long*)(s.pBuf+s.ci+5) -   18296208496590932L) |
                        (*(long*)(s.pBuf+s.ci+9) -   19703441647796301L) |
                        (*(long*)(s.pBuf+s.ci+13) -  21673878153658450L) |
                        ((uint)(*(uint*)(s.pBuf+s.ci+17)) - 5111877u) |
                        ((uint)(*(ushort*)(s.pBuf+s.ci+19)) - 84u)) == 0 &&
                        s.CanBufferQty(20))
                    {
                        // Consumes the 20 matched positions; the list is created lazily on the
                        // first match.
                        s.ci += 20;
                        if (m.m_SHORT_NAME_FRAGMENT == null)
                            m.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bScanEndTagEx;
                        m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTagEx));
                        // When the child reports an end tag to read, its closing tag is checked
                        // here. 22 positions are compared and 21 consumed, then a 62 or a
                        // ScanEndTag call finishes it.
                        if (bScanEndTagEx)
                        {
                            s.CheckBytes(22);
                            if ( (((uint)(*(uint*)(s.pBuf+s.ci)) - 3080252u) |
                                (*(long*)(s.pBuf+s.ci+2) -   23081287397408851L) |
                                (*(long*)(s.pBuf+s.ci+6) -   18296208496590932L) |
                                (*(long*)(s.pBuf+s.ci+10) -  19703441647796301L) |
                                (*(long*)(s.pBuf+s.ci+14) -  21673878153658450L) |
                                ((uint)(*(uint*)(s.pBuf+s.ci+18)) - 5111877u) |
                                ((uint)(*(ushort*)(s.pBuf+s.ci+20)) - 84u)) != 0)
                                s.ErrorUnexpectedData("SHORT-NAME-FRAGMENT");
                            s.ci += 21;
                            if (*(ushort*)(s.pBuf+s.ci) == 62)
                            {
                                s.ci++;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                        // Loops back to test for another fragment; any other input breaks out.
                        continue;
                    }
                    break;
                }
                if (m.m_SHORT_NAME_FRAGMENT != null)
                    m.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Pops the level pushed before the loop, before m is returned.
                s.n32_iElement--;
                s.CheckBytes();
            }
            else
            {
                s.CheckBytes();
            }       
            return( m );
        }
    }
}
