/*
 * Two XML-bound reference types each hold a required DEST enum value and a text Value, and write
 * themselves to and read themselves from XML through XmlStreamWriter and the native
 * XmlStreamScanner. Writing runs ToXml into the internal writer, which reserves an estimated
 * length and then emits the start tag with its attributes, the text and the end tag. Reading runs
 * FromXml into fcr or fcs, which take attributes in any order by comparing raw characters at the
 * scanner cursor, reject duplicates, require DEST and then read the element text. Both paths call
 * XmlTypeManager.EnsureInitialized before any other work. The two classes differ only in the
 * xsi:type name, the scanner element name and the length constant sized to that name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_REF;
using ValreRex.Xml.Helper;

using System.Runtime.CompilerServices;
namespace ValreRex.ASLL {
    /// <summary>
    /// Reference whose DEST must be present when parsed; S, T, BASE, BLUEPRINT-VALUE and INDEX are
    /// optional string attributes kept in fields that are not declared in this class.
    /// </summary>
    public class DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_REF : ARRefBase {
        /// <summary>
        /// Written by its index into DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM_info.Names, and
        /// only when that index is below 1.
        /// </summary>
        protected DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null means no text is written, and a parsed element that does not go on to
        /// read content leaves it null.
        /// </summary>
        protected string m_Value;
        public DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM DEST {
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
        /// <summary>
        /// Public entry point: makes sure type setup has run, writes the whole element and then
        /// ends the line with CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            XmlTypeManager.EnsureInitialized();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.AddString("\r\n");
        }
        /// <summary>
        /// Fixed order of output: length reservation, '&lt;' and tag, optional xsi:type, DEST, each
        /// non-null optional attribute, '&gt;', optional text, end tag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimate passed to AddLen: each optional name contributes 8 per character, and 53
            // equals the length of this type's xsi:type name. With sTag "FREEZE-FRAME-CONTENT-REF"
            // (24 characters) and every optional field null, 5+24+8+30+5+5+8+19+9+53+12 = 178; an
            // S of length 2 adds 16, giving 194.
            int num = 5 + sTag.Length + 8 + 30 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 53 + 12;
            sbXml.AddLen((uint)num);
            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // class's type name, so an exact match yields a tag with no type attribute.
            if (sType != @"DIAGNOSTIC-TROUBLE-CODE-PROPSFREEZE-FRAME-CONTENT-REF") {
                sbXml.AddString(" xsi" + @":type=""DIAGNOSTIC-TROUBLE-CODE-PROPSFREEZE-FRAME-CONTENT-REF""");
            }
            sbXml.AddString(@" DEST=""");
            // An enum value of 1 or more writes nothing between the quotes, leaving DEST="" in the
            // output.
            if((int)m_DEST < 1) {
                sbXml.AddRaw(DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM_info.Names[(int)m_DEST]);
            }
            sbXml.AddChar('"');
            // Each optional attribute is written only when its field is non-null; all values pass
            // through AddXmlName rather than AddString.
            if (m_S != null) {
                sbXml.AddString(@" S=""");
                sbXml.AddXmlName(m_S);
                sbXml.AddChar('"');
            }
            if (m_T != null) {
                sbXml.AddString(@" T=""");
                sbXml.AddXmlName(m_T);
                sbXml.AddChar('"');
            }
            if (m_BASE != null) {
                sbXml.AddString(@" BASE=""");
                sbXml.AddXmlName(m_BASE);
                sbXml.AddChar('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.AddString(@" BLUEPRINT-VALUE=""");
                sbXml.AddXmlName(m_BLUEPRINT_VALUE);
                sbXml.AddChar('"');
            }
            if (m_INDEX != null) {
                sbXml.AddString(@" INDEX=""");
                sbXml.AddXmlName(m_INDEX);
                sbXml.AddChar('"');
            }
            sbXml.AddChar('>');
            // Text goes through AddXmlName as well; a null Value gives an element with no content
            // between the start and end tags.
            if (m_Value != null) {
                sbXml.AddXmlName(m_Value);
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses a single element from a string; the scanner is disposed when the using block
        /// ends, and the end-tag flag from fcr is discarded.
        /// </summary>
        public static DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_REF FromXml(string sXml) {
            XmlTypeManager.EnsureInitialized();
            // The scanner is created with "FREEZE-FRAME-CONTENT-REF" as its element name and false
            // as its third argument.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "FREEZE-FRAME-CONTENT-REF", false)) {
                bool bScanEndTag;
                return fcr(xmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just past the tag name, on the attribute list. Returns a new
        /// instance, and sets bScanEndTag to false only when ScanEmptyWhitespaceAndGreaterThan
        /// returns false.
        /// </summary>
        internal static unsafe DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_REF fcr(XmlScanner s, out bool bScanEndTag) {
            DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_REF result = new DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_REF();
            // One flag per known attribute, so a second occurrence is reported as DUPLICATEATTR
            // rather than silently overwriting the first.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            // Each pass either consumes one known attribute, skips one unknown attribute or breaks
            // out at the end of the start tag; attribute order in the input does not matter.
            for(;;) {
                s.SkipWhitespace();
                // AddLen(16) is called on every pass before the character comparisons at the
                // cursor.
                s.AddLen(16);
                // m_sLastName is set to the candidate name before each comparison, so the scanner
                // holds the name of the attribute being tried at that moment.
                s.m_sLastName = @"DEST";
                // Offsets are multiplied by 2, so positions count two-byte units. The test reads
                // one unit, then a long spanning four units, then checks that the unit at offset 4
                // is '='. Subtracting and OR-ing the differences makes the whole test zero only
                // when every part matches.
                if (*(ushort*)(s.m_pText + (s.m_nscan + 1) * 2) == (ushort)69 && ((*(long*)(s.m_pText + s.m_nscan * 2) - 23644254530502724L) | (*(ushort*)(s.m_pText + (s.m_nscan + 4) * 2) - (ushort)'=')) == 0L) {
                    // Steps past the four matched units and the '=' so the scanner starts on the
                    // attribute value.
                    s.m_nscan += 5;
                    // The duplicate check runs after the cursor has moved, so the thrown exception
                    // is raised at the value position.
                    if (bDest) {
                        throw new XmlScanException(Error.DUPLICATEATTR, "DEST", s.Src);
                    }
                    // ScanEnum looks the value up in the same Names table that the writer indexes,
                    // keeping read and write in step.
                    result.m_DEST = (DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM)s.ScanEnum(DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM_info.Names);
                    bDest = true;
                }
                else {
                    s.m_sLastName = @"S";
                    // A single four-byte read covers two units at once; a match advances the
                    // cursor by 2 before the value is scanned.
                    if (*(uint*)(s.m_pText + s.m_nscan * 2) == 3997779U) {
                        s.m_nscan += 2;
                        if (bS) {
                            throw new XmlScanException(Error.DUPLICATEATTR, "S", s.Src);
                        }
                        result.m_S = s.ScanName();
                        bS = true;
                    }
                    else {
                        s.m_sLastName = @"T";
                        if (*(uint*)(s.m_pText + s.m_nscan * 2) == 3997780U) {
                            s.m_nscan += 2;
                            if (bT) {
                                throw new XmlScanException(Error.DUPLICATEATTR, "T", s.Src);
                            }
                            result.m_T = s.ScanName();
                            bT = true;
                        }
                        else {
                            s.m_sLastName = @"BASE";
                            // Has the same shape as the DEST test: one unit, a four-unit long and
                            // '=' at offset 4, with the cursor then advanced by 5.
                            if (*(ushort*)(s.m_pText + (s.m_nscan + 1) * 2) == (ushort)65 && ((*(long*)(s.m_pText + s.m_nscan * 2) - 19422129879580738L) | (*(ushort*)(s.m_pText + (s.m_nscan + 4) * 2) - (ushort)'=')) == 0L) {
                                s.m_nscan += 5;
                                if (bBase) {
                                    throw new XmlScanException(Error.DUPLICATEATTR, "BASE", s.Src);
                                }
                                result.m_BASE = s.ScanName();
                                bBase = true;
                            }
                            else {
                                s.m_sLastName = @"BLUEPRINT-VALUE";
                                // A one-unit check followed by four long reads that cover 16
                                // units; the cursor advances by 16 on a match.
                                if (*(ushort*)(s.m_pText + (s.m_nscan + 1) * 2) == (ushort)76 && ((*(long*)(s.m_pText + s.m_nscan * 2) - 19422138470236226L) | (*(long*)(s.m_pText + (s.m_nscan + 4) * 2) - 21955361721417808L) | (*(long*)(s.m_pText + (s.m_nscan + 8) * 2) - 18296242856329300L) | (*(long*)(s.m_pText + (s.m_nscan + 12) * 2) - 17170269937664076L)) == 0L) {
                                    s.m_nscan += 16;
                                    if (bBlueprintValue) {
                                        throw new XmlScanException(Error.DUPLICATEATTR, "BLUEPRINT-VALUE", s.Src);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.ScanName();
                                    bBlueprintValue = true;
                                }
                                else {
                                    s.m_sLastName = @"INDEX";
                                    // One unit, a four-unit long and a two-unit int at offset 4
                                    // are checked together; the cursor advances by 6 on a match.
                                    if (*(ushort*)(s.m_pText + (s.m_nscan + 1) * 2) == (ushort)78 && ((*(long*)(s.m_pText + s.m_nscan * 2) - 19422065455923273L) | (*(int*)(s.m_pText + (s.m_nscan + 4) * 2) - 3997784)) == 0L) {
                                        s.m_nscan += 6;
                                        if (bIndex) {
                                            throw new XmlScanException(Error.DUPLICATEATTR, "INDEX", s.Src);
                                        }
                                        result.m_INDEX = s.ScanName();
                                        bIndex = true;
                                    }
                                    else {
                                        // The loop stops when the current unit passes this check,
                                        // or when a '/' is followed by a unit that passes it; any
                                        // other text is treated as an unknown attribute.
                                        if (*(ushort*)(s.m_pText + s.m_nscan * 2) == (ushort)62 || (*(ushort*)(s.m_pText + s.m_nscan * 2) == (ushort)'/' && *(ushort*)(s.m_pText + (s.m_nscan + 1) * 2) == (ushort)62)) {
                                            break;
                                        }
                                        // Unknown attributes are skipped without error, so input
                                        // carrying extra attributes still parses.
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared once the attribute list ends, so no attribute name is left on the scanner.
            s.m_sLastName = null;
            // DEST is the only required attribute; the error names this type rather than the
            // attribute.
            if (!bDest) {
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "DIAGNOSTIC-TROUBLE-CODE-PROPSFREEZE-FRAME-CONTENT-REF", s.Src);
            }
            // Assumes content follows unless the else branch below reports otherwise.
            bScanEndTag = true;
            // When the cursor stopped on the plain end-of-tag unit, stepping over it leaves the
            // cursor at the start of the content.
            if (*(ushort*)(s.m_pText + s.m_nscan * 2) == (ushort)62) {
                s.m_nscan++;
            }
            else {
                // Reached when the loop stopped at '/'. The scanner's answer decides whether any
                // text is read; when it is false, Value stays null.
                bScanEndTag = s.ScanEmptyWhitespaceAndGreaterThan();
            }
            if (bScanEndTag) {
                string text = s.ReadTo();
                // Value is the concatenation of ReadTo and ReadTextToEndTag, in that order.
                result.m_Value = text + s.ReadTextToEndTag();
                s.SkipWhitespace();
            }
            else {
                // Without content, only trailing whitespace is consumed before returning.
                s.SkipWhitespace();
            }
            return result;
        }
    }
    /// <summary>
    /// Same layout and rules as the class above, but it uses its own xsi:type name and scanner
    /// element name.
    /// </summary>
    public class DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_WWH_OBD_REF : ARRefBase {
        protected DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM DEST {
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
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            XmlTypeManager.EnsureInitialized();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.AddString("\r\n");
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // Same estimate as above except for 61, the length of this type's longer xsi:type
            // name. With sTag "FREEZE-FRAME-CONTENT-WWH-OBD-REF" (32 characters) and all optional
            // fields null, the sum is 194.
            int num = 5 + sTag.Length + 8 + 30 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 61 + 12;
            sbXml.AddLen((uint)num);
            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            // The comparison uses this class's own type name, so a tag written for the other
            // class's type does carry xsi:type here.
            if (sType != @"DIAGNOSTIC-TROUBLE-CODE-PROPSFREEZE-FRAME-CONTENT-WWH-OBD-REF") {
                sbXml.AddString(" xsi" + @":type=""DIAGNOSTIC-TROUBLE-CODE-PROPSFREEZE-FRAME-CONTENT-WWH-OBD-REF""");
            }
            sbXml.AddString(@" DEST=""");
            // As in the class above, a DEST of 1 or more leaves the attribute value empty.
            if((int)m_DEST < 1) {
                sbXml.AddRaw(DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM_info.Names[(int)m_DEST]);
            }
            sbXml.AddChar('"');
            if (m_S != null) {
                sbXml.AddString(@" S=""");
                sbXml.AddXmlName(m_S);
                sbXml.AddChar('"');
            }
            if (m_T != null) {
                sbXml.AddString(@" T=""");
                sbXml.AddXmlName(m_T);
                sbXml.AddChar('"');
            }
            if (m_BASE != null) {
                sbXml.AddString(@" BASE=""");
                sbXml.AddXmlName(m_BASE);
                sbXml.AddChar('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.AddString(@" BLUEPRINT-VALUE=""");
                sbXml.AddXmlName(m_BLUEPRINT_VALUE);
                sbXml.AddChar('"');
            }
            if (m_INDEX != null) {
                sbXml.AddString(@" INDEX=""");
                sbXml.AddXmlName(m_INDEX);
                sbXml.AddChar('"');
            }
            sbXml.AddChar('>');
            if (m_Value != null) {
                sbXml.AddXmlName(m_Value);
            }
            // The end tag uses the same sTag as the start tag, so the caller's element name sets
            // both.
            sbXml.AddEndTag(sTag);
        }

        public static DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_WWH_OBD_REF FromXml(string sXml) {
            XmlTypeManager.EnsureInitialized();
            // Differs from the other FromXml only in the element name given to the scanner and the
            // parser it calls.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "FREEZE-FRAME-CONTENT-WWH-OBD-REF", false)) {
                bool bScanEndTag;
                return fcs(xmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Performs the same attribute walk as fcr, with the same comparisons, cursor steps and
        /// duplicate checks, and builds this class instead.
        /// </summary>
        internal static unsafe DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_WWH_OBD_REF fcs(XmlScanner s, out bool bScanEndTag) {
            DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_WWH_OBD_REF result = new DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_WWH_OBD_REF();
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            for(;;) {
                s.SkipWhitespace();
                s.AddLen(16);
                s.m_sLastName = @"DEST";
                // Uses the same DEST test as fcr: the cursor advances by 5 past '=' only when all
                // parts match.
                if (*(ushort*)(s.m_pText + (s.m_nscan + 1) * 2) == (ushort)69 && ((*(long*)(s.m_pText + s.m_nscan * 2) - 23644254530502724L) | (*(ushort*)(s.m_pText + (s.m_nscan + 4) * 2) - (ushort)'=')) == 0L) {
                    s.m_nscan += 5;
                    if (bDest) {
                        throw new XmlScanException(Error.DUPLICATEATTR, "DEST", s.Src);
                    }
                    result.m_DEST = (DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM)s.ScanEnum(DIAGNOSTIC_DATA_IDENTIFIER_SET__SUBTYPES_ENUM_info.Names);
                    bDest = true;
                }
                else {
                    s.m_sLastName = @"S";
                    if (*(uint*)(s.m_pText + s.m_nscan * 2) == 3997779U) {
                        s.m_nscan += 2;
                        if (bS) {
                            throw new XmlScanException(Error.DUPLICATEATTR, "S", s.Src);
                        }
                        result.m_S = s.ScanName();
                        bS = true;
                    }
                    else {
                        s.m_sLastName = @"T";
                        if (*(uint*)(s.m_pText + s.m_nscan * 2) == 3997780U) {
                            s.m_nscan += 2;
                            if (bT) {
                                throw new XmlScanException(Error.DUPLICATEATTR, "T", s.Src);
                            }
                            result.m_T = s.ScanName();
                            bT = true;
                        }
                        else {
                            s.m_sLastName = @"BASE";
                            if (*(ushort*)(s.m_pText + (s.m_nscan + 1) * 2) == (ushort)65 && ((*(long*)(s.m_pText + s.m_nscan * 2) - 19422129879580738L) | (*(ushort*)(s.m_pText + (s.m_nscan + 4) * 2) - (ushort)'=')) == 0L) {
                                s.m_nscan += 5;
                                if (bBase) {
                                    throw new XmlScanException(Error.DUPLICATEATTR, "BASE", s.Src);
                                }
                                result.m_BASE = s.ScanName();
                                bBase = true;
                            }
                            else {
                                s.m_sLastName = @"BLUEPRINT-VALUE";
                                if (*(ushort*)(s.m_pText + (s.m_nscan + 1) * 2) == (ushort)76 && ((*(long*)(s.m_pText + s.m_nscan * 2) - 19422138470236226L) | (*(long*)(s.m_pText + (s.m_nscan + 4) * 2) - 21955361721417808L) | (*(long*)(s.m_pText + (s.m_nscan + 8) * 2) - 18296242856329300L) | (*(long*)(s.m_pText + (s.m_nscan + 12) * 2) - 17170269937664076L)) == 0L) {
                                    s.m_nscan += 16;
                                    if (bBlueprintValue) {
                                        throw new XmlScanException(Error.DUPLICATEATTR, "BLUEPRINT-VALUE", s.Src);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.ScanName();
                                    bBlueprintValue = true;
                                }
                                else {
                                    s.m_sLastName = @"INDEX";
                                    if (*(ushort*)(s.m_pText + (s.m_nscan + 1) * 2) == (ushort)78 && ((*(long*)(s.m_pText + s.m_nscan * 2) - 19422065455923273L) | (*(int*)(s.m_pText + (s.m_nscan + 4) * 2) - 3997784)) == 0L) {
                                        s.m_nscan += 6;
                                        if (bIndex) {
                                            throw new XmlScanException(Error.DUPLICATEATTR, "INDEX", s.Src);
                                        }
                                        result.m_INDEX = s.ScanName();
                                        bIndex = true;
                                    }
                                    else {
                                        // Uses the same end-of-attributes test as in fcr; anything
                                        // else is skipped as an unknown attribute.
                                        if (*(ushort*)(s.m_pText + s.m_nscan * 2) == (ushort)62 || (*(ushort*)(s.m_pText + s.m_nscan * 2) == (ushort)'/' && *(ushort*)(s.m_pText + (s.m_nscan + 1) * 2) == (ushort)62)) {
                                            break;
                                        }
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_sLastName = null;
            // Missing DEST fails with this class's type name in the error.
            if (!bDest) {
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "DIAGNOSTIC-TROUBLE-CODE-PROPSFREEZE-FRAME-CONTENT-WWH-OBD-REF", s.Src);
            }
            bScanEndTag = true;
            if (*(ushort*)(s.m_pText + s.m_nscan * 2) == (ushort)62) {
                s.m_nscan++;
            }
            else {
                bScanEndTag = s.ScanEmptyWhitespaceAndGreaterThan();
            }
            // Content is read only when the start tag ended normally or
            // ScanEmptyWhitespaceAndGreaterThan returned true.
            if (bScanEndTag) {
                string text = s.ReadTo();
                result.m_Value = text + s.ReadTextToEndTag();
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
