/*
 * Serializes and parses one reference element whose DEST attribute holds a TLS secure-com-props
 * subtype and whose text holds the referenced value. ToXml writes the element through _ToXml,
 * which emits the tag, an xsi:type when the caller's type name differs, DEST, each non-null
 * optional attribute and the escaped text. FromXml(string) wraps the input in an XmlParser and
 * hands it to the scanner overload. That overload reads attributes in any order, rejects
 * duplicates and a missing DEST, skips unknown attributes, then reads the element text. Matches
 * does the raw prefix comparison that the scanner loop depends on.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    public partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF : ARRefBase {
        /// <summary>
        /// Subtype written as DEST; on write its integer value indexes
        /// EnumTables.Strings.TlsSecureComPropsSubtypes, and on read ReadEnum produces it from the
        /// same table.
        /// </summary>
        protected TLS_SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; when null, no text is written between the tags, and it stays null when the
        /// parser reports no content.
        /// </summary>
        protected string m_Value;
        #region Members

        /// <remarks>
        /// Generated from attribute <c>REST-HTTP-PORT-PROTOTYPE-MAPPING-TLS-SECURE-COM-PROPS::DEST</c>.
        /// </remarks>
        public TLS_SECURE_COM_PROPS__SUBTYPES_ENUM DEST {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <remarks>
        /// Generated from attribute <c>REST-HTTP-PORT-PROTOTYPE-MAPPING-TLS-SECURE-COM-PROPS::TLS-SECURE-COM-PROPS-REF::VALUE</c>.
        /// </remarks>
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        #region XML serializer

        /// <summary>
        /// Checks the runtime guard, writes the element via _ToXml, then ends the output with a CR
        /// LF pair.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            Runtime.Guard.Instance.Check();
            _ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Size estimate: a fixed 147 characters, plus the tag length, plus 8 per character of
            // each non-null optional attribute; the text value is not counted. For a 24-character
            // tag with only S = "abc" set, this gives 147 + 24 + 24 = 195.
            int nAllocate = 5 + sTag.Length + 8 + 20 + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 56 + 12;
            sbXml.Reserve((uint)nAllocate);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own name.
            if (sType != "REST-HTTP-PORT-PROTOTYPE-MAPPINGTLS-SECURE-COM-PROPS-REF") {
                sbXml.Append(" xsi:type=\"REST-HTTP-PORT-PROTOTYPE-MAPPINGTLS-SECURE-COM-PROPS-REF\"");
            }
            // DEST is always written, even when the table lookup below is skipped, so the
            // attribute can appear with an empty value.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.AppendLiteral(EnumTables.Strings.TlsSecureComPropsSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // Optional attributes are written only when non-null and are escaped; an empty string
            // still produces an attribute with an empty value.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null) {
                sbXml.AppendEscaped(m_Value);
            }
            // The end tag uses sTag, so it matches the opening name whether or not xsi:type was
            // added.
            sbXml.AppendEndTag(sTag);
            return;
        }

        /// <summary>
        /// The end-tag flag from the scanner overload is discarded, and the using block disposes
        /// the parser.
        /// </summary>
        public static REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF FromXml(string sXml) {
            Runtime.Guard.Instance.Check();
            using (XmlParser p = new XmlParser(sXml, "TLS-SECURE-COM-PROPS-REF", false)) {
                bool bDummy;
                return FromXml(p, out bDummy);
            }
        }

        internal static unsafe REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF FromXml(XmlParser s, out bool bScanEndTag) {
            REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF ret = new REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF();

            // One flag per attribute records whether it has already been seen, so a repeat throws
            // MultipleInstances; after the loop, only DEST is checked for presence.
            bool DEST_b = false;
            bool S_b = false;
            bool T_b = false;
            bool BASE_b = false;
            bool BLUEPRINT_VALUE_b = false;
            bool INDEX_b = false;

            while (true) {
                s.SkipWhitespace();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest name Matches compares, and
                // Matches reads that many characters from p without a bounds check.
                s.Reserve(16);
                char* p = (char*)s.Buffer + s.Position;
                // CurrentAttribute names each candidate just before its test and is cleared once
                // the loop ends.
                s.CurrentAttribute = "DEST";
                // Each name includes its '=', so "S=" does not match an attribute such as SX=; on
                // a match, Position advances by exactly the name's length.
                if (Matches(p, "DEST=")) {
                    s.Position += 5;
                    if (DEST_b) throw new XmlScanException(Error.MultipleInstances, "DEST", s.Location);
                    ret.m_DEST = (TLS_SECURE_COM_PROPS__SUBTYPES_ENUM)s.ReadEnum(EnumTables.Strings.TlsSecureComPropsSubtypes);
                    DEST_b = true;
                }
                else {
                    s.CurrentAttribute = "S";
                    if (Matches(p, "S=")) {
                        s.Position += 2;
                        if (S_b) throw new XmlScanException(Error.MultipleInstances, "S", s.Location);
                        ret.m_S = s.ReadAttributeValue();
                        S_b = true;
                    }
                    else {
                        s.CurrentAttribute = "T";
                        if (Matches(p, "T=")) {
                            s.Position += 2;
                            if (T_b) throw new XmlScanException(Error.MultipleInstances, "T", s.Location);
                            ret.m_T = s.ReadAttributeValue();
                            T_b = true;
                        }
                        else {
                            s.CurrentAttribute = "BASE";
                            if (Matches(p, "BASE=")) {
                                s.Position += 5;
                                if (BASE_b) throw new XmlScanException(Error.MultipleInstances, "BASE", s.Location);
                                ret.m_BASE = s.ReadAttributeValue();
                                BASE_b = true;
                            }
                            else {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                if (Matches(p, "BLUEPRINT-VALUE=")) {
                                    s.Position += 16;
                                    if (BLUEPRINT_VALUE_b) throw new XmlScanException(Error.MultipleInstances, "BLUEPRINT-VALUE", s.Location);
                                    ret.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    BLUEPRINT_VALUE_b = true;
                                }
                                else {
                                    s.CurrentAttribute = "INDEX";
                                    if (Matches(p, "INDEX=")) {
                                        s.Position += 6;
                                        if (INDEX_b) throw new XmlScanException(Error.MultipleInstances, "INDEX", s.Location);
                                        ret.m_INDEX = s.ReadAttributeValue();
                                        INDEX_b = true;
                                    }
                                    else {
                                        // 62 is '>' and 47 is '/', so the start tag ends at '>' or
                                        // "/>"; any attribute not listed above, including
                                        // xsi:type, is passed over by SkipAttribute.
                                        if (p[0] == 62 || (p[0] == 47 && p[1] == 62)) break;
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // This check runs only after all attributes are read, so DEST may appear in any
            // position.
            if (!DEST_b) throw new XmlScanException(Error.MissingMandatoryAttribute, "REST-HTTP-PORT-PROTOTYPE-MAPPINGTLS-SECURE-COM-PROPS-REF", s.Location);
            // Scan glued 'End-tag and possible Value' or 'Empty-end-tag'.
            bScanEndTag = true;
            // A '>' means the start tag is open for content, so it is consumed and the text is
            // read; otherwise ScanTagEnd decides, and a false result leaves m_Value null.
            if (((char*)s.Buffer)[s.Position] == 62) {
                s.Position++;
            }
            else {
                bScanEndTag = s.ScanTagEnd();
            }
            if (bScanEndTag) {
                string sValueoToEnd = s.ReadText();
                // m_Value is ReadText's result concatenated with ReadValueToEnd's, so text split
                // across the two reads is joined.
                ret.m_Value = sValueoToEnd + s.ReadValueToEnd();
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }

            return ret;
        }

        /// <summary>
        /// Compares text against the characters at p one by one and returns false at the first
        /// difference; an empty text always matches. The caller must ensure that text.Length
        /// characters are readable at p.
        /// </summary>
        private static unsafe bool Matches(char* p, string text) {
            for (int n = 0; n < text.Length; n++) {
                if (p[n] != text[n]) return false;
            }
            return true;
        }
        #endregion
    }
}
