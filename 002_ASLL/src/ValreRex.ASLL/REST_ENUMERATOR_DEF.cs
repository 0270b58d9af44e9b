/*
 * Serializes and parses a REST-ENUMERATOR-DEF element that carries optional S and T attributes and
 * one optional VALUE child of type STRING. WriteXml writes the start tag, the attributes, the
 * child and the end tag, and ToXml adds a line break after them. FromXml wraps a string in a
 * scanner and passes it to REST_ENUMERATOR_DEF_FromXml. That method reads the attributes and then
 * the VALUE child. It checks VALUE's end tag itself but leaves the element's own end tag for its
 * caller.
 */
using ValreRex.Xml.Dialects.File_REST_ENUMERATOR_DEF;
namespace ValreRex.ASLL {
    public partial class REST_ENUMERATOR_DEF : ARObjectBase {
        protected STRING        m_VALUE; // Schema-Repräsentation: VALUE
        public STRING VALUE { // VALUE
            get {
                return m_VALUE;
            }
            set {
                m_VALUE = value;
            }
        }
        /// <summary>
        /// The CRLF after the end tag is written only here, so a direct call to WriteXml ends right
        /// after the end tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            WriteXml(sbXml, sTag, sType);
            sbXml.WriteChar('\r', '\n');
        }
        internal void WriteXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserve estimate: tag length, plus 8 per character of S and T, plus 46. For example,
            // tag "ITEM" with a 3-character S and no T gives 4 + 24 + 46 = 74.
            int iCapacity = sTag.Length + (m_S != null ? m_S.Length * 8 : 0) + (m_T != null ? m_T.Length * 8 : 0) + 46;
            sbXml.Reserve((uint)iCapacity);
            sbXml.WriteChar('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the declared type the caller passes differs from this
            // element's own type name.
            if (sType != "REST-ENUMERATOR-DEF") {
                sbXml.Write(" xsi:type=\"REST-ENUMERATOR-DEF\"");
            }
            // A null attribute is left out entirely. Attribute values go through
            // WriteEncodedString, while the tag text is written directly.
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEncodedString(m_S);
                sbXml.WriteChar('"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEncodedString(m_T);
                sbXml.WriteChar('"');
            }
            sbXml.WriteChar('>', '\r', '\n');
            // A null VALUE gives an element with no child, and the parser reads that back as a
            // null m_VALUE.
            if (m_VALUE != null) {
                m_VALUE.ToXml(sbXml, "VALUE", "STRING");
            }
            sbXml.WriteEndTag(sTag);
        }
        public static REST_ENUMERATOR_DEF FromXml (string sXml) {
            // The scanner is disposed once parsing returns. The end-tag flag matters only to
            // nested callers, so it is dropped here.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "REST-ENUMERATOR-DEF", false)){
                bool bScanEndTag;
                return REST_ENUMERATOR_DEF_FromXml(scanner, out bScanEndTag);
            }
        }
        static internal unsafe REST_ENUMERATOR_DEF REST_ENUMERATOR_DEF_FromXml (global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            REST_ENUMERATOR_DEF item = new REST_ENUMERATOR_DEF();
            // These flags record which attributes were already read, so a repeated S or T throws
            // XML_DUPLICATE_ATTRIBUTE instead of overwriting the first value.
            bool __flgS = false;
            bool __flgT = false;
            for (;;) {
                s.NextUnicodeToASCII();
                // The argument to Forward matches the number of characters the following test
                // reads, here two for the 4-byte name comparison.
                s.Forward(2);
                s.m_sAttName = "S";
                // Reads two UTF-16 characters at pos as one uint. On a match, pos skips them and
                // GetAttValue reads the value. m_sAttName is set to each candidate name before its
                // test and cleared after the loop.
                if ( *(uint*)(s.start + s.pos*2) == 3997779u) {
                    s.pos+=2;
                    if(__flgS) {
                        throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "S", s.endscanbefore);
                    }
                    item.m_S = s.GetAttValue();
                    __flgS = true;
                }
                else {
                    s.m_sAttName = "T";
                    if ( *(uint*)(s.start + s.pos*2) == 3997780u) {
                        s.pos+=2;
                        if(__flgT) {
                            throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.XML_DUPLICATE_ATTRIBUTE, "T", s.endscanbefore);
                        }
                        item.m_T = s.GetAttValue();
                        __flgT = true;
                    }
                    else {
                        // When the name is neither S nor T, the loop ends at '>' or '/>'. Any
                        // other attribute is skipped, so unknown attributes never stop the parse.
                        if ( *(ushort*)(s.start + s.pos*2) == 62 || ( *(ushort*)(s.start + s.pos*2) == '/' && *(ushort*)(s.start + (s.pos+1)*2) == '>' ) ) {
                            break;
                        }
                        else {
                            s.IgnoreUnknownAttribute();
                        }
                    }
                }
            }
            s.m_sAttName=null;
            // A '>' means content and an end tag follow, so bScanEndTag stays true. Otherwise
            // IgnoreLastAttrAndTestIfCloseTag decides, and a false result skips child parsing.
            bScanEndTag = true;
            if (*(ushort*)(s.start + s.pos*2) == 62) {
                s.pos++;
            }
            else {
                bScanEndTag = s.IgnoreLastAttrAndTestIfCloseTag();
            }
            if (bScanEndTag) {
                s.NextUnicodeToASCII();
                // VALUE is pushed onto tagboundaries for the child scan and popped afterwards, so
                // the stack stays balanced whether or not VALUE is present.
                s.tagboundaries[++s.tagboundaries_top] = "VALUE";
                s.Forward(7);
                // '<' and 'V' are checked first. The remaining characters are compared in an
                // 8-byte and a 2-byte chunk whose differences are OR-ed together, so one zero test
                // proves both chunks matched. IsEndOfTagName(6) rejects a longer name with the
                // same prefix.
                if ( *(ushort*)(s.start + s.pos*2) == 60 && *(ushort*)(s.start + (s.pos+1)*2) == 'V' && ( *(long*)(s.start + (s.pos+1)*2) - 23925699442180182L | *(ushort*)(s.start + (s.pos+5)*2) - 'E' ) == 0 && s.IsEndOfTagName(6) ) {
                    // Skips '<' and the five name characters so that STRING.FromXml starts at the
                    // child's attributes.
                    s.pos+=6;
                    bool bScanEndTag_VALUE;
                    item.m_VALUE = STRING.FromXml(s, out bScanEndTag_VALUE);
                    if (bScanEndTag_VALUE) {
                        s.Forward(8);
                        // VALUE's end tag is compared over seven characters, and a mismatch is
                        // reported through MissingETagVERIFY.
                        if ( ( *(uint*)(s.start + s.pos*2) - 3080252u | *(long*)(s.start + (s.pos+2)*2) - 23925699442180182L | *(ushort*)(s.start + (s.pos+6)*2) - 'E' ) != 0 ) {
                            s.MissingETagVERIFY("VALUE");
                        }
                        // The '>' after the end-tag text is consumed directly, or else through
                        // IgnoreBlankAttrAndForwardToEndOfCloseTag.
                        s.pos+=7;
                        if ( *(ushort*)(s.start + s.pos*2) == 62 ) {
                            s.pos++;
                        }
                        else {
                            s.IgnoreBlankAttrAndForwardToEndOfCloseTag();
                        }
                    }
                }
                s.tagboundaries_top--;
                s.NextUnicodeToASCII();
            }
            else {
                s.NextUnicodeToASCII();
            }
            // If no VALUE element follows, m_VALUE stays null and the item holds only its
            // attributes.
            return item;
        }
    }
}
