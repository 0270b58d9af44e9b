/*
 * Writes and reads one reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content held in Value. ToXml wraps
 * ToXmlElement and adds a line break, while ToXmlElement writes the start tag, attributes, escaped
 * text and end tag. FromXml(string) opens a scanner over the text and hands it to the scanner
 * overload. That overload matches attributes one by one, rejects repeats, requires DEST, then
 * reads the content up to the end tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

#pragma warning disable 1591

namespace ValreRex.ASLL {
    /// <remarks/>
    public partial class SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF : ARRefBase {
        /// <summary>
        /// Defaults to enum index 0, which is the only index ToXmlElement writes as text.
        /// </summary>
        protected SDG_CLASS__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        /// <remarks/>
        public SDG_CLASS__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }


        /// <remarks/>
        public string Value { get => m_Value; set => m_Value = value; }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ASLL.__dummy__();
            ToXmlElement(sbXml, sTag, sType);
            // The CRLF is added only here, so elements written through ToXmlElement alone carry no
            // line break.
            sbXml.Write('\r', '\n');
        }

        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
            // Buffer estimate: fixed counts for the markup plus eight chars per char of each
            // non-null string. Value is not counted. For tag "SUB-SDG-REF" (11 chars) with all
            // strings null: 5+11+8+9+5+5+8+19+9+41+12 = 132.
            int iLen = 5 + sTag.Length + 8 + 9
                + 5 + (m_S != null ? m_S.Length * 8 : 0) // S=""
                + 5 + (m_T != null ? m_T.Length * 8 : 0) // T=""
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) // BASE=""
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) // BLUEPRINT-VALUE=""
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) // INDEX=""
                + 41 + 12;

            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is emitted only when the caller's expected type name differs from this
            // element's type.
            if (sType != "SDG-AGGREGATION-WITH-VARIATIONSUB-SDG-REF")
                sbXml.Write(" xsi:type=\"SDG-AGGREGATION-WITH-VARIATIONSUB-SDG-REF\"");

            sbXml.Write(" DEST=\"");
            // Only enum values below 1 are looked up in EnumStrings. Any other value leaves an
            // empty DEST="".
            if ((int)m_DEST < 1)
                sbXml.WriteEnumString(EnumStrings.SDG_CLASS__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Write('\"');
            // Each optional attribute is written only when non-null, with its value escaped.
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('\"');
            }

            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('\"');
            }

            if (m_BASE != null) {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('\"');
            }

            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }

            if (m_INDEX != null) {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('\"');
            }

            sbXml.Write('>');
            // A null Value still yields a start tag and a separate end tag with nothing between
            // them.
            if (m_Value != null)
                sbXml.WriteEscaped(m_Value);
            sbXml.WriteEndTag(sTag);
        }

        public static SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF FromXml(string sXml) {
            ASLL.__dummy__();
            // The using block disposes the scanner after parsing. The end-tag flag from the
            // overload is discarded.
            using (XmlScan s = new XmlScan(sXml, "SUB-SDG-REF", false))
                return FromXml(s, out bool bScanEndTag);
        }

        internal static unsafe SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF FromXml(XmlScan s, out bool bScanEndTag) {
            SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF obj = new SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF();
            bool __DEST = false;
            bool __S = false;
            bool __T = false;
            bool __BASE = false;
            bool __BLUEPRINT_VALUE = false;
            bool __INDEX = false;
            for (; ; ) {
                s.SkipWhiteSpaces();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest name tested, so every
                // comparison below stays in range.
                s.EnsureLength(16);
                // m_sName is set to the attribute being tested before each comparison.
                s.m_sName = "DEST";
                // Matching includes the '=', so "S=" or "T=" cannot match the start of a longer
                // name such as "STATUS=".
                if (s.s[s.i] == 'D' && s.s[s.i + 1] == 'E' && s.s[s.i + 2] == 'S' && s.s[s.i + 3] == 'T' && s.s[s.i + 4] == '=') {
                    s.i += 5;
                    // A repeated attribute throws TWICE instead of silently overwriting the first
                    // value.
                    if (__DEST)
                        throw new XmlScanException(Error.TWICE, "DEST", s.sXml);
                    // Text is mapped to an index in the same EnumStrings table that ToXmlElement
                    // writes from.
                    obj.m_DEST = (SDG_CLASS__SUBTYPES_ENUM)s.ScanInt_EnumIdx(EnumStrings.SDG_CLASS__SUBTYPES_ENUM);
                    __DEST = true;
                    continue;
                }

                s.m_sName = "S";
                if (s.s[s.i] == 'S' && s.s[s.i + 1] == '=') {
                    s.i += 2;
                    if (__S)
                        throw new XmlScanException(Error.TWICE, "S", s.sXml);
                    obj.m_S = s.ScanAttributeString();
                    __S = true;
                    continue;
                }

                s.m_sName = "T";
                if (s.s[s.i] == 'T' && s.s[s.i + 1] == '=') {
                    s.i += 2;
                    if (__T)
                        throw new XmlScanException(Error.TWICE, "T", s.sXml);
                    obj.m_T = s.ScanAttributeString();
                    __T = true;
                    continue;
                }

                s.m_sName = "BASE";
                if (s.s[s.i] == 'B' && s.s[s.i + 1] == 'A' && s.s[s.i + 2] == 'S' && s.s[s.i + 3] == 'E' && s.s[s.i + 4] == '=') {
                    s.i += 5;
                    if (__BASE)
                        throw new XmlScanException(Error.TWICE, "BASE", s.sXml);
                    obj.m_BASE = s.ScanAttributeString();
                    __BASE = true;
                    continue;
                }

                s.m_sName = "BLUEPRINT-VALUE";
                // BASE and BLUEPRINT-VALUE share the first char 'B'. The second char ('A' or 'L')
                // decides which branch matches.
                if (s.s[s.i] == 'B' && s.s[s.i + 1] == 'L' && s.s[s.i + 2] == 'U' && s.s[s.i + 3] == 'E' && s.s[s.i + 4] == 'P' && s.s[s.i + 5] == 'R' && s.s[s.i + 6] == 'I' && s.s[s.i + 7] == 'N' && s.s[s.i + 8] == 'T' && s.s[s.i + 9] == '-' && s.s[s.i + 10] == 'V' && s.s[s.i + 11] == 'A' && s.s[s.i + 12] == 'L' && s.s[s.i + 13] == 'U' && s.s[s.i + 14] == 'E' && s.s[s.i + 15] == '=') {
                    s.i += 16;
                    if (__BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.TWICE, "BLUEPRINT-VALUE", s.sXml);
                    obj.m_BLUEPRINT_VALUE = s.ScanAttributeString();
                    __BLUEPRINT_VALUE = true;
                    continue;
                }

                s.m_sName = "INDEX";
                if (s.s[s.i] == 'I' && s.s[s.i + 1] == 'N' && s.s[s.i + 2] == 'D' && s.s[s.i + 3] == 'E' && s.s[s.i + 4] == 'X' && s.s[s.i + 5] == '=') {
                    s.i += 6;
                    if (__INDEX)
                        throw new XmlScanException(Error.TWICE, "INDEX", s.sXml);
                    obj.m_INDEX = s.ScanAttributeString();
                    __INDEX = true;
                    continue;
                }

                // The loop stops at '>' or "/>". Any other attribute goes to ScanAttribute and the
                // loop continues.
                if (s.s[s.i] == '>' || s.s[s.i] == '/' && s.s[s.i + 1] == '>')
                    break;
                s.ScanAttribute();
            }
            s.m_sName = null;
            // DEST is the only required attribute. Without it the scan fails with MISSING and the
            // type name.
            if (!__DEST)
                throw new XmlScanException(Error.MISSING, "SDG-AGGREGATION-WITH-VARIATIONSUB-SDG-REF", s.sXml);
            else {
                bScanEndTag = true;
                // After '>' content follows, so the '>' is consumed. Otherwise FindEndTag's result
                // decides whether content and an end tag are read.
                if (s.s[s.i] == '>')
                    s.i++;
                else
                    bScanEndTag = s.FindEndTag();
                if (bScanEndTag) {
                    string ___ = s.ScanUntilTagStart();
                    // Value is the text before the next tag start joined with the string
                    // ScanEndTag returns.
                    obj.m_Value = ___ + s.ScanEndTag();
                    s.SkipWhiteSpaces();
                }
                else
                    s.SkipWhiteSpaces();
            }
            return obj;
        }
    }
}
