/*
 * Converts a reference element to and from XML: the element carries a required DEST enumeration
 * attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value.
 * ToXml and ToXmlInternal write the start tag, its attributes and the escaped text, then the end
 * tag. FromXml wraps the string in a scanner and hands it to scanfXML. scanfXML reads attributes
 * in any order until the start tag ends, then reads the text content into Value.
 */
using XmlPreScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>'Class DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSACCESS-PERMISSION-REF'</summary>
    public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF : ARRefBase {
        /// <summary>Specifies the protected provisional member variable holding the state of DEST</summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>Specifies the protected provisional member variable holding the state of $</summary>
        protected string m_Value;

        /// <summary>Gets or Sets the state of DEST</summary>
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>Gets or Sets the state of $</summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>Converts the contents of this instance to an XML-string, including the specified outer <paramref name="sTag"/></summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // ToXmlInternal stops right after the end tag, so the trailing CRLF is added only on
            // this public path.
            DebugHelper.WriteLineStackTrace();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        /// <summary>Converts the contents of this instance to an XML-string, including the specified outer <paramref name="sTag"/></summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves room in the writer before appending, counting fixed text plus eight slots
            // per char of each non-null attribute string; Value is not counted. With sTag
            // "ACCESS-PERMISSION-REF" (21 chars) and all optional attributes null, this is
            // 5+21+8+28+5+5+8+19+9+77+12 = 197, and an S of two chars adds 16 more.
            int iAppCapacity = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_BASE != null ? m_BASE.Length << 3 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length << 3 : 0) + 77 + 12;
            sbXml.EnsureCapacity((uint)iAppCapacity);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if ((sType != "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSACCESS-PERMISSION-REF"))
                sbXml.Add(" xsi:type=\"DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSACCESS-PERMISSION-REF\"");
            sbXml.Add(" DEST=\"");
            // The enum text is looked up only for a value below 1, so a DEST of 0 writes its table
            // entry, while a value of 1 or more leaves the attribute as DEST="".
            if ((int)m_DEST < 1) {
                sbXml.AddRaw(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Add('"');
            // Each optional attribute is omitted entirely when its field is null, and is written
            // escaped when present.
            if (m_S != null) {
                sbXml.Add(" S=\"");
                sbXml.AddEscaped(m_S);
                sbXml.Add('"');
            }
            if (m_T != null) {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null) {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscaped(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null) {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscaped(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            // A null Value gives an element with no content between the start and end tags.
            if (m_Value != null) {
                sbXml.AddEscaped(m_Value);
            }

            sbXml.AddEndTag(sTag);
        } // function ToXmlInternal

        /// <summary>Creates and initializes a DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSACCESS-PERMISSION-REF instance from the specified <paramref name="sXml"/></summary>
        public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF FromXml(string sXml) {
            DebugHelper.WriteLineStackTrace();
            // The scanner is disposed when parsing returns, and the end-tag flag from scanfXML is
            // not needed here.
            using (var s = new XmlPreScanner(sXml, "ACCESS-PERMISSION-REF", false)) {
                bool bTemp;
                return scanfXML(s, out bTemp);
            } // using
        } // function FromXml


        /// <summary>Creates and initializes a DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSACCESS-PERMISSION-REF instance from the specified scanner <paramref name="s"/></summary>
        internal static unsafe DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF scanfXML(XmlPreScanner s, out bool bScanEndTag) {
            DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF self = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF();
            // One flag per attribute records whether it has already been read, so a repeat can be
            // rejected and a missing DEST can be detected after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for (; ; ) {
                s.scanIgnorable();
                // The longest comparison below, for BLUEPRINT-VALUE=, reads 16 chars from the
                // cursor, which matches the count requested here.
                s.EnsureLooking(16);
                // The current attribute name is stored on the scanner before each test, so that
                // failures inside the scanner can report which attribute was being checked.
                s._sCurrAttribName = "DEST";
                // Checks the second char first as a quick filter. It then reads the next four
                // chars as one 64-bit value and subtracts the packed name, and also subtracts '='
                // from the fifth char; the OR of the differences is zero only when every char
                // matches.
                if (s._p_sParse[s._p_iPos + 1] == 'E' && (*((ulong*)(s._p_sParse + s._p_iPos)) - 0x0054_0053_0045_0044UL | (ulong)(s._p_sParse[s._p_iPos + 4] - '=')) == 0UL) {
                    // Moves the cursor past the four-char name and its '=', so the scanner reads
                    // the value next.
                    s._p_iPos += 5;
                    // A second occurrence of the same attribute throws rather than overwriting the
                    // first value.
                    if (bDEST) throw (new XmlScanException(Error.AttributeMultipleDefinition, "DEST", s._p_iParsePos));
                    self.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.getEnumeration(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES);
                    bDEST = true;
                    continue;
                }
                s._sCurrAttribName = "S";
                // A one-letter name plus '=' fits in a single 32-bit read, so one compare covers
                // both chars and the cursor moves by 2.
                if (*((uint*)(s._p_sParse + s._p_iPos)) == 0x003D_0053U) {
                    s._p_iPos += 2;
                    if (bS) throw (new XmlScanException(Error.AttributeMultipleDefinition, "S", s._p_iParsePos));
                    self.m_S = s.getRestrictions();
                    bS = true;
                    continue;
                }
                s._sCurrAttribName = "T";
                if (*((uint*)(s._p_sParse + s._p_iPos)) == 0x003D_0054U) {
                    s._p_iPos += 2;
                    if (bT) throw (new XmlScanException(Error.AttributeMultipleDefinition, "T", s._p_iParsePos));
                    self.m_T = s.getRestrictions();
                    bT = true;
                    continue;
                }
                s._sCurrAttribName = "BASE";
                if (s._p_sParse[s._p_iPos + 1] == 'A' && (*((ulong*)(s._p_sParse + s._p_iPos)) - 0x0045_0053_0041_0042UL | (ulong)(s._p_sParse[s._p_iPos + 4] - '=')) == 0UL) {
                    s._p_iPos += 5;
                    if (bBASE) throw (new XmlScanException(Error.AttributeMultipleDefinition, "BASE", s._p_iParsePos));
                    self.m_BASE = s.getRestrictions();
                    bBASE = true;
                    continue;
                }
                s._sCurrAttribName = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover the sixteen chars of the name and its '=', and the
                // cursor then moves by 16.
                if (s._p_sParse[s._p_iPos + 1] == 'L' && (*((ulong*)(s._p_sParse + s._p_iPos)) - 0x0045_0055_004C_0042UL | *((ulong*)(s._p_sParse + s._p_iPos + 4)) - 0x004E_0049_0052_0050UL | *((ulong*)(s._p_sParse + s._p_iPos + 8)) - 0x0041_0056_002D_0054UL | *((ulong*)(s._p_sParse + s._p_iPos + 12)) - 0x003D_0045_0055_004CUL) == 0UL) {
                    s._p_iPos += 16;
                    if (bBLUEPRINT_VALUE) throw (new XmlScanException(Error.AttributeMultipleDefinition, "BLUEPRINT-VALUE", s._p_iParsePos));
                    self.m_BLUEPRINT_VALUE = s.getRestrictions();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s._sCurrAttribName = "INDEX";
                // Six chars are covered here: a 64-bit read for the first four, then a 32-bit read
                // for the last letter and '='.
                if (s._p_sParse[s._p_iPos + 1] == 'N' && (*((ulong*)(s._p_sParse + s._p_iPos)) - 0x0045_0044_004E_0049UL | (ulong)(*((uint*)(s._p_sParse + s._p_iPos + 4)) - 0x003D_0058U)) == 0UL) {
                    s._p_iPos += 6;
                    if (bINDEX) throw (new XmlScanException(Error.AttributeMultipleDefinition, "INDEX", s._p_iParsePos));
                    self.m_INDEX = s.getRestrictions();
                    bINDEX = true;
                    continue;
                }
                // The attribute loop ends only at '>' or at "/>".
                if (s._p_sParse[s._p_iPos] == '>' || (s._p_sParse[s._p_iPos] == '/' && s._p_sParse[s._p_iPos + 1] == '>')) break;
                // Any other attribute is skipped without being stored.
                s.skipToStartChar();
            } // for

            s._sCurrAttribName = null;
            // DEST is the only required attribute; if it was never read, parsing throws with this
            // element's type name.
            if (bDEST == false) throw (new XmlScanException(Error.AttributeExpected, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSACCESS-PERMISSION-REF", s._p_iParsePos));
            bScanEndTag = true;
            // A plain '>' is consumed and means content follows; otherwise scanEndTag decides
            // whether there is a body to read.
            if (s._p_sParse[s._p_iPos] == '>') s._p_iPos++;
            else bScanEndTag = s.scanEndTag();

            if (bScanEndTag) {
                // The text and its tail are joined into Value. When there is no body, Value stays
                // null.
                string sRem = s.getText();
                self.m_Value = string.Concat(sRem, s.getTail());
                s.scanIgnorable();
            } else s.scanIgnorable();
            return self;
        } // function scanfXML

    }

} // namespace
