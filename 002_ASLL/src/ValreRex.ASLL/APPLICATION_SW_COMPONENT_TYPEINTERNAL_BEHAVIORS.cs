/*
 * Writes and parses an XML element whose body is a list of SWC_INTERNAL_BEHAVIOR children. ToXml
 * writes the start tag, then each child under a fixed child tag, then the end tag and a line
 * break. FromXml opens a scanner on a string and passes it to FromXmlMain, which finds child
 * elements by comparing raw UTF-16 characters at the scanner's index. The scanner's index, depth
 * and tag stack are shared with the child's own FromXmlMain, which moves the same index forward,
 * so parsing proceeds strictly in document order.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;

    #pragma warning disable 1591

    public partial class APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned; while it is null, no
        /// children are written.
        /// </summary>
        protected List<SWC_INTERNAL_BEHAVIOR> m_SWC_INTERNAL_BEHAVIOR;
        public List<SWC_INTERNAL_BEHAVIOR> SWC_INTERNAL_BEHAVIOR { get => m_SWC_INTERNAL_BEHAVIOR; set => m_SWC_INTERNAL_BEHAVIOR = value; }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            ToXmlMain_91f46910a60d39c0e3e93ec45c4b5ce7(sbXml, sTag);
            // Adds CR LF after the whole element; a caller that uses the internal method directly
            // gets no line break from this method.
            sbXml.Append((char)0x0D, (char)0x0A);
        }
        internal void ToXmlMain_91f46910a60d39c0e3e93ec45c4b5ce7(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            uint nMinNextIndex = (uint)(5 + sTag.Length);
            // Reserves room ahead of the single-character appends below.
            sbXml.EnsureCapacity(nMinNextIndex);
            sbXml.Append((char)0x3C);
            sbXml.Append(sTag);
            sbXml.Append((char)0x3E, (char)0x0D, (char)0x0A);
            if (m_SWC_INTERNAL_BEHAVIOR != null) {
                foreach (SWC_INTERNAL_BEHAVIOR x in m_SWC_INTERNAL_BEHAVIOR) {
                    // Null entries are skipped rather than written as empty elements.
                    if (x != null) x.ToXml(sbXml, "SWC-INTERNAL-BEHAVIOR", "SWC-INTERNAL-BEHAVIOR");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXml(string sXml) {
            using (global::Native.XmlStreamScanner xmlReader = new global::Native.XmlStreamScanner(sXml, "INTERNAL-BEHAVIORS", false)) {
                // The end-tag flag is not needed at top level.
                bool dummy1;
                return FromXmlMain_91f46910a60d39c0e3e93ec45c4b5ce7(xmlReader, out dummy1);
            }
        }
        internal unsafe static APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXmlMain_91f46910a60d39c0e3e93ec45c4b5ce7(global::Native.XmlStreamScanner sm, out bool bScanEndTag) {
            APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS xObj = new APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS();
            bScanEndTag = true;
            // A '>' at the current index closes the start tag at once. Otherwise ScanFirstTagEnd
            // reads the rest of the tag, and a false result means there is no body, so only
            // trailing whitespace is skipped.
            if (*(ushort*)(sm.m_pszMain + (sm.m_nxIndex*2)) == 0x3E) {
                sm.m_nxIndex++;
            } else {
                bScanEndTag = sm.ScanFirstTagEnd();
            }
            if (bScanEndTag) {
                sm.m_nxDepth++;
                // Records the expected child tag at the new depth; the depth is restored after the
                // loop.
                sm.m_ptbStack[sm.m_nxDepth] = "SWC-INTERNAL-BEHAVIOR";
                while (true) {
                     sm.ScanWS();
                     sm.Ensure(23);
                     // The loop stops unless the next 22 characters match the packed constants and
                     // the ScanWSAny check at offset 22 passes. The constants are read four
                     // characters per long, and their differences are combined with OR, so any
                     // mismatch gives a non-zero result.
                     if ((*(ushort*)(sm.m_pszMain + (sm.m_nxIndex*2)) != 0x3C) || (*(ushort*)(sm.m_pszMain + ((sm.m_nxIndex+1)*2)) != 0x53) || (((*(long*)(sm.m_pszMain + ((sm.m_nxIndex+1)*2))) - 12666661720490067L | (*(long*)(sm.m_pszMain + ((sm.m_nxIndex+5)*2))) - 19422134175400009L | (*(long*)(sm.m_pszMain + ((sm.m_nxIndex+9)*2))) - 21392377407995986L | (*(long*)(sm.m_pszMain + ((sm.m_nxIndex+13)*2))) - 20266494680236077L | (*(long*)(sm.m_pszMain + ((sm.m_nxIndex+17)*2))) - 22236836698390593L | (*(ushort*)(sm.m_pszMain + ((sm.m_nxIndex+21)*2))) - 82) != 0) || !sm.ScanWSAny(22)) break;
                     sm.m_nxIndex += 22;
                     // The list is created only when the first child is found.
                     if (xObj.m_SWC_INTERNAL_BEHAVIOR == null) xObj.m_SWC_INTERNAL_BEHAVIOR = new List<SWC_INTERNAL_BEHAVIOR>();
                     bool bScanEndTagSWC_INTERNAL_BEHAVIOR;
                     xObj.m_SWC_INTERNAL_BEHAVIOR.Add(ValreRex.ASLL.SWC_INTERNAL_BEHAVIOR.FromXmlMain_91f46910a60d39c0e3e93ec45c4b5ce7(sm, out bScanEndTagSWC_INTERNAL_BEHAVIOR));
                     // If the child had a body, its end tag must come next. Those 23 characters
                     // are compared the same way, and any mismatch calls ThrowExpectedTag. Then
                     // either '>' or ScanTagEnd finishes the tag.
                     if (bScanEndTagSWC_INTERNAL_BEHAVIOR) {
                         sm.Ensure(24);
                          if ((((long)(ulong)(*(uint*)(sm.m_pszMain + (sm.m_nxIndex*2))) - 3080252) | (*(long*)(sm.m_pszMain + ((sm.m_nxIndex+2)*2))) - 12666661720490067L | (*(long*)(sm.m_pszMain + ((sm.m_nxIndex+6)*2))) - 19422134175400009L | (*(long*)(sm.m_pszMain + ((sm.m_nxIndex+10)*2))) - 21392377407995986L | (*(long*)(sm.m_pszMain + ((sm.m_nxIndex+14)*2))) - 20266494680236077L | (*(long*)(sm.m_pszMain + ((sm.m_nxIndex+18)*2))) - 22236836698390593L | (*(ushort*)(sm.m_pszMain + ((sm.m_nxIndex+22)*2))) - 82) != 0) sm.ThrowExpectedTag("SWC-INTERNAL-BEHAVIOR");
                         sm.m_nxIndex += 23;
                         if (*(ushort*)(sm.m_pszMain + (sm.m_nxIndex*2)) == 0x3E) {
                             sm.m_nxIndex++;
                         } else {
                             sm.ScanTagEnd();
                         }
                     }
                }
                // Drops the spare capacity left after the list grew.
                if (xObj.m_SWC_INTERNAL_BEHAVIOR != null) xObj.m_SWC_INTERNAL_BEHAVIOR.TrimExcess();
                sm.m_nxDepth--;
                sm.ScanWS();
            } else {
                sm.ScanWS();
            }
            return xObj;
        }
    }
}
