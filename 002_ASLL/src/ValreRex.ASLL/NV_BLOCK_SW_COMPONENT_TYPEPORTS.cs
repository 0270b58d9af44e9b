/*
 * Serializes and parses an XML element whose children may be any mix of P-PORT-PROTOTYPE,
 * PR-PORT-PROTOTYPE and R-PORT-PROTOTYPE elements, stored in one list typed by their common base
 * ARIdentifiable. ToXml picks each entry's tag from its runtime type and delegates to that type's
 * ToXml. FromXml wraps the string in a scanner and calls the owner scan. On each pass the owner
 * scan tries the three element kinds in a fixed order, appends the first one that matches, and
 * stops at the first element that none of them matches.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPEPORTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class NV_BLOCK_SW_COMPONENT_TYPEPORTS
    {
        /// <summary>
        /// Keeps the order in which children were read or will be written, and stays null when no
        /// child matched during parsing.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }
        public void ToXml (Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            NV_BLOCK_SW_COMPONENT_TYPEPORTSOwnerToXml(sbXml, sTag);
            sbXml.Push ('\r', '\n');
        }
        internal void NV_BLOCK_SW_COMPONENT_TYPEPORTSOwnerToXml (Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            Int32 iBlockGrow = (5 + sTag.Length);
            sbXml.Grow ((UInt32) iBlockGrow);
            sbXml.Push ('<');
            sbXml.Push (sTag);
            sbXml.Push ('>', '\r', '\n');
            // Each entry is tested against the three port types with separate 'as' casts, so an
            // entry of any other type, or a null entry, writes nothing.
            if (this.m_Choice != null) {foreach (ARIdentifiable lThis in this.m_Choice) {P_PORT_PROTOTYPE lTest = lThis as P_PORT_PROTOTYPE;
if (lTest != null) {lTest.ToXml (sbXml, ("P-PORT-PROTOTYPE"), ("P-PORT-PROTOTYPE"));}PR_PORT_PROTOTYPE lTest1 = lThis as PR_PORT_PROTOTYPE;
if (lTest1 != null) {lTest1.ToXml (sbXml, ("PR-PORT-PROTOTYPE"), ("PR-PORT-PROTOTYPE"));}R_PORT_PROTOTYPE lTest2 = lThis as R_PORT_PROTOTYPE;
if (lTest2 != null) {lTest2.ToXml (sbXml, ("R-PORT-PROTOTYPE"), ("R-PORT-PROTOTYPE"));}}} 
            sbXml.PushXmlEndTag (sTag);                
        }
        public static NV_BLOCK_SW_COMPONENT_TYPEPORTS FromXml (string sXml)
        {
            NV_BLOCK_SW_COMPONENT_TYPEPORTS oResult;
            // The scanner is created with "PORTS" as its root name and is disposed when the scan
            // returns.
            using ( global::Native.XmlStreamScanner oScan = new global::Native.XmlStreamScanner (sXml, "PORTS", false))
            {
                bool bScanEndTag;
                oResult = NV_BLOCK_SW_COMPONENT_TYPEPORTSOwnerScan (oScan, out bScanEndTag);
            }
            return oResult;
        }
        internal static unsafe NV_BLOCK_SW_COMPONENT_TYPEPORTS NV_BLOCK_SW_COMPONENT_TYPEPORTSOwnerScan (global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            NV_BLOCK_SW_COMPONENT_TYPEPORTS lResult = new NV_BLOCK_SW_COMPONENT_TYPEPORTS ();             
            bScanEndTag = true;
            // A bare '>' after the tag name means content follows; otherwise the result of
            // ScanTagClose decides whether children are scanned at all.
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
                for (;;)
                {
                    s.scanWS ();
                    // Each pass tries P-PORT-PROTOTYPE, then PR-PORT-PROTOTYPE, then
                    // R-PORT-PROTOTYPE, each only while lc is still null. Every attempt pushes its
                    // tag name on the scanner stack, requires one character more than the start
                    // tag it will skip, and compares '<', the first letter and constant chunks
                    // with OR-ed differences before calling CheckNsTag. On a match it skips the
                    // start tag (17 or 18 characters) and runs that type's owner scan. If the
                    // child has content, it verifies the closing tag the same way, then pops the
                    // stack.
                    ARIdentifiable lc = null; s.iStackPointer += 1; s.pszStack[s.iStackPointer] = @"P-PORT-PROTOTYPE"; s.Ensure (18); if (s.pszData [s.p + 0] == '<' && s.pszData [s.p + 1] == 'P' && (*(Int64*) (s.pszData + s.p + 1) - 22236866760474704L | *(Int64*) (s.pszData + s.p + 5) - 22518191415885906L | *(Int64*) (s.pszData + s.p + 9) - 22236883942572114L | *(Int64*) (s.pszData + s.p + 13) - 19422116996251732L) == 0L && s.CheckNsTag ((UInt16) 17)) { s.p += 17; if (lc != null) {throw new Xml.Helper.XmlScanException (Xml.Helper.Error.InvalidScanBlockType, "P-PORT-PROTOTYPE", s.Lineinfo);} Boolean bScanEndTag_46; lc = ValreRex.ASLL.P_PORT_PROTOTYPE.P_PORT_PROTOTYPEOwnerScan (s, out bScanEndTag_46); if (bScanEndTag_46){   s.Ensure (19); if (((Int64) (*(UInt32*) (s.pszData + s.p) - 3080252u) | *(Int64*) (s.pszData + s.p + 2) - 22236866760474704L | *(Int64*) (s.pszData + s.p + 6) - 22518191415885906L | *(Int64*) (s.pszData + s.p + 10) - 22236883942572114L | *(Int64*) (s.pszData + s.p + 14) - 19422116996251732L) != 0L) {s.ScanHandleErrors ("P-PORT-PROTOTYPE");} s.p += 18;                  if (s.pszData [s.p] == '>'){s.p += 1;}else{s.ScanTagCloseHandleErrors ();}}} s.iStackPointer -= 1; if (lc == null) { s.iStackPointer += 1; s.pszStack[s.iStackPointer] = @"PR-PORT-PROTOTYPE"; s.Ensure (19); if (s.pszData [s.p + 0] == '<' && s.pszData [s.p + 1] == 'P' && (*(Int64*) (s.pszData + s.p + 1) - 22518191415754832L | *(Int64*) (s.pszData + s.p + 5) - 12666734734606415L | *(Int64*) (s.pszData + s.p + 9) - 23644237351485520L | *(Int64*) (s.pszData + s.p + 13) - 22518380394446927L | (Int64) (UInt32) (s.pszData [s.p + 17] - 'E')) == 0L && s.CheckNsTag ((UInt16) 18)) { s.p += 18; if (lc != null) {throw new Xml.Helper.XmlScanException (Xml.Helper.Error.InvalidScanBlockType, "PR-PORT-PROTOTYPE", s.Lineinfo);} Boolean bScanEndTag_48; lc = ValreRex.ASLL.PR_PORT_PROTOTYPE.PR_PORT_PROTOTYPEOwnerScan (s, out bScanEndTag_48); if (bScanEndTag_48){   s.Ensure (20); if (((Int64) (*(UInt32*) (s.pszData + s.p) - 3080252u) | *(Int64*) (s.pszData + s.p + 2) - 22518191415754832L | *(Int64*) (s.pszData + s.p + 6) - 12666734734606415L | *(Int64*) (s.pszData + s.p + 10) - 23644237351485520L | *(Int64*) (s.pszData + s.p + 14) - 22518380394446927L | (Int64) (UInt32) (s.pszData [s.p + 18] - 'E')) != 0L) {s.ScanHandleErrors ("PR-PORT-PROTOTYPE");} s.p += 19;                  if (s.pszData [s.p] == '>'){s.p += 1;}else{s.ScanTagCloseHandleErrors ();}}} s.iStackPointer -= 1;} if (lc == null) { s.iStackPointer += 1; s.pszStack[s.iStackPointer] = @"R-PORT-PROTOTYPE"; s.Ensure (18); if (s.pszData [s.p + 0] == '<' && s.pszData [s.p + 1] == 'R' && (*(Int64*) (s.pszData + s.p + 1) - 22236866760474706L | *(Int64*) (s.pszData + s.p + 5) - 22518191415885906L | *(Int64*) (s.pszData + s.p + 9) - 22236883942572114L | *(Int64*) (s.pszData + s.p + 13) - 19422116996251732L) == 0L && s.CheckNsTag ((UInt16) 17)) { s.p += 17; if (lc != null) {throw new Xml.Helper.XmlScanException (Xml.Helper.Error.InvalidScanBlockType, "R-PORT-PROTOTYPE", s.Lineinfo);} Boolean bScanEndTag_50; lc = ValreRex.ASLL.R_PORT_PROTOTYPE.R_PORT_PROTOTYPEOwnerScan (s, out bScanEndTag_50); if (bScanEndTag_50){   s.Ensure (19); if (((Int64) (*(UInt32*) (s.pszData + s.p) - 3080252u) | *(Int64*) (s.pszData + s.p + 2) - 22236866760474706L | *(Int64*) (s.pszData + s.p + 6) - 22518191415885906L | *(Int64*) (s.pszData + s.p + 10) - 22236883942572114L | *(Int64*) (s.pszData + s.p + 14) - 19422116996251732L) != 0L) {s.ScanHandleErrors ("R-PORT-PROTOTYPE");} s.p += 18;                  if (s.pszData [s.p] == '>'){s.p += 1;}else{s.ScanTagCloseHandleErrors ();}}} s.iStackPointer -= 1;} if (lc == null)
{
    // No kind matched, so the scanner position is left where the non-matching element starts, for
    // the caller to handle.
    break;
}
else
{
    // The list is created on the first match, so an element with no port children parses to a null
    // list.
    if (lResult.m_Choice == null) {lResult.m_Choice = new List<ARIdentifiable>();} lResult.m_Choice.Add (lc);
}
                }if (lResult.m_Choice != null) {lResult.m_Choice.TrimExcess ();} 
                // Each attempt has already popped its own stack entry, so only trailing whitespace
                // remains to skip before returning.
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
