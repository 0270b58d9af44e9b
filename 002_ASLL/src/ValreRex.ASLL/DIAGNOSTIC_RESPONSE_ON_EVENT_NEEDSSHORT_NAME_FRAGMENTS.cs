/*
 * Reads and writes an element whose content is a list of fragment children, using the same pattern
 * as the other list wrappers. Writing goes ToXml, which checks trust, to _ToXml, which emits the
 * opening line, each non-null fragment and the end tag. Reading goes FromXml to s_FromXml, which
 * loops over child opening tags by matching fixed UTF-16 character runs at the scanner's current
 * position, delegating each child body to SHORT_NAME_FRAGMENT.s_FromXml and then matching that
 * child's closing tag.
 */
using XmlIndexScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    
    
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS {
        
        /// <summary>
        /// Created lazily on the first parsed child; a null or empty list serializes the same way,
        /// and parsing an element with no children yields null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            // The trailing CR LF is added only here, not in _ToXml, so nested writers calling
            // _ToXml directly control their own line ends.
            SecurityHelper.EnsureFullTrust();
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
            int lenTag = sTag.Length;
            sbXml.CheckCapacity((uint) (5 + lenTag));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null) 
            foreach (SHORT_NAME_FRAGMENT o_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) {
                if (o_SHORT_NAME_FRAGMENT != null) {
                    o_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.EndTag(sTag);
        }
        
        public static DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            SecurityHelper.EnsureFullTrust();
            // The scanner is disposed when parsing ends; the end-tag flag is discarded because no
            // parent closing tag needs matching at top level.
            using (XmlIndexScanner xis = new XmlIndexScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return s_FromXml(xis, out bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS s_FromXml(XmlIndexScanner xis, out bool bScanEndTag) {
            DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(ushort*)(xis.fp + xis.nCurr*sizeof(ushort)) == '>') {
                xis.nCurr++;
            } else {
                // When no content follows, the method still returns a new object, with the list
                // left null.
                bScanEndTag = xis.TryScanTagEnd();
            }
            if (bScanEndTag) {
                xis.nTagStackTop++;
                // Pushed before children are parsed and popped after the loop, keeping the stack
                // balanced across nested calls.
                xis.sTagStack[xis.nTagStackTop] = "SHORT-NAME-FRAGMENT";
                for (;;) {
                    xis.SkipWhiteSpace();
                    // The opening check spans 20 characters: the '<' at offset 0, four 64-bit
                    // reads of four characters each at offsets 1, 5, 9 and 13, a 32-bit read at 17
                    // and a 16-bit read at 19; 21 are required so the character after them is also
                    // in range.
                    xis.CheckAvailableChars(21);
                    
                    if ((*(ushort*)(xis.fp + xis.nCurr*sizeof(ushort)) != '<' |
                    *(ulong*)(xis.fp+(xis.nCurr + 1)*sizeof(ushort)) != 0x0052004F00480053 
                    |
                    *(ulong*)(xis.fp+(xis.nCurr + 5)*sizeof(ushort)) != 0x0041004E002D0054 
                    |
                    *(ulong*)(xis.fp+(xis.nCurr + 9)*sizeof(ushort)) != 0x0046002D0045004D 
                    |
                    *(ulong*)(xis.fp+(xis.nCurr + 13)*sizeof(ushort)) != 0x004D004700410052 
                    |
                    *(uint*)(xis.fp+(xis.nCurr + 17)*sizeof(ushort)) != 0x004E0045 
                    |
                    *(ushort*)(xis.fp+(xis.nCurr + 19)*sizeof(ushort)) != 0x54)
                    || !xis.IsTagNameEnd(20u)
                    ) {
                        break;
                    }
                    // Advancing 20 places nCurr just past the child's tag name, the position the
                    // child parser expects.
                    xis.nCurr = xis.nCurr + 20;
                    if (obj.m_SHORT_NAME_FRAGMENT==null) {
                        obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bLastScanEndTag;
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.s_FromXml(xis, out bLastScanEndTag));
                    if (bLastScanEndTag) {
                        // The closing check spans 21 characters: '<' and '/' as one 32-bit word,
                        // then the same name comparisons shifted by one, ending with the 16-bit
                        // read at offset 20; 22 are required.
                        xis.CheckAvailableChars(22);
                        
                        if (*(uint*)(xis.fp + xis.nCurr*sizeof(ushort)) != 0x002F003C 
                        |
                        *(ulong*)(xis.fp+(xis.nCurr + 2)*sizeof(ushort)) != 0x0052004F00480053 
                        |
                        *(ulong*)(xis.fp+(xis.nCurr + 6)*sizeof(ushort)) != 0x0041004E002D0054 
                        |
                        *(ulong*)(xis.fp+(xis.nCurr + 10)*sizeof(ushort)) != 0x0046002D0045004D 
                        |
                        *(ulong*)(xis.fp+(xis.nCurr + 14)*sizeof(ushort)) != 0x004D004700410052 
                        |
                        *(uint*)(xis.fp+(xis.nCurr + 18)*sizeof(ushort)) != 0x004E0045 
                        |
                        *(ushort*)(xis.fp+(xis.nCurr + 20)*sizeof(ushort)) != 0x54
                        ) {
                            xis.ReportBadEndTag("SHORT-NAME-FRAGMENT");
                        }
                        // Moves past the 21 compared characters; a '>' is consumed directly, and
                        // anything else goes through ScanTagEnd.
                        xis.nCurr = xis.nCurr + 21;
                        if (*(ushort*)(xis.fp + xis.nCurr*sizeof(ushort)) == '>') {
                            xis.nCurr++;
                        } else {
                            xis.ScanTagEnd();
                        }
                    }
                }
                if (obj.m_SHORT_NAME_FRAGMENT!=null) {
                    // Releases spare capacity left by list growth once the child count is final.
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                xis.nTagStackTop--;
                xis.SkipWhiteSpace();
            } else {
                xis.SkipWhiteSpace();
            }
            return obj;
        }
    }
}
