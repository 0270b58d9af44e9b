/*
 * Maps an XML wrapper element that holds a list of SHORT-NAME-FRAGMENT children, in both
 * directions. ToXml0 writes the wrapper and has each non-null child write itself. FromXml0 pushes
 * the child tag name on the scanner's tag stack and parses children one by one with
 * SHORT_NAME_FRAGMENT.FromXml0. It matches each child's closing tag, and stops at the first text
 * that is not a child start tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_GATEWAY__SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;


namespace ValreRex.ASLL {
    public partial class GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }


        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            Guard.Check();
            ToXml0(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// With a null or empty list, the output is just the start tag, a line break and the end
        /// tag; null list entries are skipped.
        /// </summary>
        internal void ToXml0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            {
                // Reserves room for the start tag only. Each child sizes its own output when it
                // writes itself.
                uint x_uint32 = 5 + (uint)sTag.Length;
                sbXml.SetCapacity(x_uint32);
            }

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (true && m_SHORT_NAME_FRAGMENT != null) {
                foreach (var x_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) {
                    if (x_SHORT_NAME_FRAGMENT != null) {
                        x_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }

        public static GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            Guard.Check();
            // The bScanEndTag result from FromXml0 is not checked here, so the wrapper's own
            // closing tag is not consumed.
            using (XmlScanner xs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS x_GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS = FromXml0(xs, out bScanEndTag);
                return x_GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS;
            }
        }

        internal unsafe static GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS FromXml0(XmlScanner xs, out bool bScanEndTag) {
            GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS x_GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS = new GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The element takes no attributes. Either '>' follows directly, or ScanBeginName
            // decides whether content follows.
            if (xs.pchCdata[xs.iChar] == '>') xs.iChar++;
            else {
                bScanEndTag = xs.ScanBeginName();
            }
            
            if (bScanEndTag) {
                // Records the expected child name on the scanner's tag stack for the duration of
                // the loop. The stack is popped after the loop.
                ++xs.iTag;
                xs.aTag[xs.iTag] = "SHORT-NAME-FRAGMENT";
                for (; ; ) {
                    xs.SkipWS();
                    // Covers the reads below, which span up to 21 characters from the cursor.
                    xs.SetCapacity(21);
                    // Fast match of '<' and the child name, using the same subtract-and-OR test as
                    // attribute matching. Strcmp(20) then makes the final check before the cursor
                    // advances by 20.
                    if (xs.pchCdata[xs.iChar] == '<'
                        && xs.pchCdata[xs.iChar + 1] == 'S'
                        && ((*((ulong*)&xs.pchCdata[xs.iChar + 1]) - 0x0052004F00480053u) |
                            (*((ulong*)&xs.pchCdata[xs.iChar + 5]) - 0x0041004E002D0054u) |
                            (*((ulong*)&xs.pchCdata[xs.iChar + 9]) - 0x0046002D0045004Du) |
                            (*((ulong*)&xs.pchCdata[xs.iChar + 13]) - 0x004D004700410052u) |
                            (*((uint*)&xs.pchCdata[xs.iChar + 17]) - 0x004E0045u) |
                            (*((ushort*)&xs.pchCdata[xs.iChar + 19]) - 84u)) == 0
                        && xs.Strcmp(20u)
                        ) {
                        xs.iChar += 20u;
                        // The list is created only when the first child is found, so an element
                        // with no children leaves the field null.
                        if (x_GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null) {
                            x_GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bChildScanEndTag;
                        x_GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml0(xs, out bChildScanEndTag));
                        // The closing tag is handled only when the child reported content. The
                        // fast compare covers '</' and the name; on a mismatch, ScanEndTag takes
                        // over for that tag.
                        if (bChildScanEndTag) {
                            xs.SetCapacity(22);
                            if (((*((uint*)&xs.pchCdata[xs.iChar]) - 0x002F003Cu) |
                                 (*((ulong*)&xs.pchCdata[xs.iChar + 2]) - 0x0052004F00480053u) |
                                 (*((ulong*)&xs.pchCdata[xs.iChar + 6]) - 0x0041004E002D0054u) |
                                 (*((ulong*)&xs.pchCdata[xs.iChar + 10]) - 0x0046002D0045004Du) |
                                 (*((ulong*)&xs.pchCdata[xs.iChar + 14]) - 0x004D004700410052u) |
                                 (*((uint*)&xs.pchCdata[xs.iChar + 18]) - 0x004E0045u) |
                                 (*((ushort*)&xs.pchCdata[xs.iChar + 20]) - 84u)) != 0) xs.ScanEndTag("SHORT-NAME-FRAGMENT");
                            // Steps over the closing tag text, which is 21 characters, and then
                            // requires '>'. Anything else goes to CheckEndTagFailed.
                            xs.iChar += 21u;
                            if (xs.pchCdata[xs.iChar] == '>') xs.iChar++;
                            else {
                                xs.CheckEndTagFailed();
                            }
                        }

                    }
                    else {
                        // Any text that is not a child start tag, such as the wrapper's own end
                        // tag, ends the loop.
                        break;
                    }
                }
                // Frees unused list capacity once all children are read.
                if (x_GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) x_GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                xs.iTag--;
                xs.SkipWS();
            }
            else {
                xs.SkipWS();
            }
            return x_GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS;
        }
    }
}
