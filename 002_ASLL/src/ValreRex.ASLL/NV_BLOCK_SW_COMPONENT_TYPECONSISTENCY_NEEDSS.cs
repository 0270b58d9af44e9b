/*
 * Serializes and parses an XML wrapper element whose children are all CONSISTENCY-NEEDS elements,
 * kept as a list of CONSISTENCY_NEEDS objects. ToXml writes the opening tag, lets each non-null
 * list entry write itself through its own ToXml, then closes the tag. FromXml wraps the string in
 * a scanner and hands it to the owner scan. The owner scan reads child elements one after another
 * until the next element is not a matching start tag. It shares the scanner's position and tag
 * stack with the child scans it calls.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
        /// <summary>
        /// Stays null when parsing found no child elements, and ToXml treats null like an empty
        /// list by writing only the wrapper tags.
        /// </summary>
        protected List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;
        public List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS
        {
            get
            {
                return m_CONSISTENCY_NEEDS;
            }
            set
            {
                m_CONSISTENCY_NEEDS = value;
            }
        }
        public void ToXml (Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSSOwnerToXml(sbXml, sTag);
            sbXml.Push ('\r', '\n');
        }
        internal void NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSSOwnerToXml (Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            // Reserves 5 characters plus the tag length before the pushes, which is enough for
            // '<', the tag, '>' and the CR LF that follow.
            Int32 iBlockGrow = (5 + sTag.Length);
            sbXml.Grow ((UInt32) iBlockGrow);
            sbXml.Push ('<');
            sbXml.Push (sTag);
            sbXml.Push ('>', '\r', '\n');
            // Null entries are skipped, so a list holding only nulls serializes the same as an
            // empty one.
            if (this.m_CONSISTENCY_NEEDS != null) {foreach (CONSISTENCY_NEEDS lThis in this.m_CONSISTENCY_NEEDS) {if (lThis != null) {lThis.ToXml (sbXml, ("CONSISTENCY-NEEDS"), ("CONSISTENCY-NEEDS"));}}} 
            sbXml.PushXmlEndTag (sTag);                
        }
        public static NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml (string sXml)
        {
            NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS oResult;
            // The using block disposes the scanner once the scan returns, and the end-tag flag is
            // not used further here.
            using ( global::Native.XmlStreamScanner oScan = new global::Native.XmlStreamScanner (sXml, "CONSISTENCY-NEEDSS", false))
            {
                bool bScanEndTag;
                oResult = NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSSOwnerScan (oScan, out bScanEndTag);
            }
            return oResult;
        }
        internal static unsafe NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSSOwnerScan (global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS lResult = new NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS ();             
            bScanEndTag = true;
            // The scanner arrives just past the wrapper's start-tag name. A bare '>' means content
            // follows; otherwise ScanTagClose decides, and when it returns false no children are
            // read and only trailing whitespace is skipped.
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
                // The child tag name stays on the scanner's tag stack for the whole loop and is
                // popped after it.
                s.pszStack[s.iStackPointer] = @"CONSISTENCY-NEEDS";
                for (;;)
                {
                    s.scanWS ();
                    // Requires 19 characters, then compares '<', the first letter and fixed-width
                    // chunks against constants. The differences are OR-ed, so any mismatch gives a
                    // nonzero result and ends the loop with the scanner still at that element.
                    s.Ensure (19); if (s.pszData [s.p + 0] != '<' || s.pszData [s.p + 1] != 'C' || (*(Int64*) (s.pszData + s.p + 1) - 23362758079610947L | *(Int64*) (s.pszData + s.p + 5) - 19422134175727689L | *(Int64*) (s.pszData + s.p + 9) - 12666756208459854L | *(Int64*) (s.pszData + s.p + 13) - 19140594773590094L | (Int64) (UInt32) (s.pszData [s.p + 17] - 'S')) != 0L || !s.CheckNsTag ((UInt16) 18)) {break;}
                    // Skips the 18 matched characters and lets the child scan parse the element.
                    // Only when the child reports content is the closing tag checked against the
                    // same constants; a mismatch goes to ScanHandleErrors, then 19 characters are
                    // skipped and '>' is required.
                    s.p += 18; if (lResult.m_CONSISTENCY_NEEDS == null) {lResult.m_CONSISTENCY_NEEDS = new List<CONSISTENCY_NEEDS>();} Boolean bScanEndTag_171; lResult.m_CONSISTENCY_NEEDS.Add(ValreRex.ASLL.CONSISTENCY_NEEDS.CONSISTENCY_NEEDSOwnerScan(s, out bScanEndTag_171)); if (bScanEndTag_171){   s.Ensure (20); if (((Int64) (*(UInt32*) (s.pszData + s.p) - 3080252u) | *(Int64*) (s.pszData + s.p + 2) - 23362758079610947L | *(Int64*) (s.pszData + s.p + 6) - 19422134175727689L | *(Int64*) (s.pszData + s.p + 10) - 12666756208459854L | *(Int64*) (s.pszData + s.p + 14) - 19140594773590094L | (Int64) (UInt32) (s.pszData [s.p + 18] - 'S')) != 0L) {s.ScanHandleErrors ("CONSISTENCY-NEEDS");} s.p += 19;                  if (s.pszData [s.p] == '>'){s.p += 1;}else{s.ScanTagCloseHandleErrors ();}}
                }if (lResult.m_CONSISTENCY_NEEDS != null) {lResult.m_CONSISTENCY_NEEDS.TrimExcess ();} 
                // Pops the name pushed before the loop. The list was trimmed to its final size
                // just above, and it remains null if no child matched.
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
