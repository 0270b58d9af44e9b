/*
 * Serializes and parses an XML wrapper element whose children are all SW-COMPONENT-DOCUMENTATION
 * elements, held as a list of SW_COMPONENT_DOCUMENTATION objects. ToXml writes the wrapper's
 * opening tag, lets each non-null entry write itself, then writes the end tag. FromXml runs the
 * owner scan over a scanner built from the string. The owner scan pushes the child tag name onto
 * the scanner's stack and reads matching child elements until something else appears. It then
 * trims the list and pops the name.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
        /// <summary>
        /// Null after parsing when no child element matched, in which case ToXml writes an empty
        /// wrapper.
        /// </summary>
        protected List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;
        public List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION
        {
            get
            {
                return m_SW_COMPONENT_DOCUMENTATION;
            }
            set
            {
                m_SW_COMPONENT_DOCUMENTATION = value;
            }
        }
        public void ToXml (Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            // Adds CR LF after the element that the internal owner method wrote.
            NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONSOwnerToXml(sbXml, sTag);
            sbXml.Push ('\r', '\n');
        }
        internal void NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONSOwnerToXml (Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF before the three pushes that write
            // them.
            Int32 iBlockGrow = (5 + sTag.Length);
            sbXml.Grow ((UInt32) iBlockGrow);
            sbXml.Push ('<');
            sbXml.Push (sTag);
            sbXml.Push ('>', '\r', '\n');
            if (this.m_SW_COMPONENT_DOCUMENTATION != null) {foreach (SW_COMPONENT_DOCUMENTATION lThis in this.m_SW_COMPONENT_DOCUMENTATION) {if (lThis != null) {lThis.ToXml (sbXml, ("SW-COMPONENT-DOCUMENTATION"), ("SW-COMPONENT-DOCUMENTATION"));}}} 
            sbXml.PushXmlEndTag (sTag);                
        }
        public static NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml (string sXml)
        {
            NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS oResult;
            // The scanner's root name is the wrapper's plural tag, and the end-tag flag returned
            // by the scan is not used here.
            using ( global::Native.XmlStreamScanner oScan = new global::Native.XmlStreamScanner (sXml, "SW-COMPONENT-DOCUMENTATIONS", false))
            {
                bool bScanEndTag;
                oResult = NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONSOwnerScan (oScan, out bScanEndTag);
            }
            return oResult;
        }
        internal static unsafe NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONSOwnerScan (global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS lResult = new NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS ();             
            bScanEndTag = true;
            // The scanner arrives positioned after the wrapper's tag name. A '>' is consumed
            // directly; anything else goes through ScanTagClose, and a false result from it skips
            // the child loop.
            if (s.pszData [s.p] == '>')
            {
                s.p += 1;
            }
            else
            {
                bScanEndTag = s.ScanTagClose ();
            }
            if (bScanEndTag)
            {
                s.iStackPointer += 1;
                s.pszStack[s.iStackPointer] = @"SW-COMPONENT-DOCUMENTATION";
                for (;;)
                {
                    s.scanWS ();
                    // Requires 28 characters, then matches '<', the first letter, six 8-byte
                    // chunks and a trailing 4-byte read against constants. The differences are
                    // OR-ed, so any nonzero chunk ends the loop; CheckNsTag then checks the
                    // 27-character start tag.
                    s.Ensure (28); if (s.pszData [s.p + 0] != '<' || s.pszData [s.p + 1] != 'S' || (*(Int64*) (s.pszData + s.p + 1) - 18859016718843987L | *(Int64*) (s.pszData + s.p + 5) - 22236866762571855L | *(Int64*) (s.pszData + s.p + 9) - 23644233055666254L | *(Int64*) (s.pszData + s.p + 13) - 18859162746486829L | *(Int64*) (s.pszData + s.p + 17) - 21955344541220949L | *(Int64*) (s.pszData + s.p + 21) - 20548034081390676L | (Int64) (*(UInt32*) (s.pszData + s.p + 25) - 5111887u)) != 0L || !s.CheckNsTag ((UInt16) 27)) {break;}
                    // After skipping the 27-character start tag, the child scan parses the
                    // element. When the child reports content, the closing tag is checked against
                    // the same constants shifted by two positions, and a mismatch goes to
                    // ScanHandleErrors. Then 28 characters are skipped and a '>' is required.
                    s.p += 27; if (lResult.m_SW_COMPONENT_DOCUMENTATION == null) {lResult.m_SW_COMPONENT_DOCUMENTATION = new List<SW_COMPONENT_DOCUMENTATION>();} Boolean bScanEndTag_42; lResult.m_SW_COMPONENT_DOCUMENTATION.Add(ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.SW_COMPONENT_DOCUMENTATIONOwnerScan(s, out bScanEndTag_42)); if (bScanEndTag_42){   s.Ensure (29); if (((Int64) (*(UInt32*) (s.pszData + s.p) - 3080252u) | *(Int64*) (s.pszData + s.p + 2) - 18859016718843987L | *(Int64*) (s.pszData + s.p + 6) - 22236866762571855L | *(Int64*) (s.pszData + s.p + 10) - 23644233055666254L | *(Int64*) (s.pszData + s.p + 14) - 18859162746486829L | *(Int64*) (s.pszData + s.p + 18) - 21955344541220949L | *(Int64*) (s.pszData + s.p + 22) - 20548034081390676L | (Int64) (*(UInt32*) (s.pszData + s.p + 26) - 5111887u)) != 0L) {s.ScanHandleErrors ("SW-COMPONENT-DOCUMENTATION");} s.p += 28;                  if (s.pszData [s.p] == '>'){s.p += 1;}else{s.ScanTagCloseHandleErrors ();}}
                }if (lResult.m_SW_COMPONENT_DOCUMENTATION != null) {lResult.m_SW_COMPONENT_DOCUMENTATION.TrimExcess ();} 
                // Pops the child tag name pushed before the loop, after the list has been trimmed
                // to its final size.
                s.iStackPointer -= 1;
                s.scanWS ();
            }
            else
            {
                s.scanWS ();
            }
            return lResult;
        }
    }
}
