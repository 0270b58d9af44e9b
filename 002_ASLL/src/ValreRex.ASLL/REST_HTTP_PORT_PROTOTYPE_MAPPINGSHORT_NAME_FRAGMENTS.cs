/*
 * Two list-wrapper elements are serialized and parsed with the same logic: one holds
 * SHORT-NAME-FRAGMENT children, the other HTTP-ACCEPT-ENCODING children. Writing produces a start
 * tag without attributes, then each non-null list entry through the child's own ToXml, then the
 * end tag. Parsing ignores every attribute on the wrapper. It then loops while the next element is
 * the expected child, hands the child's content to the child's FromXml and verifies the child's
 * end tag itself. The list is created only when the first child is found, so an empty wrapper
 * reads back with a null list, and a null list writes an empty wrapper.
 */
using ValreRex.Xml.Dialects.File_REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL {
    public partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; // Schema-Repräsentation: SHORT-NAME-FRAGMENT
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { // SHORT-NAME-FRAGMENT
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// The line break after the end tag is added here, and WriteXml alone leaves it off.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            WriteXml(sbXml, sTag);
            sbXml.WriteChar('\r', '\n');
        }
        internal void WriteXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // Reserves space for '<', the tag, '>' and CRLF plus one, so a 20-character tag
            // reserves 25.
            int iCapacity = sTag.Length + 5;
            sbXml.Reserve((uint)iCapacity);
            sbXml.WriteChar('<');
            sbXml.Write(sTag);
            sbXml.WriteChar('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null) {
                // Null entries are skipped, so they do not survive a write and re-read, and the
                // list can come back shorter.
                foreach (SHORT_NAME_FRAGMENT __t in m_SHORT_NAME_FRAGMENT) { 
                    if (__t != null) {
                        __t.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml (string sXml) {
            // The scanner's root tag is the wrapper's element name.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)){
                bool bScanEndTag;
                return REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_FromXml(scanner, out bScanEndTag);
            }
        }
        static internal unsafe REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_FromXml (global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS item = new REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' means content follows. Otherwise IgnoreAllAttrAndTestIfCloseTag skips every
            // attribute, since the wrapper keeps none, and reports whether an end tag still has to
            // be scanned.
            if (*(ushort*)(s.start + s.pos*2) == '>') {
                s.pos++;
            }
            else {
                bScanEndTag = s.IgnoreAllAttrAndTestIfCloseTag();
            }
            if (bScanEndTag) {
                // The child tag name stays pushed on tagboundaries for the whole loop and is
                // popped once afterwards, however many children were read.
                s.tagboundaries_top++;
                s.tagboundaries[s.tagboundaries_top] = "SHORT-NAME-FRAGMENT";
                for (;;) {
                    s.NextUnicodeToASCII();
                    // 21 covers what the start-tag test reads: '<', 19 name characters and one
                    // more for IsEndOfTagName(20).
                    s.Forward(21);
                    // '<' and 'S' are checked first. The rest of the name is compared in 8-, 4-
                    // and 2-byte chunks whose differences are OR-ed, so a single zero test proves
                    // every chunk matched. IsEndOfTagName rejects longer names with this prefix.
                    if ( *(ushort*)(s.start + s.pos*2) == '<' && *(ushort*)(s.start + (s.pos+1)*2) == 'S' && ( *(long*)(s.start + (s.pos+1)*2) - 23081287397408851L | *(long*)(s.start + (s.pos+5)*2) - 18296208496590932L | *(long*)(s.start + (s.pos+9)*2) - 19703441647796301L | *(long*)(s.start + (s.pos+13)*2) - 21673878153658450L | *(uint*)(s.start + (s.pos+17)*2) - 5111877u | *(ushort*)(s.start + (s.pos+19)*2) - 'T' ) == 0 && s.IsEndOfTagName(20) ) {
                        s.pos+=20;
                        // The list is created only on the first match, so a wrapper with no child
                        // leaves it null rather than empty.
                        if(item.m_SHORT_NAME_FRAGMENT == null) {item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();}
                        bool bScanEndTag_SHORT_NAME_FRAGMENT;
                        // The child parser reports through its out flag whether an end tag
                        // follows, and a self-closed child skips the end-tag check.
                        item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag_SHORT_NAME_FRAGMENT));
                        if (bScanEndTag_SHORT_NAME_FRAGMENT) {
                            // 22 is the 21 characters of the end-tag comparison plus the '>' check
                            // after it.
                            s.Forward(22);
                            // A mismatch anywhere in the end-tag text goes to MissingETagVERIFY
                            // with the child's name.
                            if ( ( *(uint*)(s.start + s.pos*2) - 3080252u | *(long*)(s.start + (s.pos+2)*2) - 23081287397408851L | *(long*)(s.start + (s.pos+6)*2) - 18296208496590932L | *(long*)(s.start + (s.pos+10)*2) - 19703441647796301L | *(long*)(s.start + (s.pos+14)*2) - 21673878153658450L | *(uint*)(s.start + (s.pos+18)*2) - 5111877u | *(ushort*)(s.start + (s.pos+20)*2) - 'T' ) != 0 ) {
                                s.MissingETagVERIFY("SHORT-NAME-FRAGMENT");
                            }
                            // Skips the end-tag text. The '>' is consumed directly, or else
                            // through IgnoreBlankAttrAndForwardToEndOfCloseTag.
                            s.pos+=21;
                            if ( *(ushort*)(s.start + s.pos*2) == 62 ) {
                                s.pos++;
                            }
                            else {
                                s.IgnoreBlankAttrAndForwardToEndOfCloseTag();
                            }
                        }
                    }
                    else {
                        // Anything other than the expected child start tag ends the loop. It is
                        // not skipped here but left at pos for the caller.
                        break;
                    }
                }
                if (item.m_SHORT_NAME_FRAGMENT != null) {
                    // Drops spare capacity once the list has stopped growing.
                    item.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // The wrapper's own end tag is not read here. The caller checks it, as this method
                // does for each child.
                s.tagboundaries_top--;
                s.NextUnicodeToASCII();
            }
            else {
                s.NextUnicodeToASCII();
            }
            return item;
        }
    }
    public partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS {
        protected List<HTTP_ACCEPT_ENCODING> m_HTTP_ACCEPT_ENCODING; // Schema-Repräsentation: HTTP-ACCEPT-ENCODING
        public List<HTTP_ACCEPT_ENCODING> HTTP_ACCEPT_ENCODING { // HTTP-ACCEPT-ENCODING
            get {
                return m_HTTP_ACCEPT_ENCODING;
            }
            set {
                m_HTTP_ACCEPT_ENCODING = value;
            }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            WriteXml(sbXml, sTag);
            sbXml.WriteChar('\r', '\n');
        }
        internal void WriteXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // Same estimate as the fragment wrapper: '<', tag, '>', CRLF and one more.
            int iCapacity = sTag.Length + 5;
            sbXml.Reserve((uint)iCapacity);
            sbXml.WriteChar('<');
            sbXml.Write(sTag);
            sbXml.WriteChar('>', '\r', '\n');
            if (m_HTTP_ACCEPT_ENCODING != null) {
                foreach (HTTP_ACCEPT_ENCODING __t in m_HTTP_ACCEPT_ENCODING) { 
                    if (__t != null) {
                        __t.ToXml(sbXml, "HTTP-ACCEPT-ENCODING", "HTTP-ACCEPT-ENCODING");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS FromXml (string sXml) {
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ACCEPTS-ENCODINGS", false)){
                bool bScanEndTag;
                return REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS_FromXml(scanner, out bScanEndTag);
            }
        }
        static internal unsafe REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS_FromXml (global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS item = new REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS();
            bScanEndTag = true;
            // 62 is the code of '>'. The fragment wrapper writes the same test with a character
            // literal.
            if (*(ushort*)(s.start + s.pos*2) == 62) {
                s.pos++;
            }
            else {
                bScanEndTag = s.IgnoreAllAttrAndTestIfCloseTag();
            }
            if (bScanEndTag) {
                s.tagboundaries_top++;
                s.tagboundaries[s.tagboundaries_top] = "HTTP-ACCEPT-ENCODING";
                for (;;) {
                    s.NextUnicodeToASCII();
                    // 22 covers '<', 20 name characters and one more for IsEndOfTagName(21).
                    s.Forward(22);
                    // 60 is '<', in the same spot as the fragment wrapper's literal, and the
                    // second test checks the name's first character. The name after '<' is then
                    // matched in five 8-byte chunks, twenty characters in all.
                    if ( *(ushort*)(s.start + s.pos*2) == 60 && *(ushort*)(s.start + (s.pos+1)*2) == 72 && ( *(long*)(s.start + (s.pos+1)*2) - 22518358919610440L | *(long*)(s.start + (s.pos+5)*2) - 18859111206682669L | *(long*)(s.start + (s.pos+9)*2) - 12666734734475333L | *(long*)(s.start + (s.pos+13)*2) - 22236810928062533L | *(long*)(s.start + (s.pos+17)*2) - 19985058358689860L ) == 0 && s.IsEndOfTagName(21) ) {
                        s.pos+=21;
                        // Lazy creation again, so a wrapper with no child keeps a null list.
                        if(item.m_HTTP_ACCEPT_ENCODING == null) {item.m_HTTP_ACCEPT_ENCODING = new List<HTTP_ACCEPT_ENCODING>();}
                        bool bScanEndTag_HTTP_ACCEPT_ENCODING;
                        item.m_HTTP_ACCEPT_ENCODING.Add(ValreRex.ASLL.HTTP_ACCEPT_ENCODING.FromXml(s, out bScanEndTag_HTTP_ACCEPT_ENCODING));
                        if (bScanEndTag_HTTP_ACCEPT_ENCODING) {
                            // 23 is the 22 characters of the end-tag comparison plus the '>' check
                            // that follows.
                            s.Forward(23);
                            if ( ( *(uint*)(s.start + s.pos*2) - 3080252u | *(long*)(s.start + (s.pos+2)*2) - 22518358919610440L | *(long*)(s.start + (s.pos+6)*2) - 18859111206682669L | *(long*)(s.start + (s.pos+10)*2) - 12666734734475333L | *(long*)(s.start + (s.pos+14)*2) - 22236810928062533L | *(long*)(s.start + (s.pos+18)*2) - 19985058358689860L ) != 0 ) {
                                s.MissingETagVERIFY("HTTP-ACCEPT-ENCODING");
                            }
                            // Skips the end-tag text before the '>' test.
                            s.pos+=22;
                            if ( *(ushort*)(s.start + s.pos*2) == 62 ) {
                                s.pos++;
                            }
                            else {
                                s.IgnoreBlankAttrAndForwardToEndOfCloseTag();
                            }
                        }
                    }
                    else {
                        break;
                    }
                }
                // Spare capacity is dropped only when at least one child was read.
                if (item.m_HTTP_ACCEPT_ENCODING != null) {
                    item.m_HTTP_ACCEPT_ENCODING.TrimExcess();
                }
                s.tagboundaries_top--;
                s.NextUnicodeToASCII();
            }
            else {
                s.NextUnicodeToASCII();
            }
            // Returns with the wrapper's end tag still unread, and bScanEndTag tells the caller
            // whether to expect one.
            return item;
        }
    }
}
