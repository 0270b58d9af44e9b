/*
 * Writes and reads a list element that wraps any number of SHORT-NAME-FRAGMENT children. WriteXml
 * writes the start tag, each non-null fragment and then the end tag. FromXml wraps a string in a
 * scanner and calls Scan. Unlike element scanners, Scan reads no attributes. It expects the start
 * tag's end at once, then loops, appending one fragment per matching child start tag until the
 * next tag does not match.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    [XmlRoot("SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG")]
    public partial class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS
    {   
        #region properties
        [XmlArrayItem("SHORT-NAME-FRAGMENT", IsNullable=false)]
        [XmlArray("SHORT-NAME-FRAGMENTS")]
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        [XmlIgnore()]
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion
                    
        #region methods
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            cHelperXml.EnsureAbridged();

            WriteXml(sbXml, sTag);

            sbXml.Add('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The reservation covers only the start tag: its name plus five characters.
            int iCountOfCharToReserve = 5 + sTag.Length
                ;
                
            sbXml.Reserve((uint)iCountOfCharToReserve);
            
            sbXml.Add('<');
            sbXml.Add(sTag);

            sbXml.Add('>', '\r', '\n');
            // A null list and a list with only null entries both produce the same empty element.
            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if(oSHORT_NAME_FRAGMENT != null)
                    {
                        oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            
            sbXml.AddEndTag(sTag);
        }

        public static SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            cHelperXml.EnsureAbridged();
            
            using(global::Native.XmlStreamScanner oReader = new global::Native.XmlStreamScanner(sXml, @"SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;

                return Scan(oReader, out bScanEndTag);
            }
        }
        
        internal static unsafe SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner xr, out bool bScanEndTag)
        {
            SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS cObject = new SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS();

            char* pcUnscanned;
            
            // No attribute loop runs here, so the position must already be at '>' or at whatever
            // ScanExpectedEndOfListStartTag accepts. Its result decides whether children are
            // scanned.
            bScanEndTag = true;
            if (*((char*)xr.CharArrayPointer + xr.UnscannedUIIndex) == '>')
                xr.UnscannedUIIndex += 1;

            else
                bScanEndTag = xr.ScanExpectedEndOfListStartTag();

            if (bScanEndTag)
            {
                #region child elements


                // One parent-name entry is pushed for the whole loop, since every child has the
                // same name. It is popped after the loop.
                xr.NumberOfParentElements += 1;

                xr.NamesOfParentElements[xr.NumberOfParentElements] = @"SHORT-NAME-FRAGMENT";

                while (true)
                {
                    xr.SkipWhitespace();

                    xr.EnsureSizeOfUnscanned(21);

                    pcUnscanned = (char*)xr.CharArrayPointer + xr.UnscannedUIIndex;

                    // The loop ends at the first tag that is not a SHORT-NAME-FRAGMENT start tag.
                    // Matching uses the same block comparison as element scanners, and
                    // UnscannedContainsAtCurrentPosition must confirm all 20 characters.
                    if (*pcUnscanned != '<'
                        || *(pcUnscanned + 1) != 'S'
                        || ((*(long*)(pcUnscanned + 1) - 23081287397408851L)
                            | (*(long*)(pcUnscanned + 5) - 18296208496590932L)
                            | (*(long*)(pcUnscanned + 9) - 19703441647796301L)
                            | (*(long*)(pcUnscanned + 13) - 21673878153658450L)
                            | (long)(ulong)(*(uint*)(pcUnscanned + 17) - 5111877u)
                            | (long)(ulong)(uint)(*(pcUnscanned + 19) - 84)) != 0L
                        || !xr.UnscannedContainsAtCurrentPosition(20)
                                            )
                        break;

                    xr.UnscannedUIIndex += 20;



#region Parse

bool ChildElement_SHORT_NAME_FRAGMENT;
                    // The list is created only when the first fragment is found. Zero fragments
                    // leave it null, so an empty list that is written and read back returns as
                    // null.
                    if(cObject.m_SHORT_NAME_FRAGMENT == null)
                        cObject.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                // The scanned fragment is appended before its end tag is checked.
                cObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(xr, out ChildElement_SHORT_NAME_FRAGMENT)); 

            if(ChildElement_SHORT_NAME_FRAGMENT)

            {
                xr.EnsureSizeOfUnscanned(22);

                pcUnscanned = (char*)xr.CharArrayPointer + xr.UnscannedUIIndex;

                // When the fragment was not self-closing, its end tag is compared block by block,
                // and a mismatch is reported.
                if (((long)(ulong)(*(uint*)pcUnscanned - 3080252u)
                    | (*(long*)(pcUnscanned + 2) - 23081287397408851L)
                    | (*(long*)(pcUnscanned + 6) - 18296208496590932L)
                    | (*(long*)(pcUnscanned + 10) - 19703441647796301L)
                    | (*(long*)(pcUnscanned + 14) - 21673878153658450L)
                    | (long)(ulong)(*(uint*)(pcUnscanned + 18) - 5111877u)
                    | (long)(ulong)(uint)(*(pcUnscanned + 20) - 84)) != 0L)
                        xr.ReportEndTagMismatch(@"SHORT-NAME-FRAGMENT");

                xr.UnscannedUIIndex += 21;

                if (*((char*)xr.CharArrayPointer + xr.UnscannedUIIndex) == '>')
                    xr.UnscannedUIIndex++;

                else
                    xr.ScanEndOfStartTag();
            }


#endregion

                    
                }
                // TrimExcess drops the spare capacity left by the Add calls once the list is
                // complete.
                if (cObject.m_SHORT_NAME_FRAGMENT != null)
                    cObject.m_SHORT_NAME_FRAGMENT.TrimExcess();


                xr.NumberOfParentElements -= 1;

                xr.SkipWhitespace();
                #endregion                                                       
            }

            else xr.SkipWhitespace();

            return cObject;
        }
        #endregion
    }
}
