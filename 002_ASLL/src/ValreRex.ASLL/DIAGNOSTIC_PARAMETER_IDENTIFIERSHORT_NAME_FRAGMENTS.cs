/*
 * Serializes and parses an XML element that holds a list of SHORT_NAME_FRAGMENT children. On
 * output, ToXml calls emt, which writes the opening tag, passes each non-null fragment to its own
 * ToXml, and calls EndTag. On input, FromXml creates an XmlStreamScanner with the root name
 * "SHORT-NAME-FRAGMENTS" and calls emu. emu gathers children through SHORT_NAME_FRAGMENT.aef.
 * These methods work through the scanner's shared fields s.p, s.i, s.c and s.stack, so each read
 * advances the same position.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Left null by emu when no matching child appears; emt then writes only the opening and
        /// end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }
        /// <summary>
        /// Appends CR LF after the element written by emt.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            this.emt(sbXml,sTag);
            sbXml.Add('\r', '\n');
        }
        internal void emt(XmlStreamWriter sbXml, string sTag) {
            // Reserves 5 characters beyond the tag name; "SHORT-NAME-FRAGMENTS" (20 characters)
            // reserves 25.
            int iLength = 5 + sTag.Length;
            sbXml.CheckForRealloc((uint)iLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // Null lists and null fragments produce no output.
            if (this.m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT itm in this.m_SHORT_NAME_FRAGMENT) {
                    if (itm != null) {
                        itm.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }
        public static DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            // FromXml discards the out flag and disposes the scanner after parsing.
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return emu(scanner, out bScanEndTag);
            }
        }
        internal unsafe static DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS emu(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS();
            // The flag is true when the current character equals 62, which is then skipped.
            // Otherwise ScanEndTag's result is used, and false means no children are read.
            bScanEndTag = true;                                                                                            
            if(s.p[s.i] == 62) {
                s.i += 1;
            } else {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag) {
                // The child name is pushed for the loop's duration and popped by s.c-- afterwards.
                s.c++;
                s.stack[s.c] = "SHORT-NAME-FRAGMENT";
                while(true) {
                    s.SkipWS();
                    // The comparison below reads through offset s.i + 19, so this requests input
                    // ahead first.
                    s.CheckInput(21);
                    // Two single-character checks, four 64-bit words, a 32-bit value at 17 and a
                    // 16-bit value at 19, plus IsCurrentTerminalNode(20). The first failure breaks
                    // the loop without consuming input.
                    if(s.p[s.i] == 60 && s.p[s.i + 1] == 83 && *(long*)(s.p + s.i + 1) == ((System.Int64)83 | (System.Int64)72 << 16 | (System.Int64)79 << 32 | (System.Int64)82 << 48) && *(long*)(s.p + s.i + 5) == ((System.Int64)84 | (System.Int64)45 << 16 | (System.Int64)78 << 32 | (System.Int64)65 << 48) && *(long*)(s.p + s.i + 9) == ((System.Int64)77 | (System.Int64)69 << 16 | (System.Int64)45 << 32 | (System.Int64)70 << 48) && *(long*)(s.p + s.i + 13) == ((System.Int64)82 | (System.Int64)65 << 16 | (System.Int64)71 << 32 | (System.Int64)77 << 48) && *(uint*)(s.p + s.i + 17) == 5111877 && *(ushort*)(s.p + s.i + 19) == 84 && s.IsCurrentTerminalNode(20)) {
                        s.i += 20;
                        if(obj.m_SHORT_NAME_FRAGMENT == null) {
                            obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndChildTag;
                        // aef parses one fragment and reports whether its closing tag is left for
                        // this loop.
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndChildTag));
                        if(bScanEndChildTag) {
                            s.CheckInput(22);
                            // The closing check covers 21 characters through 32-, 64- and 16-bit
                            // reads. A mismatch calls ThrowUnexpectedEndTag.
                            if(*(uint*)(s.p + s.i) != 3080252 || *(long*)(s.p + s.i + 2) != ((System.Int64)83 | (System.Int64)72 << 16 | (System.Int64)79 << 32 | (System.Int64)82 << 48) || *(long*)(s.p + s.i + 6) != ((System.Int64)84 | (System.Int64)45 << 16 | (System.Int64)78 << 32 | (System.Int64)65 << 48) || *(long*)(s.p + s.i + 10) != ((System.Int64)77 | (System.Int64)69 << 16 | (System.Int64)45 << 32 | (System.Int64)70 << 48) || *(long*)(s.p + s.i + 14) != ((System.Int64)82 | (System.Int64)65 << 16 | (System.Int64)71 << 32 | (System.Int64)77 << 48) || *(uint*)(s.p + s.i + 18) != 5111877 || *(ushort*)(s.p + s.i + 20) != 84) {
                                s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.i += 21;
                            // Consumes one character equal to 62, or else lets ScanToTagEnd skip
                            // to the tag's end.
                            if(s.p[s.i] == 62) {
                                s.i += 1;
                            } else {
                                s.ScanToTagEnd();
                            }
                        }
                        continue;
                    } else {
                        break;
                    }
                }
                /* Trim lists */
                if(obj.m_SHORT_NAME_FRAGMENT != null) {
                    // Releases unused list capacity after the last fragment.
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.c--;
                s.SkipWS();
            } else {
                s.SkipWS();
            }
            return obj;
        }
    }
}
#pragma warning restore
