/*
 * Reads and writes one ARXML reference element whose DEST attribute takes values from the
 * AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM table. Writing goes ToXml to ToXmlElement, which reserves
 * writer space and then appends the start tag, DEST, each non-null optional attribute among S, T,
 * BASE, BLUEPRINT-VALUE and INDEX, the escaped text and the end tag. Reading goes FromXml(string)
 * to the scanner overload, which fills the same fields, so both directions agree on which
 * attributes exist and that only DEST is mandatory.
 */
using XmlExtractStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQROOT_DATA_PROTOTYPE_IN_CS_REF_T;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQROOT_DATA_PROTOTYPE_IN_CS_REF : ARRefBase
    {
        /// <summary>
        /// Required target kind; stored as the enum cast from the scanned table index.
        /// </summary>
        protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags; null when the element has no content.
        /// </summary>
        protected string m_Value;

        public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// OopLib.ValidateType runs first; the CRLF goes after the whole element, not inside it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            OopLib.ValidateType();
            ToXmlElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Override that emits the element alone, so it can be called without the line break ToXml
        /// adds.
        /// </summary>
        internal
        override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
                // Reservation is fixed counts plus eight per character of each non-null value.
                // Example: a three-character tag, INDEX of 2 characters and the rest null gives
                // 5+3+8+24+5+5+8+19+9+16+95+12 = 209.
                int nCapacity = 5                       // <
                    + sTag.Length                       // TAG
                    + 8
                    + 24
                    + 5                                 // " S="
                    + ((m_S != null) ? (m_S.Length * 8) : 0)                       // S_VALUE
                    + 5                                 // " T="
                    + ((m_T != null) ? (m_T.Length * 8) : 0)                       // T_VALUE
                    + 8                                 //  BASE="
                    + ((m_BASE != null) ? (m_BASE.Length * 8) : 0)                 // BASE_VALUE
                    + 19                                //  BLUEPRINT-VALUE="
                    + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0)   // BLUEPRINT_VALUE_VALUE
                    + 9                                 //  INDEX="
                    + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0)               // INDEX_VALUE
                    + 95                                // REST1
                    + 12;                               // </>\r\n
                sbXml.Allocate((uint)nCapacity);
            }
            sbXml.Append('<');                  // OPENSCANTAG
            sbXml.Append(sTag);                 // OUTPUT_TAG
            // When sType equals this type's own name the xsi:type attribute is left out.
            if (sType != @"DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQROOT-DATA-PROTOTYPE-IN-CS-REF")
            {
                sbXml.Append(@" xsi:type=""DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQROOT-DATA-PROTOTYPE-IN-CS-REF""");     // ARXML_TYPE
            }
            sbXml.Append(@" DEST=""");                       // ARXML_ATTRIBUTE_NAME
            // Values below 6 index the string table; for 6 or more DEST is written with empty
            // quotes.
            if ((int)m_DEST < 6) {                                            // OUTPUT_ATTR_VALUE
                // Raw append is used because the text comes from the enum table, not from a field
                // value.
                sbXml.AppendRaw(EnumStrings.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM_Values[unchecked((int)m_DEST)]);
            }
            sbXml.Append('"');
            // Optional attributes appear only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, each escaped.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(@" BASE=""");                       // ARXML_ATTRIBUTE_NAME
                sbXml.AppendEscaped(m_BASE);                        // ATTR_VALUE
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");                       // ARXML_ATTRIBUTE_NAME
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);                        // ATTR_VALUE
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(@" INDEX=""");                       // ARXML_ATTRIBUTE_NAME
                sbXml.AppendEscaped(m_INDEX);                        // ATTR_VALUE
                sbXml.Append('"');
            }
            sbXml.Append('>');                  // CLOSETAG
            // A null Value still yields separate start and end tags, just with nothing between
            // them.
            if (m_Value != null)                                // HAS_VALUE
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);                 // CLOSESCANTAG
        }

        /// <summary>
        /// Wraps the string in a scanner set up for the ROOT-DATA-PROTOTYPE-IN-CS-REF tag, disposes
        /// it after parsing and drops the end-tag flag.
        /// </summary>
        public static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQROOT_DATA_PROTOTYPE_IN_CS_REF FromXml(string sXml)
        {
            OopLib.ValidateType();
            using (var s = new XmlExtractStreamScanner(sXml, @"ROOT-DATA-PROTOTYPE-IN-CS-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses attributes in whatever order they appear, then the optional text, starting at the
        /// scanner's current position.
        /// </summary>
        internal static unsafe DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQROOT_DATA_PROTOTYPE_IN_CS_REF FromXml(XmlExtractStreamScanner s, out bool bScanEndTag)
        {
            var o = new DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQROOT_DATA_PROTOTYPE_IN_CS_REF();
            // Duplicate detection flags; a repeated known attribute throws
            // XmlMultiplyDefinedAttribute.
            bool bFoundDEST = false, bFoundS = false, bFoundT = false, bFoundBASE = false, bFoundBLUEPRINT_VALUE = false, bFoundINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Requests 16 characters, the length of BLUEPRINT-VALUE=, the longest probe below,
                // which reads up to Position+15.
                s.Allocate(16);
                s.keyWordIndex = "DEST";
                // Matching includes the '=', so a name that merely starts with DEST does not match
                // here.
                if (s.Buffer[s.Position] == 'D' && s.Buffer[s.Position + 1] == 'E' && s.Buffer[s.Position + 2] == 'S' && s.Buffer[s.Position + 3] == 'T' && s.Buffer[s.Position + 4] == '=')
                {
                    s.Position += 5;
                    if (bFoundDEST) throw new XmlScanException(Error.XmlMultiplyDefinedAttribute, "DEST", s.Xml);              // ATTR_FOUND
                    // The same enum table drives both ScanEnumValue here and the lookup in
                    // ToXmlElement.
                    o.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnumValue(EnumStrings.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM_Values);     // SCAN_STRING
                    bFoundDEST = true;
                    continue;
                }
                s.keyWordIndex = "S";
                // The '=' after S or T stops longer names starting with those letters from
                // matching.
                if (s.Buffer[s.Position] == 'S' && s.Buffer[s.Position + 1] == '=')
                {
                    s.Position += 2;
                    if (bFoundS) throw new XmlScanException(Error.XmlMultiplyDefinedAttribute, "S", s.Xml);              // ATTR_FOUND
                    o.m_S = s.ScanAttributeValue();                // SCAN_ARXML_PATH
                    bFoundS = true;
                    continue;
                }
                s.keyWordIndex = "T";
                if (s.Buffer[s.Position] == 'T' && s.Buffer[s.Position + 1] == '=')
                {
                    s.Position += 2;
                    if (bFoundT) throw new XmlScanException(Error.XmlMultiplyDefinedAttribute, "T", s.Xml);              // ATTR_FOUND
                    o.m_T = s.ScanAttributeValue();                // SCAN_ARXML_PATH
                    bFoundT = true;
                    continue;
                }
                s.keyWordIndex = "BASE";
                // The second character separates BASE from BLUEPRINT-VALUE, both starting with B.
                if (s.Buffer[s.Position] == 'B' && s.Buffer[s.Position + 1] == 'A' && s.Buffer[s.Position + 2] == 'S' && s.Buffer[s.Position + 3] == 'E' && s.Buffer[s.Position + 4] == '=')
                {
                    s.Position += 5;
                    if (bFoundBASE) throw new XmlScanException(Error.XmlMultiplyDefinedAttribute, "BASE", s.Xml);              // ATTR_FOUND
                    o.m_BASE = s.ScanAttributeValue();                // SCAN_ARXML_PATH
                    bFoundBASE = true;
                    continue;
                }
                s.keyWordIndex = "BLUEPRINT-VALUE";
                if (s.Buffer[s.Position] == 'B' && s.Buffer[s.Position + 1] == 'L' && s.Buffer[s.Position + 2] == 'U' && s.Buffer[s.Position + 3] == 'E' && s.Buffer[s.Position + 4] == 'P' && s.Buffer[s.Position + 5] == 'R' && s.Buffer[s.Position + 6] == 'I' && s.Buffer[s.Position + 7] == 'N' && s.Buffer[s.Position + 8] == 'T' && s.Buffer[s.Position + 9] == '-' && s.Buffer[s.Position + 10] == 'V' && s.Buffer[s.Position + 11] == 'A' && s.Buffer[s.Position + 12] == 'L' && s.Buffer[s.Position + 13] == 'U' && s.Buffer[s.Position + 14] == 'E' && s.Buffer[s.Position + 15] == '=')
                {
                    s.Position += 16;
                    if (bFoundBLUEPRINT_VALUE) throw new XmlScanException(Error.XmlMultiplyDefinedAttribute, "BLUEPRINT-VALUE", s.Xml);              // ATTR_FOUND
                    o.m_BLUEPRINT_VALUE = s.ScanAttributeValue();                // SCAN_ARXML_PATH
                    bFoundBLUEPRINT_VALUE = true;
                    continue;
                }
                s.keyWordIndex = "INDEX";
                if (s.Buffer[s.Position] == 'I' && s.Buffer[s.Position + 1] == 'N' && s.Buffer[s.Position + 2] == 'D' && s.Buffer[s.Position + 3] == 'E' && s.Buffer[s.Position + 4] == 'X' && s.Buffer[s.Position + 5] == '=')
                {
                    s.Position += 6;
                    if (bFoundINDEX) throw new XmlScanException(Error.XmlMultiplyDefinedAttribute, "INDEX", s.Xml);              // ATTR_FOUND
                    o.m_INDEX = s.ScanAttributeValue();                // SCAN_ARXML_PATH
                    bFoundINDEX = true;
                    continue;
                }
                // Either '>' or '/>' ends the attribute list; neither is consumed inside the loop.
                if (s.Buffer[s.Position] == '>' || ((s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')))
                {
                    break;
                }
                // Attributes not probed above are skipped without error.
                s.SkipAttribute();
            }
            s.keyWordIndex = null;
            // Of the attributes, only DEST must be present; the exception carries this element's
            // type name.
            if (!bFoundDEST)
            {
                throw new XmlScanException(Error.XmlArxmlAttributeMissing, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQROOT-DATA-PROTOTYPE-IN-CS-REF", s.Xml);
            }
            bScanEndTag = true;
            // After '>' there is content to read; otherwise ScanStartTagEnd handles '/>' and
            // reports whether text still follows.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Value is the concatenation of ScanText and ScanRemainingText.
                string scanned = s.ScanText();
                o.m_Value = scanned + s.ScanRemainingText();
                s.SkipWhitespace();
            }
            else
            {
                // With no content the text field is never assigned, so it stays null.
                s.SkipWhitespace();
            }
            return o;
        }
    }
}
