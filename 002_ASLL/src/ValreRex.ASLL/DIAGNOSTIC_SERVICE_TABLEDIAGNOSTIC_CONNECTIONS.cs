/*
 * Serializes and deserializes a container element whose only content is a sequence of
 * DIAGNOSTIC-CONNECTION-REF-CONDITIONAL children, held in a list that is created only when needed.
 * Writing goes from ToXml to _ToXml, which emits the open tag, hands each non-null child to its
 * own ToXml, then writes the end tag. Reading goes from FromXml to _ScanXml on a shared
 * XmlStringScanner. _ScanXml finishes the start tag and pushes the child name on the scanner's
 * stack. It then matches child start tags one after another, passing each to the child's _ScanXml
 * and checking any end tag the child leaves behind, and finally pops the stack. Both public entry
 * points call XmlAttributeKeyCache.Init before doing any work.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS
    {
        /// <summary>
        /// Stays null until the first child is read or a list is assigned; _ToXml treats null and
        /// an empty list alike and writes only the open and end tags.
        /// </summary>
        protected List<DIAGNOSTIC_CONNECTION_REF_CONDITIONAL> m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL;
        public List<DIAGNOSTIC_CONNECTION_REF_CONDITIONAL> DIAGNOSTIC_CONNECTION_REF_CONDITIONAL
        {
            get { return m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL; }
            set { m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL = value; }
        }

        /// <summary>
        /// Public entry point; only this method adds the trailing CRLF, while _ToXml, which parents
        /// call for nesting, does not.
        /// </summary>
        public unsafe void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlAttributeKeyCache.Init();
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal unsafe void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The reserve estimate is 5 plus the tag length, so the tag "DIAGNOSTIC-CONNECTIONS"
            // (22 characters) gives 27; child output is not counted in it.
            UInt32 iLen = (UInt32)(5 + sTag.Length);
            sbXml.Reserve(iLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL != null)
            {
                foreach (DIAGNOSTIC_CONNECTION_REF_CONDITIONAL pDIAGNOSTIC_CONNECTION_REF_CONDITIONAL in m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL)
                {
                    // Null entries in the list are skipped, so they are not written and do not
                    // come back after a write and read.
                    if (pDIAGNOSTIC_CONNECTION_REF_CONDITIONAL != null)
                        pDIAGNOSTIC_CONNECTION_REF_CONDITIONAL.ToXml(sbXml, "DIAGNOSTIC-CONNECTION-REF-CONDITIONAL", "DIAGNOSTIC-CONNECTION-REF-CONDITIONAL");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The scanner is built over the whole string with the expected root name and disposed when
        /// done; the end-tag flag returned by _ScanXml is discarded.
        /// </summary>
        public static unsafe DIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS FromXml(string sXml)
        {
            XmlAttributeKeyCache.Init();
            using (XmlStringScanner sXmlScan = new XmlStringScanner(sXml, "DIAGNOSTIC-CONNECTIONS", false))
            {
                bool bScanEndTag;
                return _ScanXml(sXmlScan, out bScanEndTag);
            }
        }
        /// <summary>Primitively scan for the specified element, limited to its parent, and decode it and all descendants.</summary>
        /// <param name="s">XML scanning parser context, amongst other things containing the XML to scan.</param>
        /// <param name="bScanEndTag">Returns whether the caller may scan the end tag itself, or not.</param>
        /// <returns>The scanned, decoded, deserialized element.</returns>
        internal static unsafe DIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS _ScanXml(XmlStringScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS sDIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS = new DIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS();

            bScanEndTag = true;
            // Expects the offset to sit just past the element name inside the start tag, as a
            // parent's child loop arranges by skipping '<' and the name. A '>' right here is
            // consumed directly; otherwise ScanGT handles the rest of the start tag, and a false
            // result means no children are scanned.
            if (s.pXml[s.iOffs] == '>')
                s.iOffs++;
            else
                bScanEndTag = s.ScanGT();
            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's stack for the duration of the loop; the
                // matching pop after the loop restores the parent's depth before returning.
                s.iStackTop++;
                s.sStack[s.iStackTop] = "DIAGNOSTIC-CONNECTION-REF-CONDITIONAL";
                while (true)
                {
                    s.SkipWhitespace();
                    // The count 39 covers '<', the 37-character child name, and the position after
                    // it that Probe20Chars is given. The test below checks '<' and 'D' as a quick
                    // reject. It then compares the name four characters per Int64 read, plus the
                    // final 'L' on its own, ORing the differences so that any mismatch is nonzero.
                    // A failed test breaks the loop, which is how both zero children and reaching
                    // the parent's end tag end the scan.
                    s.SureFit(39);
                    // scan zero or more DIAGNOSTIC-CONNECTION-REF-CONDITIONAL.
                    if (!(s.pXml[s.iOffs] == '<' && s.pXml[s.iOffs + 1] == 'D'
                        && (*(Int64*)(s.pXml + s.iOffs + 1) - 0x0047004100490044L/*DIAG*/
                          | *(Int64*)(s.pXml + s.iOffs + 5) - 0x00540053004F004EL/*NOST*/
                          | *(Int64*)(s.pXml + s.iOffs + 9) - 0x0043002D00430049L/*IC-C*/
                          | *(Int64*)(s.pXml + s.iOffs + 13) - 0x0045004E004E004FL/*ONNE*/
                          | *(Int64*)(s.pXml + s.iOffs + 17) - 0x004F004900540043L/*CTIO*/
                          | *(Int64*)(s.pXml + s.iOffs + 21) - 0x00450052002D004EL/*N-RE*/
                          | *(Int64*)(s.pXml + s.iOffs + 25) - 0x004F0043002D0046L/*F-CO*/
                          | *(Int64*)(s.pXml + s.iOffs + 29) - 0x005400490044004EL/*NDIT*/
                          | *(Int64*)(s.pXml + s.iOffs + 33) - 0x0041004E004F0049L/*IONA*/
                          | (Int64)(s.pXml[s.iOffs + 37] - 'L')) == 0L
                        && s.Probe20Chars((uint)38)))
                        break;
                    // Skips '<' and the 37-character name, leaving the offset where the child's
                    // _ScanXml expects it.
                    s.iOffs += 38;
                    // The list is created at the first child only, so an element with no children
                    // leaves the property null.
                    if (sDIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS.m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL == null)
                        sDIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS.m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL = new List<DIAGNOSTIC_CONNECTION_REF_CONDITIONAL>();
                    bool bChildScanEndTag;
                    sDIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS.m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL.Add(ValreRex.ASLL.DIAGNOSTIC_CONNECTION_REF_CONDITIONAL._ScanXml(s, out bChildScanEndTag));
                    // When the child leaves its end tag to the caller, it is checked here: "</"
                    // plus the full name must match or ErrEndTag is called. SureFit(40) covers
                    // those 39 characters plus one more.
                    if (bChildScanEndTag)
                    {
                        s.SureFit(40);
                        if (((Int64)(*(UInt32*)(s.pXml + s.iOffs) - 0x002F003Cu)/*</*/
                          | *(Int64*)(s.pXml + s.iOffs + 2) - 0x0047004100490044L/*DIAG*/
                          | *(Int64*)(s.pXml + s.iOffs + 6) - 0x00540053004F004EL/*NOST*/
                          | *(Int64*)(s.pXml + s.iOffs + 10) - 0x0043002D00430049L/*IC-C*/
                          | *(Int64*)(s.pXml + s.iOffs + 14) - 0x0045004E004E004FL/*ONNE*/
                          | *(Int64*)(s.pXml + s.iOffs + 18) - 0x004F004900540043L/*CTIO*/
                          | *(Int64*)(s.pXml + s.iOffs + 22) - 0x00450052002D004EL/*N-RE*/
                          | *(Int64*)(s.pXml + s.iOffs + 26) - 0x004F0043002D0046L/*F-CO*/
                          | *(Int64*)(s.pXml + s.iOffs + 30) - 0x005400490044004EL/*NDIT*/
                          | *(Int64*)(s.pXml + s.iOffs + 34) - 0x0041004E004F0049L/*IONA*/
                          | (Int64)(s.pXml[s.iOffs + 38] - 'L')) != 0L)
                            s.ErrEndTag("DIAGNOSTIC-CONNECTION-REF-CONDITIONAL");
                        // Skips "</" and the name (39 characters); a '>' right after is consumed
                        // directly, and anything else goes to ScanPastGT.
                        s.iOffs += 39;
                        if (s.pXml[s.iOffs] == '>')
                            s.iOffs++;
                        else
                            s.ScanPastGT();
                    }
                }
                if (sDIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS.m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL != null) //No point allocating extra space
                    sDIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS.m_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL.TrimExcess();
                // The break is the loop's only exit, so this pop always follows the push made
                // before the loop.
                s.iStackTop--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return sDIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS;
        }
    }
}
