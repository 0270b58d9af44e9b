/*
 * Writes and parses one reference element whose DEST attribute is an enum and whose text content
 * is a plain string. ToXml calls WriteXml, which reserves buffer space, writes the start tag with
 * its attributes, writes the escaped text and closes the element, and then adds a CRLF. FromXml
 * opens a scanner over a string and passes it to ReadXml. ReadXml walks the attributes by
 * comparing raw characters, rejects duplicates and a missing DEST, and then reads the element's
 * text. Both public entries call XmlRuntime.Instance.EnsureInitialized before any writing or
 * scanning.
 */
using protected_Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF;
using XmlHelper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF : ARRefBase {
        #region Fields
        /// <summary>
        /// Used as an index into EnumTables.PROCESS__SUBTYPES, both when writing and when reading.
        /// </summary>
        protected PROCESS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; when null, the element is written with nothing between its tags.
        /// </summary>
        protected string m_Value;
        #endregion
        #region Properties
        public PROCESS__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #region Methods
        public override void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType) {
            XmlRuntime.Instance.EnsureInitialized();
            WriteXml(sbXml, sTag, sType);
            // The CRLF is added only here, so callers of WriteXml get the element with no trailing
            // line break.
            sbXml.Append('\r', '\n');
            return;
        }

        internal void WriteXml(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType) {
            // The buffer estimate adds fixed markup lengths to 8 per character of each present
            // attribute value. With sTag "X" and all optional attributes null, the sum is
            // 5+1+8+7+5+5+8+19+9+55+12 = 134.
            int nMaxSize = 5 + sTag.Length + 8 + 7 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 55 + 12;
            sbXml.EnsureCapacity((uint)nMaxSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // An xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own name.
            if (sType != @"CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF") {
                sbXml.Append(@" xsi:type=""CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF""");
            }
            sbXml.Append(@" DEST=""");
            // The table entry is written only when DEST's integer value is below 1. For example,
            // value 0 gives DEST="<entry 0>", while value 1 gives DEST="".
            if ((int)m_DEST < 1) {
                sbXml.AppendRaw(EnumTables.PROCESS__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is left out entirely when its field is null, and its value
            // is escaped when present.
            if (m_S != null) {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(@" BASE=""");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(@" INDEX=""");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null) {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
            return;
        }

        public static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF
        FromXml(string sXml) {
            XmlRuntime.Instance.EnsureInitialized();
            // The using block disposes the scanner once ReadXml returns or throws.
            using (var sr = new protected_Scanner(sXml, "PROCESS-REF", false)) {
                var o = default(CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF);
                var bScan = default(bool);
                // The end-tag flag from ReadXml is not used by this entry point.
                o = ReadXml(sr, out bScan);
                return o;
            }
        }

        /// <summary>
        /// ReadXml starts at the attribute list of an open start tag and stops after the tag close
        /// and any text content.
        /// </summary>
        internal static unsafe CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF
        ReadXml(protected_Scanner s, out bool bScanEndTag) {
            var o = new CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF();
            // These flags catch repeated attributes and check afterward that the mandatory DEST
            // was seen.
            var DESTExists = false;
            var SExists = false;
            var TExists = false;
            var BASEExists = false;
            var BLUEPRINT_VALUEExists = false;
            var INDEXExists = false;
            while (true) {
                s.SkipWhitespace();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest pattern, so pc[0] through
                // pc[15] can be read.
                s.EnsureCapacity(16);
                char* pc = (char*)s.pStart + s.p;
                // Before each test, s.pwsz is set to the attribute name being tried; it is cleared
                // once the loop ends.
                s.pwsz = "DEST";
                // The '=' is part of each match, so a longer name such as "DESTX=" fails here. No
                // whitespace may appear between the name and '='.
                if (pc[0] == 'D' && pc[1] == 'E' && pc[2] == 'S' && pc[3] == 'T' && pc[4] == '=') {
                    s.p += 5u;
                    if (DESTExists) {
                        throw new XmlHelper.XmlScanException(XmlHelper.Error.DUPLICATE_ATTRIBUTE_FOUND_s, "DEST", s.pwname);
                    }
                    // ReadEnum resolves the quoted text through the same table that WriteXml
                    // writes from.
                    o.m_DEST = (PROCESS__SUBTYPES_ENUM)s.ReadEnum(EnumTables.PROCESS__SUBTYPES);
                    DESTExists = true;
                    continue;
                }
                s.pwsz = "S";
                if (pc[0] == 'S' && pc[1] == '=') {
                    s.p += 2u;
                    if (SExists) {
                        throw new XmlHelper.XmlScanException(XmlHelper.Error.DUPLICATE_ATTRIBUTE_FOUND_s, "S", s.pwname);
                    }
                    o.m_S = s.ReadAttributeValue();
                    SExists = true;
                    continue;
                }
                s.pwsz = "T";
                if (pc[0] == 'T' && pc[1] == '=') {
                    s.p += 2u;
                    if (TExists) {
                        throw new XmlHelper.XmlScanException(XmlHelper.Error.DUPLICATE_ATTRIBUTE_FOUND_s, "T", s.pwname);
                    }
                    o.m_T = s.ReadAttributeValue();
                    TExists = true;
                    continue;
                }
                s.pwsz = "BASE";
                if (pc[0] == 'B' && pc[1] == 'A' && pc[2] == 'S' && pc[3] == 'E' && pc[4] == '=') {
                    s.p += 5u;
                    if (BASEExists) {
                        throw new XmlHelper.XmlScanException(XmlHelper.Error.DUPLICATE_ATTRIBUTE_FOUND_s, "BASE", s.pwname);
                    }
                    o.m_BASE = s.ReadAttributeValue();
                    BASEExists = true;
                    continue;
                }
                s.pwsz = "BLUEPRINT-VALUE";
                if (pc[0] == 'B' && pc[1] == 'L' && pc[2] == 'U' && pc[3] == 'E'
                    && pc[4] == 'P' && pc[5] == 'R' && pc[6] == 'I' && pc[7] == 'N'
                    && pc[8] == 'T' && pc[9] == '-' && pc[10] == 'V' && pc[11] == 'A'
                    && pc[12] == 'L' && pc[13] == 'U' && pc[14] == 'E' && pc[15] == '=') {
                    s.p += 16u;
                    if (BLUEPRINT_VALUEExists) {
                        throw new XmlHelper.XmlScanException(XmlHelper.Error.DUPLICATE_ATTRIBUTE_FOUND_s, "BLUEPRINT-VALUE", s.pwname);
                    }
                    o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    BLUEPRINT_VALUEExists = true;
                    continue;
                }
                s.pwsz = "INDEX";
                if (pc[0] == 'I' && pc[1] == 'N' && pc[2] == 'D' && pc[3] == 'E' && pc[4] == 'X' && pc[5] == '=') {
                    s.p += 6u;
                    if (INDEXExists) {
                        throw new XmlHelper.XmlScanException(XmlHelper.Error.DUPLICATE_ATTRIBUTE_FOUND_s, "INDEX", s.pwname);
                    }
                    o.m_INDEX = s.ReadAttributeValue();
                    INDEXExists = true;
                    continue;
                }
                // A '>' or "/>" ends the attribute list. Any other token is treated as an unknown
                // attribute and skipped.
                if ((pc[0] == '>') || ((pc[0] == '/') && (pc[1] == '>'))) {
                    break;
                }
                else {
                    s.SkipAttribute();
                    continue;
                }
            }
            s.pwsz = null;
            // DEST is mandatory; an element that lacks it raises MANDATORY_ATTRIBUTE_NOT_FOUND.
            if (!DESTExists) {
                throw new XmlHelper.XmlScanException(XmlHelper.Error.MANDATORY_ATTRIBUTE_NOT_FOUND_s, "CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF", s.pwname);
            }
            bScanEndTag = true;
            // A plain '>' means the element has content, so the scanner moves past it. Otherwise
            // the result of ScanTagClose decides whether any text is read.
            if (*((char*)s.pStart + s.p) == '>') {
                s.p += 1u;
            }
            else {
                bScanEndTag = s.ScanTagClose();
            }
            if (bScanEndTag) {
                var Value = s.ReadText();
                // The text is built from ReadText followed by ReadTextTail. When bScanEndTag is
                // false, m_Value stays null.
                o.m_Value = Value + s.ReadTextTail();
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return o;
        }
        #endregion
    }
}
