/*
 * Writes and reads an XML element whose body is a sequence of fragment child elements. WriteXml
 * brackets the non-null items of the list with this element's tags, and the scanner-based FromXml
 * reads start tags of that one kind in a loop, parses each with the fragment's own FromXml, checks
 * its closing tag, and stops at the first position without a match.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class CLIENT_SERVER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null until the first child is parsed; WriteXml treats null as an empty body.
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
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
            int len = (sTag.Length + 5);
            sbXml.expand((UInt32)len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) {
                    // Null entries in the list are skipped and produce no output.
                    if (item != null) {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static CLIENT_SERVER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            using (XmlStringScanner s = new XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                CLIENT_SERVER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS v = FromXml(s, out bScanEndTag);
                return v;
            }
        }
        internal static unsafe CLIENT_SERVER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(XmlStringScanner s, out bool bScanEndTag) {
            CLIENT_SERVER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS v = new CLIENT_SERVER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.p2[s.index] == '>') { s.index += 1; } else { bScanEndTag = s.scanAttributes(); }
            if (bScanEndTag) {
                // Only one child kind is possible here, so the depth and tag stack are pushed once
                // for the whole loop and popped after it.
                s.elementDepth += 1;
                s.tagStack[s.elementDepth] = "SHORT-NAME-FRAGMENT"; // SHORT-NAME-FRAGMENT
                for (; ; ) {
                    s.skipWhiteSpace();
                    // Ensures enough characters remain for the fixed-offset reads up to index+20.
                    s.ensure(21);
                    // Matches '<', fixed 8-byte and 4-byte chunks against constants, and checks
                    // through isNameEnd that the name stops at offset 20.
                    if (s.p2[s.index] == '<' && s.p2[s.index + 1] == 'S' && *(long*)(s.p2 + s.index + 1) == 23081287397408851L && *(long*)(s.p2 + s.index + 5) == 18296208496590932L && *(long*)(s.p2 + s.index + 9) == 19703441647796301L && *(long*)(s.p2 + s.index + 13) == 21673878153658450L && (*(uint*)(s.p2 + s.index + 17) - 5111877u) == 0 && (s.p2[s.index + 19] - 84) == 0 && s.isNameEnd(20)) {
                        s.index += 20;
                        // The list is created lazily, so an element with no children keeps a null
                        // list.
                        if(v.m_SHORT_NAME_FRAGMENT == null) { v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        bool bScanEndTag2;
                        v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag2));
                        if (bScanEndTag2) {
                            s.ensure(22);
                            // The ORed differences are zero only if every chunk of the closing tag
                            // matches; otherwise a mismatch is thrown.
                            if (((*(uint*)(s.p2 + s.index) - 3080252u) | *(long*)(s.p2 + s.index + 2) - 23081287397408851L | *(long*)(s.p2 + s.index + 6) - 18296208496590932L | *(long*)(s.p2 + s.index + 10) - 19703441647796301L | *(long*)(s.p2 + s.index + 14) - 21673878153658450L | (*(uint*)(s.p2 + s.index + 18) - 5111877u) | (s.p2[s.index + 20] - 84)) != 0) {
                                s.throwEndTagMissmatch("SHORT-NAME-FRAGMENT");
                            }
                            s.index += 21;
                            if (s.p2[s.index] == '>') { s.index++; } else { s.skipAttributes(); }
                        }
                    } else {
                        // Any other content ends the loop and leaves the scanner at that position
                        // for the caller.
                        break;
                    }
                }
                if (v.m_SHORT_NAME_FRAGMENT != null) { v.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                s.elementDepth -= 1;
                s.skipWhiteSpace();
            } else {
                s.skipWhiteSpace();
            }
            return v;
        }
    }
}
