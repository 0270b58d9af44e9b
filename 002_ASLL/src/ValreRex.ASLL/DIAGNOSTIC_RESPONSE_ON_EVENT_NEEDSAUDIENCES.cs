/*
 * Converts an element that holds a repeated child list to and from XML text. ToXml checks trust,
 * then _ToXml writes the opening tag, each non-null item through the item type's own ToXml, and
 * the end tag. FromXml wraps the string in a scanner for s_FromXml, which reads child elements by
 * comparing raw UTF-16 characters through pointers and moves the scanner's shared position and tag
 * stack as it goes.
 */
using XmlIndexScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSAUDIENCES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    
    
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSAUDIENCES {
        
        /// <summary>
        /// Stays null until the first child is read; null and empty both write an empty element, so
        /// an empty list reads back as null.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;

        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE {
            get {
                return m_AUDIENCE;
            }
            set {
                m_AUDIENCE = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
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
            if (m_AUDIENCE != null) 
            foreach (DIAGNOSTIC_AUDIENCE_ENUM o_AUDIENCE in m_AUDIENCE) {
                if (o_AUDIENCE != null) {
                    o_AUDIENCE.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                }
            }
            sbXml.EndTag(sTag);
        }
        
        public static DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSAUDIENCES FromXml(string sXml) {
            SecurityHelper.EnsureFullTrust();
            using (XmlIndexScanner xis = new XmlIndexScanner(sXml, "AUDIENCES", false)) {
                bool bScanEndTag;
                return s_FromXml(xis, out bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSAUDIENCES s_FromXml(XmlIndexScanner xis, out bool bScanEndTag) {
            DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSAUDIENCES obj = new DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSAUDIENCES();
            bScanEndTag = true;
            // Expects nCurr just past the tag name: a '>' there is consumed directly; otherwise
            // TryScanTagEnd decides, and false skips the child loop and leaves the list null.
            if (*(ushort*)(xis.fp + xis.nCurr*sizeof(ushort)) == '>') {
                xis.nCurr++;
            } else {
                bScanEndTag = xis.TryScanTagEnd();
            }
            if (bScanEndTag) {
                xis.nTagStackTop++;
                xis.sTagStack[xis.nTagStackTop] = "AUDIENCE";
                for (;;) {
                    xis.SkipWhiteSpace();
                    // Ten characters must be available, one more than the nine compared through
                    // raw pointers at fp plus two bytes per character.
                    xis.CheckAvailableChars(10);
                    
                    // Any markup that is not the expected child opening tag, such as the parent's
                    // closing tag, ends the loop with nCurr left on it for the caller.
                    if ((*(ushort*)(xis.fp + xis.nCurr*sizeof(ushort)) != '<' |
                    *(ulong*)(xis.fp+(xis.nCurr + 1)*sizeof(ushort)) != 0x0049004400550041 
                    |
                    *(ulong*)(xis.fp+(xis.nCurr + 5)*sizeof(ushort)) != 0x00450043004E0045)
                    || !xis.IsTagNameEnd(9u)
                    ) {
                        break;
                    }
                    xis.nCurr = xis.nCurr + 9;
                    if (obj.m_AUDIENCE==null) {
                        obj.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                    }
                    bool bLastScanEndTag;
                    obj.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.s_FromXml(xis, out bLastScanEndTag));
                    // A child that reported content must be followed by its closing tag: 11
                    // characters are checked, the first two as one 32-bit word, then the position
                    // moves 10.
                    if (bLastScanEndTag) {
                        xis.CheckAvailableChars(11);
                        
                        if (*(uint*)(xis.fp + xis.nCurr*sizeof(ushort)) != 0x002F003C 
                        |
                        *(ulong*)(xis.fp+(xis.nCurr + 2)*sizeof(ushort)) != 0x0049004400550041 
                        |
                        *(ulong*)(xis.fp+(xis.nCurr + 6)*sizeof(ushort)) != 0x00450043004E0045
                        ) {
                            xis.ReportBadEndTag("AUDIENCE");
                        }
                        xis.nCurr = xis.nCurr + 10;
                        if (*(ushort*)(xis.fp + xis.nCurr*sizeof(ushort)) == '>') {
                            xis.nCurr++;
                        } else {
                            xis.ScanTagEnd();
                        }
                    }
                }
                if (obj.m_AUDIENCE!=null) {
                    obj.m_AUDIENCE.TrimExcess();
                }
                // Pops the entry pushed before the loop, so the stack depth on return matches the
                // depth on entry.
                xis.nTagStackTop--;
                xis.SkipWhiteSpace();
            } else {
                xis.SkipWhiteSpace();
            }
            return obj;
        }
    }
}
