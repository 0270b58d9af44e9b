/*
 * Reads and writes one CONTROL-PNC-REF element: a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX strings held in inherited fields, and text content kept in
 * Value. The writer emits the attributes in a fixed order, escaping each string. It adds xsi:type
 * only when the caller's expected type name differs. The reader accepts the attributes in any
 * order, matching each known name plus its '=' by comparing raw chars, rejecting repeats and
 * passing unknown names to the scanner. It then reads the text content unless the tag closes with
 * "/>".
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF: ARRefBase {
        protected PNC_MAPPING_IDENT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public PNC_MAPPING_IDENT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            XmlRuntime.PreventInline();
            __ToXmlAttributes(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void __ToXmlAttributes(XmlStreamWriter sbXml, string sTag, string sType) {
            // Capacity estimate: fixed counts for tag punctuation and attribute names, plus eight
            // per char of each string attribute that is set.
            int nStringLength = 5 + sTag.Length + 8 + 17 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 63 + 12;
            sbXml.EnsureCapacity((uint)nStringLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The parent passes its expected type name; only when it differs is the concrete type
            // written as xsi:type.
            if (sType != "SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PNC-REFSCONTROL-PNC-REF") {
                sbXml.Append(" xsi:type=\"SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PNC-REFSCONTROL-PNC-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // DEST is always written. Its text comes from the enum value table only when the
            // value's number is below 1; for 1 or more the quotes stay empty.
            if ((int) m_DEST < 1) {
                sbXml.AppendRaw(XmlEnumValues.PNC_MAPPING_IDENT__SUBTYPES_ENUM[(int) m_DEST]);
            }
            sbXml.Append('"');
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
            sbXml.AppendEndTag(sTag);
        }

        public static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF FromXml(string sXml) {
            XmlRuntime.PreventInline();
            using (XmlScanner s = new XmlScanner(sXml, "CONTROL-PNC-REF", false)) {
                return FromXml(s, out _);
            }
        }
        internal unsafe static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF FromXml(XmlScanner s, out bool bScanEndTag) {
            SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF XmlOut = new SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFSCONTROL_PNC_REF();
            // One flag per known attribute; each rejects a second occurrence, and DEST's flag is
            // also checked after the loop.
            bool DEST = false, S = false, T = false, BASE = false, BLUEPRINT_VALUE = false, INDEX = false;
            while (true) {
                s.SkipCntTagSpace();
                // Sixteen chars covers the longest name compared below, "BLUEPRINT-VALUE=", so
                // every pointer read stays in range.
                s.EnsureSafeToRead(16);
                char* p = s.EndPtr + s.SkipPtr;
                // Each name is recorded before its test and cleared after the loop, so the scanner
                // always holds the attribute currently being tried.
                s.sErrorPosition = "DEST";
                // Matches "DEST=": one 8-byte read checks four chars and the fifth is tested
                // alone. The skip of 5 moves past the '=', and ReadIndexEntry turns the quoted
                // value into its index in the enum table.
                if (p[1] == 'E' && ((*(long*) p ^ 0x0054005300450044L) | (long) (p[4] ^ '=')) == 0) {
                    s.SkipPtr += 5; if (DEST) throw new XmlScanException(Error.DuplicateAttributeSpec, "DEST", s.MainPtr); XmlOut.m_DEST = (PNC_MAPPING_IDENT__SUBTYPES_ENUM) s.ReadIndexEntry(XmlEnumValues.PNC_MAPPING_IDENT__SUBTYPES_ENUM); DEST = true; continue;
                }
                s.sErrorPosition = "S";
                // One 4-byte read covers the one-char name together with its '='.
                if (*(uint*) p == 0x003D0053u) {
                    s.SkipPtr += 2;
                    if (S) throw new XmlScanException(Error.DuplicateAttributeSpec, "S", s.MainPtr);
                    XmlOut.m_S = s.ReadAttributeString();
                    S = true;
                    continue;
                }
                s.sErrorPosition = "T";
                if (*(uint*) p == 0x003D0054u) {
                    s.SkipPtr += 2;
                    if (T) throw new XmlScanException(Error.DuplicateAttributeSpec, "T", s.MainPtr);
                    XmlOut.m_T = s.ReadAttributeString();
                    T = true;
                    continue;
                }
                s.sErrorPosition = "BASE";
                if (p[1] == 'A' && ((*(long*) p ^ 0x0045005300410042L) | (long) (p[4] ^ '=')) == 0) {
                    s.SkipPtr += 5; if (BASE) throw new XmlScanException(Error.DuplicateAttributeSpec, "BASE", s.MainPtr); XmlOut.m_BASE = s.ReadAttributeString(); BASE = true; continue;
                }
                s.sErrorPosition = "BLUEPRINT-VALUE";
                // All 16 chars of "BLUEPRINT-VALUE=" are checked in four 8-byte reads.
                if (p[1] == 'L' && ((*(long*) p ^ 0x00450055004C0042L) | (*(long*) (p + 4) ^ 0x004E004900520050L) | (*(long*) (p + 8) ^ 0x00410056002D0054L) | (*(long*) (p + 12) ^ 0x003D00450055004CL)) == 0) {
                    s.SkipPtr += 16; if (BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttributeSpec, "BLUEPRINT-VALUE", s.MainPtr); XmlOut.m_BLUEPRINT_VALUE = s.ReadAttributeString(); BLUEPRINT_VALUE = true; continue;
                }
                s.sErrorPosition = "INDEX";
                if (p[1] == 'N' && ((*(long*) p ^ 0x00450044004E0049L) | (long) (*(uint*) (p + 4) ^ 0x003D0058u)) == 0) {
                    s.SkipPtr += 6; if (INDEX) throw new XmlScanException(Error.DuplicateAttributeSpec, "INDEX", s.MainPtr); XmlOut.m_INDEX = s.ReadAttributeString(); INDEX = true; continue;
                }
                // A '>' or "/>" ends the attribute list; anything else is an unknown attribute,
                // which ReadAttribute consumes before the loop continues.
                if (s.EndPtr[s.SkipPtr] == '>' || (s.EndPtr[s.SkipPtr] == '/' && s.EndPtr[s.SkipPtr + 1] == '>')) break;
                s.ReadAttribute();
            }
            s.sErrorPosition = null;
            // DEST is the only required attribute, and the element is rejected without it.
            if (!DEST) throw new XmlScanException(Error.MissingAttributes, "SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-PNC-REFSCONTROL-PNC-REF", s.MainPtr);
            bScanEndTag = true;
            if (s.EndPtr[s.SkipPtr] == '>') s.SkipPtr += 1;
            else bScanEndTag = s.SkipAttrValueClosing();
            if (bScanEndTag) {
                // The text content is two scanner reads joined together; the closing tag after it
                // is checked by the caller.
                string m_Value = s.ReadTagName(); XmlOut.m_Value = m_Value + s.ReadTagEnd();
                s.SkipCntTagSpace();
            } else s.SkipCntTagSpace();
            return XmlOut;
        }
    }
}
